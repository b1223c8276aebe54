/*
 * Defines the boards and rules for levels 25 through 39, with one public loader per level that
 * follows the same three steps. Each loader first fills a string grid in which every cell holds
 * one or more short tokens joined by "|". It then registers a moves limit, three star thresholds,
 * a score goal and one cherry or jelly goal with VictoryConditionManager. It writes on or off
 * states for the same six boosters through BoosterManager and hands the grid to
 * gameController.SetLevelSettings. The loaders keep no state of their own, and only level 28
 * passes a second grid where the rest pass null.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

	/// <summary>
	/// Builds a 9-row by 7-column board, the only non-square grid here, so SetLevelSettings
	/// receives 9 and 7 where every other loader passes 9 and 9. Every cell in the first row
	/// carries "spp" and every cell in the last carries "dmt". Row 4 alternates "pas" and "act",
	/// which gives four "pas" cells.
	/// </summary>
	public void LoadLevel_25() {
		// The outer braces are the first array dimension, so each inner list is one row. Every row
		// must hold the same count of cells, or the rectangular array initializer does not
		// compile.
		string[,] cookiesArray = new string[,]{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act"},
			{"act", "zef", "act", "zef", "act", "zef", "act"},
			{"pas", "act", "pas", "act", "pas", "act", "pas"},
			{"act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act"},
			{"act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt"},
		};

		// Goals are registered one by one: here 25 moves, a score goal of 20000 that equals the
		// lowest star threshold, and a cherry goal with arguments 2 and 1. In every loader with a
		// cherry goal, the grid marks the lowest non-"pas" cell of each column with "dmt", as the
		// whole last row does here.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
		// The three thresholds rise in order, 20000 < 40000 < 65000, as they do in each loader
		// here.
		VictoryConditionManager.SetStarsCondidion(20000, 40000, 65000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition( 2, 1 ));
        // Each loader writes all six of these boosters. Levels 25 through 29 keep the
        // striped-and-wrapped start booster and the added-seconds booster off, and the other four
        // on.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The first two arguments match the grid's row and column counts. The fourth, null here,
        // is the slot where level 28 passes its resource grid. Each call gets a new default
        // LevelSettings object.
        gameController.SetLevelSettings(9, 7, 7, null, cookiesArray, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// A 9 by 9 board with a jelly goal: rows 3 and 7 hold "jel" in columns 1 to 8, and rows 4 to 6
	/// hold it in columns 1 to 7, for 37 jelly cells in all. The inner block pairs "zef" with
	/// "jel", and in its centre row it pairs "pri" with "jel".
	/// </summary>
	public void LoadLevel_26() {
		string[,] cookiesArray = new string[,]{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "jel", "jel", "jel", "jel", "jel", "jel", "jel", "jel"},
			{"act", "jel", "zef|jel", "zef|jel", "zef|jel", "zef|jel", "zef|jel", "jel", "act"},
			{"act", "jel", "zef|jel", "pri|jel", "pri|jel", "pri|jel", "zef|jel", "jel", "act"},
			{"act", "jel", "zef|jel", "zef|jel", "zef|jel", "zef|jel", "zef|jel", "jel", "act"},
			{"act", "jel", "jel", "jel", "jel", "jel", "jel", "jel", "jel"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		};

		// 30 moves with a score goal of 35000, the same value as the first star threshold set
		// next.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.SetStarsCondidion(35000, 60000, 100000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));
		// A JellyVictoryCondition takes no arguments, and every loader that adds one has "jel" or
		// "dje" tokens in its grid.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 7 here; across these loaders it takes only 5, 6 or 7.
        gameController.SetLevelSettings(9, 9, 7, null, cookiesArray, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Cherry level whose lower corners are cut by six "pas" cells, so the "dmt" marks step up the
	/// sides. Columns 0 and 8 carry it in row 6, columns 1 and 7 in row 7, and columns 2 to 6 in
	/// row 8, nine cells in all. Rows 4 to 8 scatter "zef" cells in an alternating pattern.
	/// </summary>
	public void LoadLevel_27() {
		string[,] cookiesArray = new string[,]{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"zef", "act", "zef", "act", "zef", "act", "zef", "act", "zef"},
			{"act", "zef", "act", "zef", "act", "zef", "act", "zef", "act"},
			{"zef|dmt", "act", "act", "zef", "act", "zef", "act", "act", "zef|dmt"},
			{"pas", "zef|dmt", "zef", "act", "zef", "act", "zef", "zef|dmt", "pas"},
			{"pas", "pas", "zef|dmt", "zef|dmt", "zef|dmt", "zef|dmt", "zef|dmt", "pas", "pas"},
		};

		// 50 moves, with stars at 40000, 50000 and 60000.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.SetStarsCondidion(40000, 50000, 60000);
		// The score goal is 30000 while the first star threshold set above is 40000; this is the
		// only loader here where the two values differ.
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		// Cherry goal with arguments 6 and 4, matched by the nine "dmt" cells in the grid.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition( 6, 4 ));
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 7, null, cookiesArray, new GameLevelManagerScript.LevelSettings());
	}

    /// <summary>
    /// The one loader that supplies a resource grid. Its board narrows at the top: columns 2 to 6
    /// start in row 0, columns 1 and 7 in row 4, and columns 0 and 8 in row 6. "spp" is placed on
    /// the first non-"pas" cell of each column, nine cells in all.
    /// </summary>
    public void LoadLevel_28() {
		string[,] cookiesArray = new string[,]{
			{"pas", "pas", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "pas", "pas"},
			{"pas", "pas", "act", "act", "act", "act", "act", "pas", "pas"},
			{"pas", "pas", "act", "act", "act", "act", "act", "pas", "pas"},
			{"pas", "pas", "act", "act", "act", "act", "act", "pas", "pas"},
			{"pas", "act|spp", "act", "act", "zef", "act", "act", "act|spp", "pas"},
			{"pas", "act", "act", "zef", "zef", "zef", "act", "act", "pas"},
			{"zef|spp", "zef", "zef", "zef", "zef", "zef", "zef", "zef", "zef|spp"},
			{"act", "zef", "zef", "zef", "zef", "zef", "zef", "zef", "act"},
			{"act|dmt", "zef|dmt", "act|dmt", "zef|dmt", "act|dmt", "zef|dmt", "act|dmt", "zef|dmt", "act|dmt"},
		};
		// Same 9 by 9 shape as the cookie grid, with CRn in every cell, including cells that are
		// "pas" in the cookie grid.
		string[,] resourcesArray = new string[,]{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		};

        // 18 moves, the lowest limit here together with level 34. Otherwise the goals and boosters
        // repeat level 25, including the cherry arguments 2 and 1.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(18));
        VictoryConditionManager.SetStarsCondidion(20000, 30000, 40000);
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition( 2, 1 ));
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // resourcesArray goes in the fourth argument where the other loaders pass null; the third
        // argument is 6.
        gameController.SetLevelSettings(9, 9, 6, resourcesArray, cookiesArray, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Jelly level where rows 3 to 8 form a checkerboard of "zef|dje" and "act". Rows 3, 5 and 7
	/// hold "zef|dje" in the five even columns and rows 4, 6 and 8 hold it in the four odd ones, so
	/// 15 + 12 = 27 cells carry "dje".
	/// </summary>
	public void LoadLevel_29() {
		string[,] cookiesArray = new string[,]{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"zef|dje", "act", "zef|dje", "act", "zef|dje", "act", "zef|dje", "act", "zef|dje"},
			{"act", "zef|dje", "act", "zef|dje", "act", "zef|dje", "act", "zef|dje", "act"},
			{"zef|dje", "act", "zef|dje", "act", "zef|dje", "act", "zef|dje", "act", "zef|dje"},
			{"act", "zef|dje", "act", "zef|dje", "act", "zef|dje", "act", "zef|dje", "act"},
			{"zef|dje", "act", "zef|dje", "act", "zef|dje", "act", "zef|dje", "act", "zef|dje"},
			{"act", "zef|dje", "act", "zef|dje", "act", "zef|dje", "act", "zef|dje", "act"},
		};

		// 45 moves with thresholds of 50000, 100000 and 120000; the score goal again equals the
		// first.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.SetStarsCondidion(50000, 100000, 120000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 7, null, cookiesArray, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Rows 5 to 8 are fully "zef", with "dje" added on alternate cells: 4 in rows 5 and 7 and 5 in
	/// rows 6 and 8, for 18 jelly cells. Rows 0 to 4 are plain "act" apart from the "spp" top row.
	/// </summary>
	public void LoadLevel_30() {
		string[,] cookiesArray = new string[,]{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"zef", "zef|dje", "zef", "zef|dje", "zef", "zef|dje", "zef", "zef|dje", "zef"},
			{"zef|dje", "zef", "zef|dje", "zef", "zef|dje", "zef", "zef|dje", "zef", "zef|dje"},
			{"zef", "zef|dje", "zef", "zef|dje", "zef", "zef|dje", "zef", "zef|dje", "zef"},
			{"zef|dje", "zef", "zef|dje", "zef", "zef|dje", "zef", "zef|dje", "zef", "zef|dje"},
		};

		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.SetStarsCondidion(35000, 50000, 80000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        // From this level on, the striped-and-wrapped start booster is switched on; the six states
        // otherwise match levels 25 to 29.
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Third argument 6, as in levels 28, 31, 35 and 37.
        gameController.SetLevelSettings(9, 9, 6, null, cookiesArray, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// The cells of column 4 and row 4 are all "pas" or "zef", framing four 4 by 4 corner blocks
	/// that each hold four "dje" cells. Column 4 starts with "pas" in row 0, so the "spp" row has
	/// eight entries rather than nine.
	/// </summary>
	public void LoadLevel_31() {
		string[,] cookiesArray = new string[,]{
			{"act|spp", "act|spp", "act|spp", "act|spp", "pas", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "dje", "dje", "act", "zef", "act", "dje", "dje", "act"},
			{"act", "dje", "zef|dje", "act", "zef", "act", "dje", "zef|dje", "act"},
			{"act", "act", "act", "act", "pas", "act", "act", "act", "act"},
			{"pas", "zef", "zef", "pas", "pas", "pas", "zef", "zef", "pas"},
			{"act", "act", "act", "act", "pas", "act", "act", "act", "act"},
			{"act", "dje", "dje", "act", "zef", "act", "dje", "dje", "act"},
			{"act", "dje", "zef|dje", "act", "zef", "act", "zef|dje", "dje", "act"},
			{"act", "act", "act", "act", "pas", "act", "act", "act", "act"},
		};

		// 20 moves, with a score goal and first threshold of 30000 and stars at 40000 and 50000.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(20));
		VictoryConditionManager.SetStarsCondidion(30000, 40000, 50000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, null, cookiesArray, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// No cell in this grid holds "act": each one is "jel", "dje" or "pas". Eight "pas" cells sit
	/// in mirrored pairs, leaving 73 jelly cells, and column 4 is "jel" from top to bottom.
	/// </summary>
	public void LoadLevel_32() {
		string[,] cookiesArray = new string[,]{
			{"jel|spp", "dje|spp", "dje|spp", "dje|spp", "jel|spp", "dje|spp", "dje|spp", "dje|spp", "jel|spp"},
			{"pas", "dje", "dje", "dje", "jel", "dje", "dje", "dje", "pas"},
			{"jel", "dje", "pas", "dje", "jel", "dje", "pas", "dje", "jel"},
			{"dje", "dje", "dje", "dje", "jel", "dje", "dje", "dje", "dje"},
			{"dje", "dje", "dje", "dje", "jel", "dje", "dje", "dje", "dje"},
			{"dje", "dje", "pas", "dje", "jel", "dje", "pas", "dje", "dje"},
			{"jel", "dje", "dje", "dje", "jel", "dje", "dje", "dje", "jel"},
			{"pas", "dje", "dje", "dje", "jel", "dje", "dje", "dje", "pas"},
			{"jel", "dje", "dje", "dje", "jel", "dje", "dje", "dje", "jel"},
		};

		// 55 moves, the most here, paired with the highest thresholds here: 110000, 200000 and
		// 250000.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(55));
		VictoryConditionManager.SetStarsCondidion(110000, 200000, 250000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(110000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 7, null, cookiesArray, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Cherry level in which every "pri" cell lies directly below a "zef" cell. One such pair of
	/// rows sits in columns 3 to 5 at rows 3 and 4, and two more sit at the sides in rows 6 and 7.
	/// The last row carries "dmt" throughout.
	/// </summary>
	public void LoadLevel_33() {
		string[,] cookiesArray = new string[,]{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "zef", "zef", "zef", "act", "act", "act"},
			{"act", "act", "act", "pri", "pri", "pri", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"zef", "zef", "zef", "act", "act", "act", "zef", "zef", "zef"},
			{"pri", "pri", "pri", "act", "act", "act", "pri", "pri", "pri"},
			{"act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt"},
		};

		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.SetStarsCondidion(30000, 50000, 70000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		// Cherry goal with arguments 4 and 2, after 45 moves and a 30000 score goal.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition( 4, 2 ));

        // Only this loader calls SetLevelSettings before setting its booster states; every other
        // loader here sets the boosters first.
        gameController.SetLevelSettings(9, 9, 7, null, cookiesArray, new GameLevelManagerScript.LevelSettings());
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

	}

	/// <summary>
	/// Board with many "pas" cells: rows 0 and 1 are open in columns 1, 3, 5 and 7, row 2 in
	/// columns 1 to 7, rows 3 to 5 in columns 2, 4 and 6, and rows 6 to 8 across the full width.
	/// "spp" sits on row 0 of columns 1, 3, 5 and 7 and on row 6 of columns 0 and 8, and 30 cells
	/// carry "jel".
	/// </summary>
	public void LoadLevel_34() {
		string[,] cookiesArray = new string[,]{
			{"pas", "jel|spp", "pas", "jel|spp", "pas", "jel|spp", "pas", "jel|spp", "pas"},
			{"pas", "jel", "pas", "jel", "pas", "jel", "pas", "jel", "pas"},
			{"pas", "jel", "jel", "jel", "jel", "jel", "jel", "jel", "pas"},
			{"pas", "pas", "jel", "pas", "jel", "pas", "jel", "pas", "pas"},
			{"pas", "pas", "jel", "pas", "jel", "pas", "jel", "pas", "pas"},
			{"pas", "pas", "act", "pas", "act", "pas", "act", "pas", "pas"},
			{"act|spp", "act", "act", "act", "act", "act", "act", "act", "act|spp"},
			{"jel", "jel", "jel", "jel", "jel", "jel", "jel", "jel", "jel"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		};

		// 18 moves against a 25000 score goal, with stars at 25000, 50000 and 80000.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(18));
		VictoryConditionManager.SetStarsCondidion(25000, 50000, 80000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Third argument 5, shared only with level 39 here.
        gameController.SetLevelSettings(9, 9, 5, null, cookiesArray, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Diamond-shaped board: "pas" fills the corners, nine "spp" cells run along the two upper
	/// diagonal edges, and a central block of "zef|dje" holds 25 jelly cells.
	/// </summary>
	public void LoadLevel_35() {
		string[,] cookiesArray = new string[,]{
			{"pas", "pas", "pas", "act|spp", "act|spp", "act|spp", "pas", "pas", "pas"},
			{"pas", "pas", "act|spp", "act", "act", "act", "act|spp", "pas", "pas"},
			{"pas", "act|spp", "act", "zef|dje", "zef|dje", "zef|dje", "act", "act|spp", "pas"},
			{"act|spp", "zef|dje", "zef|dje", "zef|dje", "zef|dje", "zef|dje", "zef|dje", "zef|dje", "act|spp"},
			{"act", "act", "zef|dje", "zef|dje", "zef|dje", "zef|dje", "zef|dje", "act", "act"},
			{"act", "act", "zef|dje", "zef|dje", "zef|dje", "zef|dje", "zef|dje", "act", "act"},
			{"pas", "act", "zef|dje", "zef|dje", "zef|dje", "zef|dje", "zef|dje", "act", "pas"},
			{"pas", "pas", "act", "act", "act", "act", "act", "pas", "pas"},
			{"pas", "pas", "pas", "act", "act", "act", "pas", "pas", "pas"},
		};

		// 20 moves with thresholds of 35000, 40000 and 50000.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(20));
		VictoryConditionManager.SetStarsCondidion(35000, 40000, 50000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // The one loader here that turns the add-five-moves booster off and the added-seconds
        // booster on; all other loaders set the opposite pair.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);

        gameController.SetLevelSettings(9, 9, 6, null, cookiesArray, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// A vertical strip of alternating "pri|dje" and "zef|dje" runs down column 4 in rows 1 to 5.
	/// It meets a full-width jelly block in rows 6 to 8, giving 32 cells that carry "dje".
	/// </summary>
	public void LoadLevel_36() {
		string[,] cookiesArray = new string[,]{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "pri|dje", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "zef|dje", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "pri|dje", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "zef|dje", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "pri|dje", "act", "act", "act", "act"},
			{"pri|dje", "pri|dje", "pri|dje", "zef|dje", "zef|dje", "zef|dje", "pri|dje", "pri|dje", "pri|dje"},
			{"dje", "dje", "pri|dje", "zef|dje", "zef|dje", "zef|dje", "pri|dje", "dje", "dje"},
			{"zef|dje", "dje", "pri|dje", "zef|dje", "zef|dje", "zef|dje", "pri|dje", "dje", "zef|dje"},
		};

		// 45 moves, with a score goal of 55000 matching the first star.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.SetStarsCondidion(55000, 70000, 100000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(55000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 7, null, cookiesArray, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Column 4 and rows 1, 2 and 6 are plain "act". Every other cell in rows 3 to 5 and 7 to 8
	/// pairs "jel" with "pri" or "zef" in a checkerboard within each block, for 40 jelly cells.
	/// </summary>
	public void LoadLevel_37() {
		string[,] cookiesArray = new string[,]{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"pri|jel", "zef|jel", "pri|jel", "zef|jel", "act", "zef|jel", "pri|jel", "zef|jel", "pri|jel"},
			{"zef|jel", "pri|jel", "zef|jel", "pri|jel", "act", "pri|jel", "zef|jel", "pri|jel", "zef|jel"},
			{"pri|jel", "zef|jel", "pri|jel", "zef|jel", "act", "zef|jel", "pri|jel", "zef|jel", "pri|jel"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"pri|jel", "zef|jel", "pri|jel", "zef|jel", "act", "zef|jel", "pri|jel", "zef|jel", "pri|jel"},
			{"zef|jel", "pri|jel", "zef|jel", "pri|jel", "act", "pri|jel", "zef|jel", "pri|jel", "zef|jel"},
		};

		// 32 moves with thresholds of 50000, 100000 and 130000.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(32));
		VictoryConditionManager.SetStarsCondidion(50000, 100000, 130000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, null, cookiesArray, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Columns 6 to 8 are plain "act" from top to bottom, while columns 0 to 5 start with "pas" in
	/// rows 0 and 1 and take "spp" on row 2 instead. Row 5 and column 5 are "pri|jel" across the
	/// left part, separating 18 "dje" cells in columns 0 to 2 from 12 plain "jel" cells in columns
	/// 3 and 4.
	/// </summary>
	public void LoadLevel_38() {
		// A cell may hold three tokens, as "pri|jel|spp" does at row 2, column 5.
		string[,] cookiesArray = new string[,]{
			{"pas", "pas", "pas", "pas", "pas", "pas", "act|spp", "act|spp", "act|spp"},
			{"pas", "pas", "pas", "pas", "pas", "pas", "act", "act", "act"},
			{"dje|spp", "dje|spp", "dje|spp", "jel|spp", "jel|spp", "pri|jel|spp", "act", "act", "act"},
			{"dje", "dje", "dje", "jel", "jel", "pri|jel", "act", "act", "act"},
			{"dje", "dje", "dje", "jel", "jel", "pri|jel", "act", "act", "act"},
			{"pri|jel", "pri|jel", "pri|jel", "pri|jel", "pri|jel", "pri|jel", "act", "act", "act"},
			{"dje", "dje", "dje", "jel", "jel", "pri|jel", "act", "act", "act"},
			{"dje", "dje", "dje", "jel", "jel", "pri|jel", "act", "act", "act"},
			{"dje", "dje", "dje", "jel", "jel", "pri|jel", "act", "act", "act"},
		};

		// 32 moves, with stars at 40000, 60000 and 80000.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(32));
		VictoryConditionManager.SetStarsCondidion(40000, 60000, 80000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 7, null, cookiesArray, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Cherry level with "pas" in columns 2 and 6 for rows 2 to 6, and two "zef" rows (3 and 6)
	/// across the other columns. The last row carries "dmt" in all nine cells.
	/// </summary>
	public void LoadLevel_39() {
		string[,] cookiesArray = new string[,]{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "pas", "act", "act", "act", "pas", "act", "act"},
			{"zef", "zef", "pas", "zef", "zef", "zef", "pas", "zef", "zef"},
			{"act", "act", "pas", "act", "act", "act", "pas", "act", "act"},
			{"act", "act", "pas", "act", "act", "act", "pas", "act", "act"},
			{"zef", "zef", "pas", "zef", "zef", "zef", "pas", "zef", "zef"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt"},
		};

		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		VictoryConditionManager.SetStarsCondidion(60000, 80000, 90000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
		// Cherry goal with arguments 7 and 2, after 35 moves and a 60000 score goal.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition( 7, 2 ));
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Third argument 5, as in level 34.
        gameController.SetLevelSettings(9, 9, 5, null, cookiesArray, new GameLevelManagerScript.LevelSettings());
	}
}
