/*
 * Loads ten fixed puzzle layouts on a 9 by 9 board, one public method per layout, and every method
 * follows the same sequence. Each one writes out two grids of string codes: one for the pieces and
 * one for the cells beneath them. It then registers win and star conditions with
 * VictoryConditionManager, switches boosters on or off by class name in BoosterManager, and
 * finally hands both grids to gameController.SetLevelSettings. The shared CRn member fills every
 * ordinary cell and is joined to prefixes to make special cells.
 */
using UnityEngine;


public partial class GameLevelManagerScript : MonoBehaviour
{
	/// <summary>
	/// Builds a layout whose only special pieces are four "JF_"-prefixed cells in a 2 by 2 block at
	/// rows 3–4, columns 3–4.
	/// </summary>
	public void LoadLevel_509()
	{
		// Each initializer row becomes the first index, so FieldOfBoard[3,3] is the first "JF_"
		// cell. Every row needs exactly nine entries, or the rectangular initializer does not
		// compile.
		string[,] FieldOfBoard = new string[,] {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, "JF_"+CRn, "JF_"+CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, "JF_"+CRn, "JF_"+CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			
		};
		// The four "mar" cells lie exactly under the four "JF_" pieces, and a ring of "pri|dje"
		// cells surrounds them across rows 2–5 and columns 2–5. A cell can carry several codes
		// joined by '|'.
		string[,] BackgroundOfBoard = new string[,] {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "act", "act", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "act", "act", "act"},
			{ "act", "act", "pri|dje", "mar", "mar", "pri|dje", "act", "act", "act"},
			{ "act", "act", "pri|dje", "mar", "mar", "pri|dje", "act", "act", "act"},
			{ "act", "act", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "act", "act", "act"},
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "sto", "sto", "dje" , "sto", "sto", "sto", "dje" , "sto", "sto"},
			{ "dje", "sto", "dje" , "sto", "dje" , "sto", "dje",  "sto", "dje" }
			
		};
		
		// Four conditions are registered here, and the score value of 50000 reappears as the
		// lowest star threshold below.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		// Takes three ascending thresholds. In every loader here the first one equals the value
		// given to ScoresVictoryCondition, so changing one alone makes the two disagree.
		VictoryConditionManager.SetStarsCondidion(50000, 80000, 100000);
		
		// Each booster is addressed by its ClassName string with an explicit true or false. This
		// block of seven calls repeats unchanged in most loaders of the file.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// Add5SecondBooster is set to false in every loader here, and it is the only booster
		// switched off.
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// Runs last, after all conditions and booster states are in place. The two 9s match the
		// grids' nine rows and nine columns, and the third argument is 6, as in every loader
		// except LoadLevel_505.
		gameController.SetLevelSettings(9, 9, 6, FieldOfBoard, BackgroundOfBoard, new LevelSettings());
	}
	
	/// <summary>
	/// Layout with three special pieces on row 5, one "BB_25_" piece on row 7 and a "Ch" piece at
	/// the top right. It is scored by a CherryVictoryCondition rather than a jelly condition.
	/// </summary>
	public void LoadLevel_505 ()
	{
		// The row 5 pieces are literal codes: "PRn" at columns 1 and 6 and "SVRn" at column 4. The
		// row 7 piece is built by prefixing "BB_25_" onto CRn.
		string[,] FieldOfBoard = new string[,] {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Ch", CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, "PRn", CRn, CRn, "SVRn", CRn, "PRn", CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, "BB_25_"+CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			
		};
		// Each "mar" cell on row 5 lies under one of the row 5 special pieces, and the "pri" cell
		// at [7,4] lies under the "BB_25_" piece. The remaining cells from row 3 down carry "zf2",
		// with "dmt" added along the bottom row.
		string[,] BackgroundOfBoard = new string[,] {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "pri", "zf2", "zf2"},
			{ "zf2", "zf2", "zf2", "pri", "zf2", "zf2", "zf2", "zf2", "zf2"},
			{ "zf2", "mar" , "zf2", "zf2", "mar" , "zf2" , "mar" , "zf2", "zf2"},
			{ "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2"},
			{ "zf2",  "zf2" , "zf2", "zf2" , "pri", "zf2", "zf2" , "zf2", "zf2"},
			{ "zf2|dmt", "zf2|dmt", "zf2|dmt" , "zf2|dmt" , "zf2|dmt" , "zf2|dmt", "zf2|dmt" , "zf2|dmt", "zf2|dmt" }
			
		};
		
		// CherryVictoryCondition receives (2,1), and the board's single "Ch" piece sits at [0,7].
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2,1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		// The thresholds 20000, 45000 and 70000 start at the same 20000 given to
		// ScoresVictoryCondition.
		VictoryConditionManager.SetStarsCondidion(20000, 45000, 70000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// The third argument is 7 here; this is the only loader in the file that does not pass 6.
		gameController.SetLevelSettings(9, 9, 7, FieldOfBoard, BackgroundOfBoard, new LevelSettings());
	}

	/// <summary>
	/// Ring layout with twelve "BB_25_" pieces around a single "MC_" piece at the centre, using the
	/// same condition types as LoadLevel_509.
	/// </summary>
	public void LoadLevel_502 ()
	{
		// The twelve prefixed cells lie on rows 1, 2, 4, 6 and 7 and mirror left to right around
		// column 4, for example [2,1] and [2,7]. The "MC_" piece sits at [4,4].
		string[,] FieldOfBoard = new string[,] {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, "BB_25_"+CRn, CRn, "BB_25_"+CRn, CRn, "BB_25_"+CRn, CRn, CRn},
			{ CRn, "BB_25_"+CRn, CRn, CRn, CRn, CRn, CRn, "BB_25_"+CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, "BB_25_"+CRn, CRn, CRn, "MC_"+CRn, CRn, CRn, "BB_25_"+CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, "BB_25_"+CRn, CRn, CRn, CRn, CRn, CRn, "BB_25_"+CRn, CRn},
			{ CRn, CRn, "BB_25_"+CRn, CRn, "BB_25_"+CRn, CRn, "BB_25_"+CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			
		};
		// Columns 0 and 8 and the bottom row are all "dje", and the top row is "dje|spp". Down
		// columns 1 and 7, "sto" alternates with "pri" from row 1 to row 7, and the interior 5 by
		// 5 block at rows 2–6 is plain "act".
		string[,] BackgroundOfBoard = new string[,] {
			{ "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp" },
			{ "dje", "sto", "pri", "sto", "act", "sto", "pri", "sto", "dje" },
			{ "dje", "pri", "act", "act", "act", "act", "act", "pri", "dje" },
			{ "dje", "sto", "act", "act", "act", "act", "act", "sto", "dje" },
			{ "dje", "pri", "act", "act", "act", "act", "act", "pri", "dje" },
			{ "dje", "sto", "act", "act", "act", "act", "act", "sto", "dje" },
			{ "dje", "pri", "act", "act", "act", "act", "act", "pri", "dje" },
			{ "dje", "sto", "pri", "sto", "pri", "sto", "pri", "sto", "dje" },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje" }
			
		};
		
		// Same four condition types as LoadLevel_509, with 30 moves and a score of 70000.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(70000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		// Thresholds rise from 70000 to 150000, and the lowest again equals the score condition.
		VictoryConditionManager.SetStarsCondidion(70000, 100000, 150000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// Submitted with a default LevelSettings, as every loader without a candy order does.
		gameController.SetLevelSettings(9, 9, 6, FieldOfBoard, BackgroundOfBoard, new LevelSettings());
	}

	//Level 20
	public void LoadLevel_520 ()
	{
		// Thirty-eight "Cc" pieces fill a triangle that widens from two cells on row 3 to the full
		// width on rows 7 and 8. This leaves an open run of CRn cells down column 4 as far as row
		// 6.
		string[,] FieldOfBoard = new string[,] {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ "Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc"},
			{ "Cc", "Cc", CRn, CRn, CRn, CRn, CRn, "Cc", "Cc"},
			{ "Cc", "Cc", "Cc", CRn, CRn, CRn, "Cc" ,"Cc", "Cc"},
			{ "Cc", "Cc", "Cc", "Cc", CRn, "Cc", "Cc", "Cc", "Cc"},
			{ "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc" ,"Cc", "Cc"},
			{ "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc" ,"Cc", "Cc"}
			
		};
		// Every "Cc" cell in the field grid sits on a "dje" cell here, and every "dje" cell has a
		// "Cc" above it. The edges of the open area use "zf5" and "sto", for example "zf5" at
		// [4,2] and "sto" at [5,3].
		string[,] BackgroundOfBoard = new string[,] {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "zf5", "act", "act", "act", "act", "act", "act", "act", "zf5" },
			{ "dje", "sto", "act", "act", "act", "act", "act", "sto", "dje" },
			{ "dje", "dje", "zf5", "act", "act", "act", "zf5", "dje", "dje" },
			{ "dje", "dje", "dje", "sto", "act", "sto", "dje", "dje", "dje" },
			{ "dje", "dje", "dje", "dje", "zf5", "dje", "dje", "dje", "dje" },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje" },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje" }
			
		};
		
		// Move limit of 45 and a score of 50000; the lowest star threshold below repeats the same
		// 50000.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		VictoryConditionManager.SetStarsCondidion(50000, 80000, 120000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 6, FieldOfBoard, BackgroundOfBoard, new LevelSettings());
	}

	//Level 24
	public void LoadLevel_524 ()
	{
		// The only special piece is "Ch" at [0,4]; all the level's structure lives in the
		// background grid.
		string[,] FieldOfBoard = new string[,] {
			{ CRn, CRn, CRn, CRn, "Ch", CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			
		};
		// Columns 3 and 5 carry "zf2" or "zf5" on nearly every row, broken by three "sts|chs"
		// cells at [1,5], [5,3] and [8,5]. The bottom row puts "dmt" before each cell's other
		// code, except at [8,5].
		string[,] BackgroundOfBoard = new string[,] {
			{ "act|spp", "act|spp", "act|spp", "zf2|spp", "act|spp", "zf2|spp", "act|spp", "act|spp", "act|spp" },
			{ "act", "act", "act", "zf2", "act", "sts|chs", "act", "act", "act" },
			{ "act", "act", "act", "zf5", "act", "zf5", "act", "act", "act" },
			{ "act", "act", "act", "zf5", "act", "zf5", "act", "act", "act" },
			{ "act", "act", "act", "zf5", "act", "zf5", "act", "act", "act" },
			{ "act", "act", "act", "sts|chs", "act", "zf2", "act", "act", "act" },
			{ "act", "act", "act", "zf5", "act", "zf5", "act", "act", "act" },
			{ "act", "act", "act", "zf5", "act", "zf5", "act", "act", "act" },
			{ "dmt|act", "dmt|act", "dmt|act", "dmt|zf2", "dmt|act", "sts|chs", "dmt|act", "dmt|act", "dmt|act" }
			
		};
		
		// CherryVictoryCondition receives (4,1) here, compared with (2,1) in LoadLevel_505 and
		// (5,1) in LoadLevel_523.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4,1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(45000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		// 45000 is the lowest threshold and matches the score condition.
		VictoryConditionManager.SetStarsCondidion(45000, 80000, 100000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 6, FieldOfBoard, BackgroundOfBoard, new LevelSettings());
	}

	//Level 22
	public void LoadLevel_522 ()
	{
		// The four corners hold the only special pieces: "JF_" at [0,0] and [8,8], and "BB_15_" at
		// [0,8] and [8,0]. Each diagonal therefore pairs one kind of piece.
		string[,] FieldOfBoard = new string[,] {
			{ "JF_"+CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "BB_15_"+CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ "BB_15_"+CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "JF_"+CRn}
			
		};
		// "pri|dje" forms a plus along row 4 and column 4 and also fills all four corners, with
		// "spp" added across the top row. "zf5" marks [1,1], [1,7], [7,1] and [7,7], and "sto"
		// marks the four cells diagonal to the centre.
		string[,] BackgroundOfBoard = new string[,] {
			{ "pri|dje|spp", "act|spp", "act|spp", "act|spp", "pri|dje|spp", "act|spp", "act|spp", "act|spp", "pri|dje|spp" },
			{ "act", "zf5" , "act", "act", "pri|dje", "act", "act", "zf5" , "act" },
			{ "act", "act" , "act", "act", "pri|dje", "act", "act", "act" , "act" },
			{ "act", "act" , "act", "sto", "pri|dje", "sto", "act", "act" , "act" },
			{ "pri|dje", "pri|dje", "pri|dje" , "pri|dje" , "pri|dje" , "pri|dje", "pri|dje" , "pri|dje", "pri|dje" },
			{ "act", "act" , "act", "sto", "pri|dje", "sto", "act", "act" , "act" },
			{ "act", "act" , "act", "act", "pri|dje", "act", "act", "act" , "act" },
			{ "act", "zf5" , "act", "act", "pri|dje", "act", "act", "zf5" , "act" },
			{ "pri|dje", "act" , "act", "act", "pri|dje", "act", "act", "act" , "pri|dje" }
			
		};
		
		// Jelly conditions again, with 30 moves and 50000 points.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		// 50000 opens the thresholds and matches the score condition, rising to 120000.
		VictoryConditionManager.SetStarsCondidion(50000, 100000, 120000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 6, FieldOfBoard, BackgroundOfBoard, new LevelSettings());
	}

	//Level 27
	public void LoadLevel_527 ()
	{
		// Thirteen "Cc" pieces draw an X across rows 0–6 centred on [3,4]. The bottom row
		// alternates "MC_"-prefixed cells on even columns with literal "MCP" cells on odd columns.
		string[,] FieldOfBoard = new string[,] {
			{ CRn, "Cc", CRn, CRn, CRn, CRn, CRn, "Cc", CRn},
			{ CRn, CRn, "Cc", CRn, CRn, CRn, "Cc", CRn, CRn},
			{ CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn},
			{ CRn, CRn, "Cc", CRn, CRn, CRn, "Cc", CRn, CRn},
			{ CRn, "Cc", CRn, CRn, CRn, CRn, CRn, "Cc", CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ "MC_"+CRn, "MCP", "MC_"+CRn, "MCP", "MC_"+CRn, "MCP", "MC_"+CRn, "MCP", "MC_"+CRn}
			
		};
		// Row 7 is all "sto". The bottom row's "mar" cells at columns 1, 3, 5 and 7 lie exactly
		// under the "MCP" pieces.
		string[,] BackgroundOfBoard = new string[,] {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto" },
			{ "act", "mar", "act", "mar", "act", "mar", "act", "mar", "act" }
			
		};
		
		// Only move and score conditions are registered directly, with no jelly, cherry or bomb
		// condition; the candy order is added further down.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(80000));
		// The thresholds are set before the candy order is registered, and the lowest, 80000,
		// equals the score condition.
		VictoryConditionManager.SetStarsCondidion(80000, 100000, 120000);
		// This one instance is both registered with the manager and stored in the LevelSettings
		// below, so both receive a reference to the same object.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		// Adds a single order element of type MegaCandy with a count of 12.
		candyOrderCondition.AddCandyOrderElement( new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 12) );
		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);
		
		// This booster list does not set BombChillerBooster and does set ChocolateBlockerBooster
		// to true.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		// A separate LevelSettings is created so the candy order can be attached, whereas the
		// other loaders pass new LevelSettings() directly.
		LevelSettings thisLevelSettings = new LevelSettings();
		thisLevelSettings.CandyOrderCondition = candyOrderCondition;
		gameController.SetLevelSettings(9, 9, 6, FieldOfBoard, BackgroundOfBoard, thisLevelSettings);
	}

	//Level 25
	public void LoadLevel_525 ()
	{
		// Eight "Cc" pieces sit in two 2 by 2 blocks at the left and right edges of rows 4 and 5;
		// every other cell is CRn.
		string[,] FieldOfBoard = new string[,] {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ "Cc", "Cc", CRn, CRn, CRn, CRn, CRn, "Cc" ,"Cc"},
			{ "Cc", "Cc", CRn, CRn, CRn, CRn, CRn, "Cc" ,"Cc"},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			
		};
		// The row 4 cells under the "Cc" blocks carry "dje|can_ofcac_1_3". Two 2 by 2 blocks at
		// columns 2–3 and 5–6 of rows 4–5 use four distinct codes in the same arrangement. "zf5"
		// appears at both edges of row 6 and at its centre.
		string[,] BackgroundOfBoard = new string[,] {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "sto", "sto", "dje", "dje", "dje", "dje" , "dje" , "sto", "sto" },
			{ "dje|can_ofcac_1_3", "dje|can_ofcac_1_3", "ulc|dje" , "urc|dje" , "dje", "ulc|dje" , "urc|dje" , "dje|can_ofcac_1_3", "dje|can_ofcac_1_3" },
			{ "dje", "dje", "dlc|dje" , "drc|dje" , "dje", "dlc|dje" , "drc|dje" , "dje", "dje" },
			{ "zf5", "zf5", "dje" , "dje" , "zf5|dje", "dje" , "dje" , "zf5", "zf5" },
			{ "dje", "dje", "dje" , "dje" , "dje", "dje" , "dje" , "dje", "dje" },
			{ "dje", "dje", "dje" , "dje" , "dje" , "dje" , "dje" , "dje", "dje" }
			
		};
		
		// 30 moves and 80000 points, with jelly and bomb conditions as in the other jelly loaders.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(80000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		// 80000 opens the thresholds and matches the score condition, and the top value is 150000.
		VictoryConditionManager.SetStarsCondidion(80000, 120000, 150000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 6, FieldOfBoard, BackgroundOfBoard, new LevelSettings());
	}

	//Level 23
	public void LoadLevel_523 ()
	{
		// "Ch" at [0,6] is the only special piece, so the layout's features all come from the
		// background grid.
		string[,] FieldOfBoard = new string[,] {
			{ CRn, CRn, CRn, CRn, CRn, CRn, "Ch", CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			
		};
		// Columns 0 and 8 alternate "sto" with "act|can_b_0_100_5" in opposite phase, giving four
		// such cells on each side: rows 0, 2, 4 and 6 on the left and rows 1, 3, 5 and 7 on the
		// right. Columns 2–6 carry "can_d_0_100" on the top row and "dmt" on the bottom row.
		string[,] BackgroundOfBoard = new string[,] {
			{ "act|can_b_0_100_5|spp", "act|spp", "act|can_d_0_100|spp", "act|can_d_0_100|spp", "act|can_d_0_100|spp", "act|can_d_0_100|spp", "act|can_d_0_100|spp", "act|spp", "sto" },
			{ "sto", "act", "act", "act", "act", "act", "act", "act", "act|can_b_0_100_5"},
			{ "act|can_b_0_100_5", "act", "act", "act", "act", "act", "act", "act", "sto" },
			{ "sto", "act", "act", "act", "act", "act", "act", "act", "act|can_b_0_100_5" },
			{ "act|can_b_0_100_5", "act", "act", "act", "act", "act", "act", "act", "sto" },
			{ "sto", "act", "act", "act", "act", "act", "act", "act", "act|can_b_0_100_5" },
			{ "act|can_b_0_100_5", "act", "act", "act", "act", "act", "act", "act", "sto" },
			{ "sto", "act", "act", "act", "act", "act", "act", "act", "act|can_b_0_100_5" },
			{ "sto", "sto", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "sto", "sto" }
			
		};
		
		// CherryVictoryCondition receives (5,1), the largest first argument among the three cherry
		// loaders.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(5,1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		// 60000 opens the thresholds, equal to the score condition, and they rise to 140000.
		VictoryConditionManager.SetStarsCondidion(60000, 100000, 140000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 6, FieldOfBoard, BackgroundOfBoard, new LevelSettings());
	}

	//Level 18
	public void LoadLevel_518 ()
	{
		// The lone "PRn" piece at [5,4] is the only special cell.
		string[,] FieldOfBoard = new string[,] {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, "PRn", CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			
		};
		// The "PRn" piece sits on "mar|can_ofbac_3_2_5", with a "sto" cell directly above it at
		// [4,4]. The top row uses "sts|chs" instead of "act|spp" at columns 2 and 6.
		string[,] BackgroundOfBoard = new string[,] {
			{ "act|spp", "act|spp", "sts|chs", "act|spp", "act|spp", "act|spp", "sts|chs", "act|spp", "act|spp" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "act", "act", "act", "act", "sto", "act", "act", "act", "act"},
			{ "act", "act", "act", "act", "mar|can_ofbac_3_2_5", "act", "act", "act", "act"},
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"}
			
		};
		
		// A score of 120000, the highest in this file, with the bomb condition registered before
		// the candy order.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(120000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		// Thresholds of 120000, 160000 and 200000, starting at the score condition's value.
		VictoryConditionManager.SetStarsCondidion(120000, 160000, 200000);
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		// Adds one order element of type Packed with a count of 10.
		candyOrderCondition.AddCandyOrderElement( new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed, 10) );
		// Registered after the star thresholds, as in LoadLevel_527, and the same object is also
		// stored in the LevelSettings below.
		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// Unlike LoadLevel_527, this loader sets both BombChillerBooster and
		// ChocolateBlockerBooster, for eight booster calls in total.
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		LevelSettings thisLevelSettings = new LevelSettings();
		thisLevelSettings.CandyOrderCondition = candyOrderCondition;
		// Passes the settings object that holds the candy order, rather than a new
		// LevelSettings().
		gameController.SetLevelSettings(9, 9, 6, FieldOfBoard, BackgroundOfBoard, thisLevelSettings);
	}
}
