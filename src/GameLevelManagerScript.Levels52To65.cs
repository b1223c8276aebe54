/*
 * Builds the board, goals and booster availability for levels 52 to 65; each loader sets up a
 * single level. Each loader fills two 9 by 9 string grids, cells and tiles. It then adds a cherry
 * or jelly goal, a move limit and a score goal to VictoryConditionManager, sets star thresholds,
 * and switches six boosters through BoosterManager. It hands both grids to
 * gameController.SetLevelSettings last. The loaders share only the class's CRn value and
 * gameController, and they appear here out of numeric order.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
	/// <summary>
	/// Cherry level using CherryVictoryCondition(4, 2), the same pair that levels 53 and 63 pass;
	/// its tile rows are uniform across all nine columns.
	/// </summary>
	public void LoadLevel_52()
	{
		// Every entry is CRn except a full row of "Co" at row index 5. C# rejects a rectangular
		// initializer whose rows differ in length, so each row must keep exactly nine entries.
		string[,] cells = new string[,] {
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"Co","Co","Co","Co","Co","Co","Co","Co","Co"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};
		
		// Tile entries are one or more codes joined by '|'. In every loader all of row 0 carries
		// "spp". All of row 8 carries "dmt" only in the cherry levels, and this level follows both
		// patterns.
		string[,] tiles = new string[,] {
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"pri","pri","pri","pri","pri","pri","pri","pri","pri"},
			{"act","act","act","act","act","act","act","act","act"},
			{"zef","zef","zef","zef","zef","zef","zef","zef","zef"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt"}
		};
		
		// Each level adds three conditions: the goal type, then a move limit (35 here), then a
		// minimum score (30000 here).
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		// The thresholds rise in order, and in every loader the first equals the
		// ScoresVictoryCondition value just above (30000 here). Changing one without the other
		// makes them disagree.
		VictoryConditionManager.SetStarsCondidion(30000, 60000, 90000);
		
		// The first four boosters are enabled in every loader. Add5MovesBooster and
		// Add5SecondBooster are always set opposite to each other, and here moves is the one
		// enabled.
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// The first two arguments, 9 and 9, match the size of both grids, so resizing a board
		// means changing the arrays and these numbers together. The third argument varies by level
		// (6 here). Each loader passes a freshly constructed LevelSettings.
		gameController.SetLevelSettings(9, 9, 6, cells, tiles, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Cherry level with CherryVictoryCondition(1, 1) and the smallest move limit in this file, 18.
	/// </summary>
	public void LoadLevel_54()
	{
		// Three "Br" entries sit in rows 0 and 1, and one "Ch" sits at row 4, column 4, which the
		// tiles grid rings with "pri".
		string[,] cells = new string[,] {
			{CRn,CRn,"Br",CRn,"Br",CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,"Br",CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"Ch",CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};
		
		// Most tiles are "zef". "act" forms a narrow channel in rows 0 to 2 around columns 2 to 4.
		// Rows 3 to 5, columns 3 to 5, are "pri" around a single "act" at the centre, and row 7 is
		// "pri" across.
		string[,] tiles = new string[,] {
			{"zef|spp","zef|spp","act|spp","act|spp","act|spp","zef|spp","zef|spp","zef|spp","zef|spp"},
			{"zef","zef","act","act","act","zef","zef","zef","zef"},
			{"zef","zef","zef","act","zef","zef","zef","zef","zef"},
			{"zef","zef","zef","pri","pri","pri","zef","zef","zef"},
			{"zef","zef","zef","pri","act","pri","zef","zef","zef"},
			{"zef","zef","zef","pri","pri","pri","zef","zef","zef"},
			{"zef","zef","zef","zef","zef","zef","zef","zef","zef"},
			{"pri","pri","pri","pri","pri","pri","pri","pri","pri"},
			{"zef|dmt","zef|dmt","zef|dmt","zef|dmt","zef|dmt","zef|dmt","zef|dmt","zef|dmt","zef|dmt"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(1, 1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(18));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		// The star gaps widen: 20000 to 55000 is 35000, then 55000 to 110000 is 55000.
		VictoryConditionManager.SetStarsCondidion(20000, 55000, 110000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// The third argument here is 5, the lowest value any loader in this file passes.
		gameController.SetLevelSettings(9, 9, 5, cells, tiles, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Jelly level whose lower five rows pair a checkerboard of "Co" cells with a matching
	/// checkerboard of tile codes.
	/// </summary>
	public void LoadLevel_61()
	{
		// In rows 4 to 8 each "Co" position lines up with a tile lacking "pri", and each CRn
		// position with a tile that has it. For example, row 4 column 1 is "Co" over "dje", while
		// column 2 is CRn over "pri|dje".
		string[,] cells = new string[,] {
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,"Co",CRn,"Co",CRn,"Co",CRn,"Co",CRn},
			{"Co",CRn,"Co",CRn,"Co",CRn,"Co",CRn,"Co"},
			{CRn,"Co",CRn,"Co",CRn,"Co",CRn,"Co",CRn},
			{"Co",CRn,"Co",CRn,"Co",CRn,"Co",CRn,"Co"},
			{CRn,"Co",CRn,"Co",CRn,"Co",CRn,"Co",CRn}
		};
		
		// Only this level uses "jel", placed in columns 0 and 8 of rows 4 to 8; the inner columns
		// of those rows use "dje".
		string[,] tiles = new string[,] {
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"pri|jel","dje","pri|dje","dje","pri|dje","dje","pri|dje","dje","pri|jel"},
			{"jel","pri|dje","dje","pri|dje","dje","pri|dje","dje","pri|dje","jel"},
			{"pri|jel","dje","pri|dje","dje","pri|dje","dje","pri|dje","dje","pri|jel"},
			{"jel","pri|dje","dje","pri|dje","dje","pri|dje","dje","pri|dje","jel"},
			{"pri|jel","dje","pri|dje","dje","pri|dje","dje","pri|dje","dje","pri|jel"}
		};
		
		// JellyVictoryCondition is constructed with no arguments in every loader that uses it,
		// unlike the cherry goal.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());	
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		// Each further star needs a larger jump: 40000 from 20000 to 60000, then 60000 up to
		// 120000.
		VictoryConditionManager.SetStarsCondidion(20000, 60000, 120000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 6, cells, tiles, new GameLevelManagerScript.LevelSettings());
	}
	
	/// <summary>
	/// Cherry level whose bottom three rows pair "Co" cells with an alternating "act"/"zef" tile
	/// pattern.
	/// </summary>
	public void LoadLevel_53()
	{
		// "Ch" sits at row 0, column 1. In rows 6 to 8 each "Co" lies over an "act" tile and each
		// CRn over a "zef" tile; row 6, for example, has "Co" over "act" at column 0 and CRn over
		// "zef" at column 1.
		string[,] cells = new string[,] {
			{CRn,"Ch",CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"Co",CRn,"Co",CRn,"Co",CRn,"Co",CRn,"Co"},
			{CRn,"Co",CRn,"Co",CRn,"Co",CRn,"Co",CRn},
			{"Co",CRn,"Co",CRn,"Co",CRn,"Co",CRn,"Co"}
		};
		
		// Rows 1 to 5 are plain "act". The only combined codes are "spp" across row 0 and "dmt"
		// across row 8.
		string[,] tiles = new string[,] {
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","zef","act","zef","act","zef","act","zef","act"},
			{"zef","act","zef","act","zef","act","zef","act","zef"},
			{"act|dmt","zef|dmt","act|dmt","zef|dmt","act|dmt","zef|dmt","act|dmt","zef|dmt","act|dmt"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		// The score goal of 40000 doubles as the first star, and the next stars need 60000 and
		// 100000.
		VictoryConditionManager.SetStarsCondidion(40000, 60000, 100000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 7, cells, tiles, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Jelly level laid out symmetrically, with 2 by 2 "Co" blocks in all four corners.
	/// </summary>
	public void LoadLevel_60()
	{
		// The four blocks, rows 0–1 and 7–8 by columns 0–1 and 7–8, give 16 "Co" entries, and each
		// lies over a "dje" tile.
		string[,] cells = new string[,] {
			{"Co","Co",CRn,CRn,CRn,CRn,CRn,"Co","Co"},
			{"Co","Co",CRn,CRn,CRn,CRn,CRn,"Co","Co"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"Co","Co",CRn,CRn,CRn,CRn,CRn,"Co","Co"},
			{"Co","Co",CRn,CRn,CRn,CRn,CRn,"Co","Co"}
		};
		
		// A ring of "zef" in rows 3 to 5 encloses three "pri|dje" tiles at row 4, columns 3 to 5.
		// Those are the only jelly-coded tiles not under a "Co" cell, giving 16 + 3 = 19 in all.
		string[,] tiles = new string[,] {
			{"dje|spp","dje|spp","act|spp","act|spp","act|spp","act|spp","act|spp","dje|spp","dje|spp"},
			{"dje","dje","act","act","act","act","act","dje","dje"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","zef","zef","zef","zef","zef","act","act"},
			{"act","act","zef","pri|dje","pri|dje","pri|dje","zef","act","act"},
			{"act","act","zef","zef","zef","zef","zef","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"dje","dje","act","act","act","act","act","dje","dje"},
			{"dje","dje","act","act","act","act","act","dje","dje"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());	
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		// The stars rise in equal 10000 steps, 30000, 40000 and 50000, the same step level 58
		// uses.
		VictoryConditionManager.SetStarsCondidion(30000, 40000, 50000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 6, cells, tiles, new GameLevelManagerScript.LevelSettings());
	}
	
	/// <summary>
	/// Jelly level with the highest score goal here, 90000, and star thresholds reaching 200000.
	/// </summary>
	public void LoadLevel_64()
	{
		// Full rows of "Co" sit at rows 4 and 8. Row 8 lies over plain "dje". Row 4 lies over
		// "act", except columns 0 and 8, which are "zef|dje".
		string[,] cells = new string[,] {
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"Co","Co","Co","Co","Co","Co","Co","Co","Co"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"Co","Co","Co","Co","Co","Co","Co","Co","Co"}
		};
		
		// Columns 0 and 8 are "zef|dje" through rows 0 to 7, and row 0 adds "spp". Rows 5 and 7
		// are "zef|dje" across, with row 6 holding "pri|dje" between them, which leaves "act" in
		// rows 0 to 4 of columns 1 to 7.
		string[,] tiles = new string[,] {
			{"zef|dje|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","zef|dje|spp"},
			{"zef|dje","act","act","act","act","act","act","act","zef|dje"},
			{"zef|dje","act","act","act","act","act","act","act","zef|dje"},
			{"zef|dje","act","act","act","act","act","act","act","zef|dje"},
			{"zef|dje","act","act","act","act","act","act","act","zef|dje"},
			{"zef|dje","zef|dje","zef|dje","zef|dje","zef|dje","zef|dje","zef|dje","zef|dje","zef|dje"},
			{"zef|dje","pri|dje","pri|dje","pri|dje","pri|dje","pri|dje","pri|dje","pri|dje","zef|dje"},
			{"zef|dje","zef|dje","zef|dje","zef|dje","zef|dje","zef|dje","zef|dje","zef|dje","zef|dje"},
			{"dje","dje","dje","dje","dje","dje","dje","dje","dje"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());	
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(90000));
		// Above the 90000 goal, the stars step up by 30000 and then 80000.
		VictoryConditionManager.SetStarsCondidion(90000, 120000, 200000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		// This loader and LoadLevel_65 disable Add5MovesBooster and enable Add5SecondBooster, the
		// reverse of the other loaders.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
		
		gameController.SetLevelSettings(9, 9, 7, cells, tiles, new GameLevelManagerScript.LevelSettings());
	}
	
	/// <summary>
	/// Cherry level, and the only one here using the "pas" tile code.
	/// </summary>
	public void LoadLevel_63()
	{
		// "Co" appears at row 4, columns 3 to 5, and at row 7, columns 1 to 3 and 5 to 7.
		string[,] cells = new string[,] {
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,"Co","Co","Co",CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,"Co","Co","Co",CRn,"Co","Co","Co",CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};
		
		// "pas" fills columns 0 and 8 of rows 3 to 5. The "zef" run in row 6 covers columns 1 to 3
		// and 5 to 7, the same columns as the "Co" cells in row 7, and leaves column 4 as "act".
		string[,] tiles = new string[,] {
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"pas","act","zef","zef","zef","zef","zef","act","pas"},
			{"pas","act","act","act","act","act","act","act","pas"},
			{"pas","act","act","act","act","act","act","act","pas"},
			{"act","zef","zef","zef","act","zef","zef","zef","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		// The stars rise in equal 40000 steps: 30000, 70000, 110000.
		VictoryConditionManager.SetStarsCondidion(30000, 70000, 110000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 7, cells, tiles, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Jelly level with 50 moves, tied with level 65 for the largest allowance, and a 60000 score
	/// goal.
	/// </summary>
	public void LoadLevel_58()
	{
		// "Co" covers row 3, columns 3 to 5, plus columns 3 and 5 of rows 4, 5, 7 and 8. Row 6 has
		// no "Co" at all.
		string[,] cells = new string[,] {
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,"Co","Co","Co",CRn,CRn,CRn},
			{CRn,CRn,CRn,"Co",CRn,"Co",CRn,CRn,CRn},
			{CRn,CRn,CRn,"Co",CRn,"Co",CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,"Co",CRn,"Co",CRn,CRn,CRn},
			{CRn,CRn,CRn,"Co",CRn,"Co",CRn,CRn,CRn}
		};
		
		// Columns 2 to 6 of rows 2 to 8 all carry "dje". The border columns 2 and 6 are "zef|dje"
		// except in row 6, where "pri|dje" spans columns 2 to 6 and "zef|dje" shifts to columns 1
		// and 7. Column 4 is "pri|dje" from row 4 down.
		string[,] tiles = new string[,] {
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","zef|dje","zef|dje","zef|dje","zef|dje","zef|dje","act","act"},
			{"act","act","zef|dje","dje","dje","dje","zef|dje","act","act"},
			{"act","act","zef|dje","dje","pri|dje","dje","zef|dje","act","act"},
			{"act","act","zef|dje","dje","pri|dje","dje","zef|dje","act","act"},
			{"act","zef|dje","pri|dje","pri|dje","pri|dje","pri|dje","pri|dje","zef|dje","act"},
			{"act","act","zef|dje","dje","pri|dje","dje","zef|dje","act","act"},
			{"act","act","zef|dje","dje","pri|dje","dje","zef|dje","act","act"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
		// The stars are 60000, 70000 and 80000, equal 10000 steps above the score goal.
		VictoryConditionManager.SetStarsCondidion(60000, 70000, 80000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 7, cells, tiles, new GameLevelManagerScript.LevelSettings());
	}
	
	/// <summary>
	/// Cherry level with CherryVictoryCondition(5, 2) and 25 moves.
	/// </summary>
	public void LoadLevel_59()
	{
		// "Ch" sits at row 0, column 3. The "Co" rows 4 and 6 cover columns 1 to 7 on either side
		// of row 5, whose tiles in those columns are "pri".
		string[,] cells = new string[,] {
			{CRn,CRn,CRn,"Ch",CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,"Co","Co","Co","Co","Co","Co","Co",CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,"Co","Co","Co","Co","Co","Co","Co",CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};
		
		// Columns 0 and 8 carry "zef" in all nine rows, alongside "spp" on row 0 and "dmt" on row
		// 8.
		string[,] tiles = new string[,] {
			{"zef|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","zef|spp"},
			{"zef","act","act","act","act","act","act","act","zef"},
			{"zef","act","act","act","act","act","act","act","zef"},
			{"zef","act","act","act","act","act","act","act","zef"},
			{"zef","act","act","act","act","act","act","act","zef"},
			{"zef","pri","pri","pri","pri","pri","pri","pri","zef"},
			{"zef","act","act","act","act","act","act","act","zef"},
			{"zef","act","act","act","act","act","act","act","zef"},
			{"zef|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","zef|dmt"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(5, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		// The star gaps grow from 15000 (40000 to 55000) to 20000 (55000 to 75000).
		VictoryConditionManager.SetStarsCondidion(40000, 55000, 75000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 6, cells, tiles, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Jelly level with the lowest score goal here, 10000, and "Co" entries laid out on diagonals.
	/// </summary>
	public void LoadLevel_56()
	{
		// The diagonals run from the top corners, (0,0) and (0,8), inward to row 4, column 4, then
		// spread again to columns 2 and 6 by row 6.
		string[,] cells = new string[,] {
			{"Co",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Co"},
			{CRn,"Co",CRn,CRn,CRn,CRn,CRn,"Co",CRn},
			{CRn,CRn,"Co",CRn,CRn,CRn,"Co",CRn,CRn},
			{CRn,CRn,CRn,"Co",CRn,"Co",CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"Co",CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,"Co",CRn,"Co",CRn,CRn,CRn},
			{CRn,CRn,"Co",CRn,CRn,CRn,"Co",CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};
		
		// Only three tiles are jelly-coded, "pri|dje" at row 8, columns 1, 4 and 7, and none lies
		// under a "Co" cell.
		string[,] tiles = new string[,] {
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"pri","pri","pri","pri","pri","pri","pri","pri","pri"},
			{"pri","pri|dje","pri","pri","pri|dje","pri","pri","pri|dje","pri"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(39));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		// The stars step by 20000 (10000 to 30000) and then by 10000 (to 40000).
		VictoryConditionManager.SetStarsCondidion(10000, 30000, 40000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 6, cells, tiles, new GameLevelManagerScript.LevelSettings());
	}
	
	/// <summary>
	/// Jelly level whose booster switches match level 64.
	/// </summary>
	public void LoadLevel_65()
	{
		// "Co" occupies the odd columns of row 4 and the even columns of row 6. In both rows every
		// "Co" lies over an "act" tile.
		string[,] cells = new string[,] {
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,"Co",CRn,"Co",CRn,"Co",CRn,"Co",CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"Co",CRn,"Co",CRn,"Co",CRn,"Co",CRn,"Co"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};
		
		// Rows 7 and 8 are "pri|dje" across, giving 18 jelly-coded tiles. Row 5 alternates
		// "pri"/"zef" and row 6 alternates "act"/"pri", both starting at column 0.
		string[,] tiles = new string[,] {
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"pri","zef","pri","zef","pri","zef","pri","zef","pri"},
			{"act","pri","act","pri","act","pri","act","pri","act"},
			{"pri|dje","pri|dje","pri|dje","pri|dje","pri|dje","pri|dje","pri|dje","pri|dje","pri|dje"},
			{"pri|dje","pri|dje","pri|dje","pri|dje","pri|dje","pri|dje","pri|dje","pri|dje","pri|dje"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());	
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		// The stars step by 10000 and then by 20000: 30000, 40000, 60000.
		VictoryConditionManager.SetStarsCondidion(30000, 40000, 60000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
		
		gameController.SetLevelSettings(9, 9, 7, cells, tiles, new GameLevelManagerScript.LevelSettings());
	}
}
