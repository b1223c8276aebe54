/*
 * Sets up levels 9 to 24 of the board game, with one public method per level, all shaped the same
 * way. Each method builds a rectangular grid of cell-code strings and registers a moves limit,
 * star thresholds, a score goal and sometimes a jelly or cherry goal with VictoryConditionManager.
 * It then gives each of the six boosters an on or off value through BoosterManager and passes the
 * grid to gameController.SetLevelSettings as the final step. A cell can hold several codes joined
 * by "|", as in "act|spp" or "zef|dje|spp". Only levels 15 and 18 pass a second grid of codes; the
 * others pass null.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {
    #region Implementation
    
    /// <summary>
    /// Builds a 9 by 9 board with "pas" cells cutting off its four corners, two rows of "jel" cells
    /// near the top and a 3 by 3 "jel" block lower down. The goals are 30 moves, 15000 points and
    /// the jelly condition.
    /// </summary>
    public void LoadLevel_9() {
        // The first index is the row, so levelField[0, c] is the first row listed. Every row must
        // list the same number of cells, or the C# rectangular array initializer will not compile.
        string[,] levelField = new string[,] {
			{ "pas", "pas", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "pas", "pas" },
			{ "pas", "act", "jel", "jel", "jel", "jel", "jel", "act", "pas" },
			{ "act", "act", "jel", "jel", "jel", "jel", "jel", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "jel", "jel", "jel", "act", "act", "act" },
			{ "act", "act", "act", "jel", "jel", "jel", "act", "act", "act" },
			{ "pas", "act", "act", "jel", "jel", "jel", "act", "act", "pas" },
			{ "pas", "pas", "act", "act", "act", "act", "act", "pas", "pas" }
        };

        // The conditions are added in the same order in every level: moves, then star thresholds,
        // then score, then the level's extra goal if it has one.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
        // The three star thresholds rise (15000, 25000, 40000), and the lowest one repeats the
        // ScoresVictoryCondition value on the next line. Every level in this file keeps those two
        // numbers equal.
        VictoryConditionManager.SetStarsCondidion(15000, 25000, 40000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition (15000));
		// This level has "jel" cells, which fits the jelly goal. In this file, every level that
		// adds JellyVictoryCondition has "jel" or "dje" cells in its grid.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());



        // Each level passes a value for all six boosters, so no switch is left at what the
        // previous level set. Here only DestroyCandyBooster and Add5MovesBooster are on.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The first two arguments, 9 and 9, equal the row and column counts of levelField. In
		// every level below, they match the grid's size in the same order: rows, then columns.
		this.gameController.SetLevelSettings(9, 9, 7, null, levelField, new GameLevelManagerScript.LevelSettings());
    }

	/// <summary>
	/// A board 7 rows tall and 8 columns wide. A band of "jel" cells fills rows 2 to 4, except for
	/// the centre cells of rows 2 and 4, which are "act". The goals are 28 moves, 20000 points and
	/// the jelly condition.
	/// </summary>
	public void LoadLevel_10 () {
		// Row 0 has "pas" at both ends, so the "spp" code in those two columns moves down to row
		// 1. Every other column has "spp" in row 0.
		string[,] levelField = new string[,] {
			{ "pas", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "pas"},
			{ "act|spp", "act", "act", "act", "act", "act", "act", "act|spp" },
			{ "jel", "jel", "jel", "act", "act", "jel", "jel", "jel" },
			{ "jel", "jel", "jel", "jel", "jel", "jel", "jel", "jel" },
			{ "jel", "jel", "jel", "act", "act", "jel", "jel", "jel" },
			{ "pas", "act", "act", "act", "act", "act", "act", "pas" },
			{ "pas", "act", "act", "act", "act", "act", "act", "pas" }
		};
		
		// This level allows fewer moves than level 9 but needs a higher score.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(28));
		VictoryConditionManager.SetStarsCondidion(20000, 40000, 60000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition (20000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());	
		
		
		
		// These booster values are the same as in level 9.
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The grid is 7 by 8, which gives (7, 8) here. Passing (8, 7) would not match the grid's
		// size.
		this.gameController.SetLevelSettings(7, 8, 6, null, levelField, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// A 9 by 9 board with "jel" cells in a zigzag band running diagonally across it. "pas" cells
	/// fill the top-left and bottom-right corners. The goals are 25 moves, 21000 points and the
	/// jelly condition.
	/// </summary>
	public void LoadLevel_11 () {
		// The "spp" code sits on the first non-"pas" cell of columns 0 and 1 (rows 2 and 1), and
		// on row 0 in columns 2 to 8.
		string[,] levelField = new string[,] {
			{ "pas", "pas", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
			{ "pas", "act|spp", "act", "act", "act", "jel", "jel", "jel", "act" },
			{ "act|spp", "act", "act", "jel", "jel", "jel", "jel", "act", "act" },
			{ "act", "act", "jel", "jel", "jel", "jel", "act", "act", "act" },
			{ "act", "jel", "jel", "jel", "jel", "act", "act", "act", "act" },
			{ "act", "act", "act", "jel", "jel", "jel", "jel", "act", "act" },
			{ "act", "act", "jel", "jel", "jel", "jel", "act", "act", "act" },
			{ "act", "jel", "jel", "jel", "act", "act", "act", "act", "pas" },
			{ "act", "act", "act", "act", "act", "act", "act", "pas", "pas" }
		};
		
		// The star thresholds here are close together (21000, 24000, 30000), so the gap between
		// one and three stars is 9000 points.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
		VictoryConditionManager.SetStarsCondidion(21000, 24000, 30000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition (21000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
		
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		// From this level on, StartWithChocolateCandyBooster is switched on.
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The (9, 9) arguments match the 9 rows and 9 columns of levelField.
		this.gameController.SetLevelSettings(9, 9, 7, null, levelField, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// The first board in this file with a CherryVictoryCondition goal. It is a full 9 by 9 of
	/// "act" cells, with "spp" on every top cell and "dmt" on every bottom cell.
	/// </summary>
	public void LoadLevel_12 () {
		// In this file, every level that adds CherryVictoryCondition has "dmt" cells in its bottom
		// rows: levels 12, 13, 15, 18 and 23.
		string[,] levelField = new string[,] {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt" }
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		// The thresholds 1000, 2000 and 3000 are far below those of the levels around it. The 1000
		// again matches the ScoresVictoryCondition value.
		VictoryConditionManager.SetStarsCondidion(1000, 2000, 3000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(1000));
		// The two arguments to CherryVictoryCondition vary from level to level: (1, 1) here, then
		// (3, 1), (3, 3), (6, 3) and (4, 2) later.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(1, 1));
		
		
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The first two arguments match the 9 by 9 grid.
		this.gameController.SetLevelSettings(9, 9, 6, null, levelField, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// A 9 by 8 board whose top five rows have "pas" at both ends. This makes the top part narrower
	/// than the bottom part. The goals are 40 moves, 30000 points and the cherry condition (3, 1).
	/// </summary>
	public void LoadLevel_13 () {
		// In columns 0 and 7, the "spp" code appears in row 5, the first cell below the run of
		// "pas" cells.
		string[,] levelField = new string[,] {
			{ "pas", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "pas" },
			{ "pas", "act", "act", "act", "act", "act", "act", "pas" },
			{ "pas", "act", "act", "act", "act", "act", "act", "pas" },
			{ "pas", "act", "act", "act", "act", "act", "act", "pas" },
			{ "pas", "act", "act", "act", "act", "act", "act", "pas" },
			{ "act|spp", "act", "act", "act", "act", "act", "act", "act|spp" },
			{ "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt" }
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.SetStarsCondidion(30000, 55000, 90000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition (30000));
		// The second cherry level, with (3, 1) instead of level 12's (1, 1).
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(3, 1));
		
		
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The grid has 9 rows of 8 cells, which gives (9, 8).
		this.gameController.SetLevelSettings(9, 8, 6, null, levelField, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// A 9 by 8 board with "pas" on its edges and in most of the bottom row. It has no "jel" or
	/// "dmt" cells, and only moves and score goals are added.
	/// </summary>
	public void LoadLevel_14 () {
		string[,] levelField = new string[,] {
			{ "pas", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "pas|spp" },
			{ "pas", "act", "act", "act", "act", "act", "act", "pas" },
			{ "pas", "act", "act", "act", "act", "act", "act", "pas" },
			{ "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "pas", "act", "act", "act", "act", "act", "act", "pas" },
			{ "pas", "act", "act", "act", "act", "act", "act", "pas" },
			{ "pas", "pas", "pas", "act", "act", "pas", "pas", "pas" }
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(32));
		VictoryConditionManager.SetStarsCondidion(10000, 15000, 25000);
		// No third condition is added here, so the only goals are 32 moves and 10000 points.
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition (10000));
		
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
		// This is the first level in this file where Add5MovesBooster is off.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The first two arguments match the 9 rows and 8 columns.
		this.gameController.SetLevelSettings(9, 8, 6, null, levelField, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// The first level in this file that passes a second grid, levelData. It has the same 9 by 7
	/// size as levelField.
	/// </summary>
	public void LoadLevel_15 () {
		// CRn is a member used as-is, not a literal. The "Ch" entries in row 0 sit in columns 0, 2
		// and 4, and those columns also hold "act|spp" in the top row of levelField.
		string[,] levelData = new string[,] {
			{ "Ch", CRn, "Ch", CRn, "Ch", CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn },
		};
		
		string[,] levelField = new string[,] {
			{ "act|spp", "pas", "act|spp", "pas", "act|spp", "pas", "act|spp" },
			{ "act", "pas", "act", "pas", "act", "pas", "act" },
			{ "act", "act|spp", "act", "act|spp", "act", "act|spp", "act" },
			{ "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act" },
			{ "act|dmt", "act|dmt", "act", "act", "act", "act|dmt", "act|dmt" },
			{ "pas", "pas", "act|dmt", "act|dmt", "act|dmt", "pas", "pas" }
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(28));
		VictoryConditionManager.SetStarsCondidion(30000, 40000, 50000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		// The arguments (3, 3) differ from level 13's (3, 1).
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(3, 3));
		
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// levelData is passed in the fourth position, where the other levels pass null. The first
		// two arguments, (9, 7), match the size of both grids.
		this.gameController.SetLevelSettings(9, 7, 6, levelData, levelField, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// A 9 by 9 board split into four 3 by 3 "jel" blocks by a middle column and a middle row.
	/// These dividers mix "pas", "act" and one "jel" cell at the centre. The goals are 40 moves,
	/// 35000 points and the jelly condition.
	/// </summary>
	public void LoadLevel_16 () {
		string[,] levelField = new string[,] {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "pas|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
			{ "act", "jel", "jel", "jel", "pas", "jel", "jel", "jel", "act" },
			{ "act", "jel", "jel", "jel", "act", "jel", "jel", "jel", "act" },
			{ "act", "jel", "jel", "jel", "act", "jel", "jel", "jel", "pas" },
			{ "pas", "pas", "act", "act", "jel", "act", "act", "pas", "pas" },
			{ "act", "jel", "jel", "jel", "act", "jel", "jel", "jel", "pas" },
			{ "act", "jel", "jel", "jel", "act", "jel", "jel", "jel", "act" },
			{ "act", "jel", "jel", "jel", "pas", "jel", "jel", "jel", "act" },
			{ "act", "act", "act", "act", "pas", "act", "act", "act", "act" }
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.SetStarsCondidion(35000, 70000, 90000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The first two arguments match the 9 by 9 grid.
		this.gameController.SetLevelSettings(9, 9, 7, null, levelField, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// A 9 by 9 ring of "dje" cells around an "act" interior, with "pas" in the corners and a "pas"
	/// notch in the middle. Unlike the other jelly levels, it has no plain "jel" cell.
	/// </summary>
	public void LoadLevel_17 () {
		// Where the ring steps inward, the "spp" code follows the topmost non-"pas" cell of each
		// column, in rows 0, 1 and 3.
		string[,] levelField = new string[,] {
			{ "pas", "pas", "pas", "dje|spp", "dje|spp", "dje|spp", "pas", "pas", "pas" },
			{ "pas", "dje|spp", "dje|spp", "act", "act", "act", "dje|spp", "dje|spp", "pas" },
			{ "pas", "dje", "act", "act", "act", "act", "act", "dje", "pas" },
			{ "dje|spp", "act", "act", "act", "act", "act", "act", "act", "dje|spp" },
			{ "dje", "act", "act", "pas", "pas", "pas", "act", "act", "dje" },
			{ "dje", "act", "act", "act", "pas", "act", "act", "act", "dje" },
			{ "pas", "dje", "act", "act", "act", "act", "act", "dje", "pas" },
			{ "pas", "dje", "dje", "act", "act", "act", "dje", "dje", "pas" },
			{ "pas", "pas", "pas", "dje", "dje", "dje", "pas", "pas", "pas" }
		};
		
		// At 21 moves, this is one of the shortest move limits in this file. Only level 18's 18
		// moves is shorter.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(21));
		VictoryConditionManager.SetStarsCondidion(40000, 65000, 85000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The first two arguments match the 9 by 9 grid.
		this.gameController.SetLevelSettings(9, 9, 5, null, levelField, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// A 6 by 9 board with a second levelData grid of the same size. The goals are 18 moves, 60000
	/// points and the cherry condition (6, 3).
	/// </summary>
	public void LoadLevel_18 () {
		// The "Ch" entries in row 0 sit in columns 2, 4 and 6. These match the "act|spp" cells in
		// the top row of levelField, as in level 15.
		string[,] levelData = new string[,] {
			{ CRn, CRn, "Ch", CRn, "Ch", CRn, "Ch", CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
		};
		
		string[,] levelField = new string[,] {
			{ "pas", "pas", "act|spp", "pas", "act|spp", "pas", "act|spp", "pas", "pas" },
			{ "pas", "pas", "act", "act", "act", "act", "act", "pas", "pas" },
			{ "pas", "act|spp", "act", "act", "act", "act", "act", "act|spp", "pas" },
			{ "act|spp", "act", "act", "act", "act", "act", "act", "act", "act|spp" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt" },
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(18));
		VictoryConditionManager.SetStarsCondidion(60000, 70000, 80000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(6, 3));
		
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		// From this level on, FreeMoveCandyBooster is switched on.
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// Here the grid is wider than it is tall, so the first argument, 6, counts rows and the
		// second, 9, counts columns. levelData is passed in the fourth position.
		this.gameController.SetLevelSettings(6, 9, 5, levelData, levelField, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// A 9 by 9 board made of alternating full-width rows of "dje" and "act", with "jel" in the top
	/// and bottom rows. Column 4 is "pas" in rows 0, 1, 6, 7 and 8.
	/// </summary>
	public void LoadLevel_19 () {
		string[,] levelField = new string[,] {
			{ "jel|spp", "jel|spp", "jel|spp", "jel|spp", "pas", "jel|spp", "jel|spp", "jel|spp", "jel|spp" },
			{ "act", "act", "act", "act", "pas", "act", "act", "act", "act" },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "dje", "dje", "dje", "dje", "pas", "dje", "dje", "dje", "dje" },
			{ "act", "act", "act", "act", "pas", "act", "act", "act", "act" },
			{ "jel", "jel", "jel", "jel", "pas", "jel", "jel", "jel", "jel" }
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(33));
		// The thresholds 65000, 130000 and 210000 give the widest spread among levels 9 to 18.
		VictoryConditionManager.SetStarsCondidion(65000, 130000, 210000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(65000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The first two arguments match the 9 by 9 grid.
		this.gameController.SetLevelSettings(9, 9, 5, null, levelField, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// A 9 by 7 board with mostly "dje" cells below the top rows, "act" gaps in the middle, and
	/// "jel" cells in the bottom corners. The goals are 38 moves, 75000 points and the jelly
	/// condition.
	/// </summary>
	public void LoadLevel_20 () {
		string[,] levelField = new string[,] {
			{ "act|spp", "act|spp", "act|spp", "pas", "act|spp", "act|spp", "act|spp" },
			{ "act", "dje", "act", "act", "act", "dje", "act" },
			{ "act", "dje", "dje", "act", "dje", "dje", "act" },
			{ "pas", "dje", "dje", "dje", "dje", "dje", "pas" },
			{ "pas", "dje", "dje", "dje", "dje", "dje", "pas" },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje" },
			{ "dje", "dje", "dje", "act", "dje", "dje", "dje" },
			{ "dje", "dje", "act", "act", "act", "dje", "dje" },
			{ "jel", "jel", "act", "pas", "act", "jel", "jel" }
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(38));
		VictoryConditionManager.SetStarsCondidion(75000, 165000, 210000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(75000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The first two arguments, (9, 7), match the 9 rows and 7 columns.
		this.gameController.SetLevelSettings(9, 7, 6, null, levelField, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// A 9 by 9 board edged with "zef" cells down both sides, and with "zef" cells in column 4
	/// except in rows 3 to 5. Only moves and score goals are added.
	/// </summary>
	public void LoadLevel_21 () {
		string[,] levelField = new string[,] {
			{ "zef|spp", "act|spp", "act|spp", "act|spp", "zef|spp", "act|spp", "act|spp", "act|spp", "zef|spp" },
			{ "zef", "act", "act", "act", "zef", "act", "act", "act", "zef" },
			{ "zef", "act", "act", "act", "zef", "act", "act", "act", "zef" },
			{ "zef", "act", "act", "act", "act", "act", "act", "act", "zef" },
			{ "zef", "act", "act", "act", "act", "act", "act", "act", "zef" },
			{ "zef", "act", "act", "act", "act", "act", "act", "act", "zef" },
			{ "zef", "act", "act", "act", "zef", "act", "act", "act", "zef" },
			{ "zef", "act", "act", "act", "zef", "act", "act", "act", "zef" },
			{ "zef", "act", "act", "act", "zef", "act", "act", "act", "zef" }
		};
		
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		VictoryConditionManager.SetStarsCondidion(30000, 40000, 50000);
		// With no jelly or cherry goal, this level is won on 30000 points within 35 moves, like
		// level 14.
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
		// Add5MovesBooster is off here, as it is in level 14, the other level that has only moves
		// and score goals.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The first two arguments match the 9 by 9 grid.
		this.gameController.SetLevelSettings(9, 9, 6, null, levelField, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// A 9 by 9 board whose lower four rows combine "zef" with "jel". Columns 3 and 5 stay plain
	/// "act" in those rows.
	/// </summary>
	public void LoadLevel_22 () {
		string[,] levelField = new string[,] {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "zef|jel", "zef|jel", "zef|jel", "act", "zef|jel", "act", "zef|jel", "zef|jel", "zef|jel" },
			{ "zef|jel", "zef|jel", "zef|jel", "act", "zef|jel", "act", "zef|jel", "zef|jel", "zef|jel" },
			{ "zef|jel", "zef|jel", "zef|jel", "act", "zef|jel", "act", "zef|jel", "zef|jel", "zef|jel" },
			{ "zef|jel", "zef|jel", "zef|jel", "act", "zef|jel", "act", "zef|jel", "zef|jel", "zef|jel" }
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.SetStarsCondidion(25000, 40000, 80000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The first two arguments match the 9 by 9 grid.
		this.gameController.SetLevelSettings(9, 9, 7, null, levelField, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// A 9 by 7 board with "zef" cells in a checkerboard over rows 6 to 8 and "dmt" across the
	/// whole bottom row. The goals are 32 moves, 40000 points and the cherry condition (4, 2).
	/// </summary>
	public void LoadLevel_23 () {
		string[,] levelField = new string[,] {
			{ "pas", "pas", "act|spp", "act|spp", "act|spp", "pas", "pas" },
			{ "act|spp", "act|spp", "act", "act", "act", "act|spp", "act|spp" },
			{ "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act" },
			{ "zef", "act", "zef", "act", "zef", "act", "zef" },
			{ "act", "zef", "act", "zef", "act", "zef", "act" },
			{ "zef|dmt", "act|dmt", "zef|dmt", "act|dmt", "zef|dmt", "act|dmt", "zef|dmt" }
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(32));
		VictoryConditionManager.SetStarsCondidion(40000, 60000, 80000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
		
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The first two arguments, (9, 7), match the grid's size.
		this.gameController.SetLevelSettings(9, 7, 6, null, levelField, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// A 9 by 9 board with 2 by 2 blocks of "zef|dje" in all four corner regions and "dje" in the
	/// outer bottom cells. The goals are 45 moves, 80000 points and the jelly condition.
	/// </summary>
	public void LoadLevel_24 () {
		string[,] levelField = new string[,] {
			{ "act|spp", "zef|dje|spp", "zef|dje|spp", "dje|spp", "act|spp", "dje|spp", "zef|dje|spp", "zef|dje|spp", "act|spp" },
			{ "act", "zef|dje", "zef|dje", "act", "act", "act", "zef|dje", "zef|dje", "act" },
			{ "act", "zef|dje", "zef|dje", "act", "act", "act", "zef|dje", "zef|dje", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "pas", "act", "pas", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "dje", "zef|dje", "zef|dje", "act", "act", "act", "zef|dje", "zef|dje", "dje" },
			{ "dje", "zef|dje", "zef|dje", "act", "act", "act", "zef|dje", "zef|dje", "dje" },
			{ "dje", "zef|dje", "zef|dje", "dje", "dje", "dje", "zef|dje", "zef|dje", "dje" }
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		// The thresholds 80000, 100000 and 150000 start at the same value as the score goal on the
		// next line.
		VictoryConditionManager.SetStarsCondidion(80000, 100000, 150000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(80000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The first two arguments match the 9 by 9 grid.
		this.gameController.SetLevelSettings(9, 9, 6, null, levelField, new GameLevelManagerScript.LevelSettings());
	}

    #endregion
}
