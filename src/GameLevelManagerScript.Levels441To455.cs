/*
 * Builds a set of game levels for the partial GameLevelManagerScript. Each public LoadLevel_
 * method fills two 9 by 9 string grids: bgrArray holds background codes built from CRn, and
 * objArray holds object codes, often several joined with '|'. The method then registers its win
 * conditions and star thresholds with VictoryConditionManager and turns boosters on or off through
 * BoosterManager. Last, it passes both grids and a LevelSettings object to
 * gameController.SetLevelSettings, which interprets the strings. Apart from CRn and their own
 * literals, the methods use only those two managers and gameController.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
	/// <summary>
	/// Passes a default LevelSettings, so everything particular to this level lives in the two
	/// grids and the four conditions registered below.
	/// </summary>
	public void LoadLevel_453 ()
	{
		// The first index is the row. Rows 0 to 4 are plain CRn. Rows 5 to 8 form a checkerboard:
		// "MC_" + CRn sits on odd columns in rows 5 and 7 and on even columns in rows 6 and 8.
		string[,] bgrArray = new string[,] {{
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				"MC_" + CRn,
				CRn,
				"MC_" + CRn,
				CRn,
				"MC_" + CRn,
				CRn,
				"MC_" + CRn,
				CRn
			}, {
				"MC_" + CRn,
				CRn,
				"MC_" + CRn,
				CRn,
				"MC_" + CRn,
				CRn,
				"MC_" + CRn,
				CRn,
				"MC_" + CRn
			}, {
				CRn,
				"MC_" + CRn,
				CRn,
				"MC_" + CRn,
				CRn,
				"MC_" + CRn,
				CRn,
				"MC_" + CRn,
				CRn
			}, {
				"MC_" + CRn,
				CRn,
				"MC_" + CRn,
				CRn,
				"MC_" + CRn,
				CRn,
				"MC_" + CRn,
				CRn,
				"MC_" + CRn
			}
		};
		
		// The "zf4|dje" checkerboard is the complement of the background one. Row 5 has "zf4|dje"
		// at columns 0, 2, 4, 6 and 8, while bgrArray row 5 puts "MC_" at 1, 3, 5 and 7, so no
		// cell gets both. Row 4 starts the pattern one row early, and "spp" appears only in row 0.
		string[,] objArray = new string[,] {{
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp"
			}, {
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			}, {
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			}, {
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			}, {
				"act",
				"zf4|dje",
				"act",
				"zf4|dje",
				"act",
				"zf4|dje",
				"act",
				"zf4|dje",
				"act"
			}, {
				"zf4|dje",
				"dje",
				"zf4|dje",
				"dje",
				"zf4|dje",
				"dje",
				"zf4|dje",
				"dje",
				"zf4|dje"
			}, {
				"dje",
				"zf4|dje",
				"dje",
				"zf4|dje",
				"dje",
				"zf4|dje",
				"dje",
				"zf4|dje",
				"dje"
			}, {
				"zf4|dje",
				"dje",
				"zf4|dje",
				"dje",
				"zf4|dje",
				"dje",
				"zf4|dje",
				"dje",
				"zf4|dje"
			}, {
				"dje",
				"zf4|dje",
				"dje",
				"zf4|dje",
				"dje",
				"zf4|dje",
				"dje",
				"zf4|dje",
				"dje"
			}
		};
		
		
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());	
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (45));	
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (80000));	
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());	
        // Thresholds rise 80000, 120000, 140000. The first equals the ScoresVictoryCondition value
        // two lines up, a pairing every level in this file keeps, so a score change means editing
        // both.
        VictoryConditionManager.SetStarsCondidion (80000, 120000, 140000);	

		// Boosters are addressed by ClassName. Add5SecondBooster is switched off in every level
		// here, and ChocolateBlockerBooster is not touched in this level.
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		
		// The first two arguments match the 9 rows and 9 columns of both arrays. The third is 7
		// here and in LoadLevel_455 and LoadLevel_452, 5 in LoadLevel_451 and 6 in the rest.
		gameController.SetLevelSettings (9, 9, 7, bgrArray, objArray, new GameLevelManagerScript.LevelSettings () );
	}
	
	/// <summary>
	/// One of two levels here that set LevelSettings fields beyond CandyOrderCondition; here it is
	/// mystery candy production.
	/// </summary>
	public void LoadLevel_455 ()
	{
		// "Co" lines columns 0 and 8 from row 2 to row 7 and row 8 from column 1 to column 7, so
		// the two bottom corners stay plain CRn. The only prefixed cell is "MC_" at row 3, column
		// 4.
		string[,] bgrArray = new string[,] {{
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				"Co",
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				"Co"
			}, {
				"Co",
				CRn,
				CRn,
				CRn,
				"MC_" + CRn,
				CRn,
				CRn,
				CRn,
				"Co"
			}, {
				"Co",
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				"Co"
			}, {
				"Co",
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				"Co"
			}, {
				"Co",
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				"Co"
			}, {
				"Co",
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				"Co"
			}, {
				CRn,
				"Co",
				"Co",
				"Co",
				"Co",
				"Co",
				"Co",
				"Co",
				CRn
			}
		};
		
		// The "pri" cells ring row 3, column 4, the "MC_" cell of bgrArray, which itself stays
		// "act". "zf2" runs down columns 1 and 7 to row 7 and along row 7, plus row 1 columns 7
		// and 8 and row 2 columns 0 and 1. The bottom corners, where the "Co" border stops, hold
		// "sts|chs".
		string[,] objArray = new string[,] {{
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp"
			}, {
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"zf2",
				"zf2"
			}, {
				"zf2",
				"zf2",
				"act",
				"pri",
				"pri",
				"pri",
				"act",
				"zf2",
				"act"
			}, {
				"act",
				"zf2",
				"act",
				"pri",
				"act",
				"pri",
				"act",
				"zf2",
				"act"
			}, {
				"act",
				"zf2",
				"act",
				"pri",
				"pri",
				"pri",
				"act",
				"zf2",
				"act"
			}, {
				"act",
				"zf2",
				"act",
				"act",
				"act",
				"act",
				"act",
				"zf2",
				"act"
			}, {
				"act",
				"zf2",
				"act",
				"act",
				"act",
				"act",
				"act",
				"zf2",
				"act"
			}, {
				"act",
				"zf2",
				"zf2",
				"zf2",
				"zf2",
				"zf2",
				"zf2",
				"zf2",
				"act"
			}, {
				"sts|chs",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"sts|chs"
			}
		};
		
		
		// There is no JellyVictoryCondition here; besides moves and score, the goal is the candy
		// order built below.
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (45));	
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (20000));	
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());	
		// Thresholds 20000, 50000, 80000; the first again equals the score condition.
		VictoryConditionManager.SetStarsCondidion (20000, 50000, 80000);	
		
		// The order gets its element before it is registered, and the same instance is later
		// stored in settings.CandyOrderCondition. The manager and the settings therefore hold one
		// object reference, not two separate orders.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition ();
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.RedCandy, 90));
		
		VictoryConditionManager.AddVictoryCondition (candyOrderCondition);

		
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// ChocolateBlockerBooster is enabled only in the levels of this file that register a
		// CandyOrderVictoryCondition: 455, 444, 447 and 441.
		BoosterManager.SetBoosterState (ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		
		// Built after the order so that CandyOrderCondition can point at the instance already
		// registered above.
		GameLevelManagerScript.LevelSettings settings = new GameLevelManagerScript.LevelSettings ();
		settings.CandyOrderCondition = candyOrderCondition;
		// This is the only level in the file that sets the mystery candy fields, with a turn count
		// of 2.
		settings.produceMysteryCandies = true;
		settings.turnsToProduceMysteryCandy = 2;
		
		gameController.SetLevelSettings (9, 9, 7, bgrArray, objArray, settings);
	}
	
	/// <summary>
	/// The object grid is mirror-symmetric about column 4. Its background departs from CRn only on
	/// that axis, with "MCP" at row 4 and "Co" at row 8.
	/// </summary>
	public void LoadLevel_452 ()
	{
		string[,] bgrArray = new string[,] {{
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				"MCP",
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				"Co",
				CRn,
				CRn,
				CRn,
				CRn
			}
		};
		
		// "pri|dje" cells surround the single "mar" at row 4, column 4, which sits on the "MCP"
		// background. Row 0, column 4 is the only cell with three codes. "sto" cells border each
		// bottom corner on its two inner sides, and those corners hold plain "dje".
		string[,] objArray = new string[,] {{
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"pri|dje|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp"
			}, {
				"act",
				"pri|dje",
				"act",
				"act",
				"pri|dje",
				"act",
				"act",
				"pri|dje",
				"act"
			}, {
				"act",
				"act",
				"act",
				"pri|dje",
				"act",
				"pri|dje",
				"act",
				"act",
				"act"
			}, {
				"act",
				"act",
				"pri|dje",
				"pri|dje",
				"pri|dje",
				"pri|dje",
				"pri|dje",
				"act",
				"act"
			}, {
				"act",
				"pri|dje",
				"act",
				"pri|dje",
				"mar",
				"pri|dje",
				"act",
				"pri|dje",
				"act"
			}, {
				"act",
				"act",
				"pri|dje",
				"pri|dje",
				"pri|dje",
				"pri|dje",
				"pri|dje",
				"act",
				"act"
			}, {
				"pri|dje",
				"act",
				"act",
				"pri|dje",
				"act",
				"pri|dje",
				"act",
				"act",
				"pri|dje"
			}, {
				"sto",
				"sto",
				"act",
				"act",
				"pri|dje",
				"act",
				"act",
				"sto",
				"sto"
			}, {
				"dje",
				"sto",
				"pri|dje",
				"act",
				"act",
				"act",
				"pri|dje",
				"sto",
				"dje"
			}
		};
		
		
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());	
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (45));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (70000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());
		// Thresholds 70000, 110000, 150000, with the first matching the score condition.
		VictoryConditionManager.SetStarsCondidion (70000, 110000, 150000);

		
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings (9, 9, 7, bgrArray, objArray, new GameLevelManagerScript.LevelSettings () );
	}
	
	/// <summary>
	/// Every background cell is plain CRn, so the level's shape comes entirely from objArray.
	/// </summary>
	public void LoadLevel_442 ()
	{
		string[,] bgrArray = new string[,] {{
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}
		};
		
		// Every cell except "sto" and the centre includes "dje". The "sto" cells form a cross
		// around the "sts|chs" centre at row 4, column 4. Four identical 2 by 2 blocks, at rows
		// 1–2 and 6–7 and columns 1–2 and 6–7, each put "ulc" and "urc" on their top row and "dlc"
		// and "drc" below.
		string[,] objArray = new string[,] {{
				"dje|spp",
				"dje|spp",
				"dje|spp",
				"dje|spp",
				"dje|spp",
				"dje|spp",
				"dje|spp",
				"dje|spp",
				"dje|spp"
			}, {
				"dje",
				"ulc|dje",
				"urc|dje",
				"dje",
				"sto",
				"dje",
				"ulc|dje",
				"urc|dje",
				"dje"
			}, {
				"dje",
				"dlc|dje",
				"drc|dje",
				"dje",
				"sto",
				"dje",
				"dlc|dje",
				"drc|dje",
				"dje"
			}, {
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje"
			}, {
				"dje",
				"sto",
				"sto",
				"dje",
				"sts|chs",
				"dje",
				"sto",
				"sto",
				"dje"
			}, {
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje"
			}, {
				"dje",
				"ulc|dje",
				"urc|dje",
				"dje",
				"sto",
				"dje",
				"ulc|dje",
				"urc|dje",
				"dje"
			}, {
				"dje",
				"dlc|dje",
				"drc|dje",
				"dje",
				"sto",
				"dje",
				"dlc|dje",
				"drc|dje",
				"dje"
			}, {
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje"
			}
		};
		
		
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());	
		// 30 moves is the lowest move limit among these levels; the others use 40, 45 or 50.
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (30));	
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (100000));	
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());	
		// Thresholds 100000, 150000, 200000 rise in equal steps of 50000.
		VictoryConditionManager.SetStarsCondidion (100000, 150000, 200000);	
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		
		gameController.SetLevelSettings (9, 9, 6, bgrArray, objArray, new GameLevelManagerScript.LevelSettings () );
	}
	
	public void LoadLevel_448 ()
	{
		// Only row 8 differs from plain CRn. It alternates "MC_" + CRn on even columns with "Cc"
		// on odd columns.
		string[,] bgrArray = new string[,] {{
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				"MC_" + CRn,
				"Cc",
				"MC_" + CRn,
				"Cc",
				"MC_" + CRn,
				"Cc",
				"MC_" + CRn,
				"Cc",
				"MC_" + CRn
			}
		};
		
		// "sto" fills columns 1 and 7 in rows 0 to 5 and all of row 7, and those two row-0 columns
		// are the only row-0 cells without "spp". In row 6 ("tlp_0_") and row 8 ("tac_2_"), the
		// trailing number equals the column the cell is in, 0 to 8. The all-"sto" row lies between
		// them.
		string[,] objArray = new string[,] {{
				"dje|spp",
				"sto",
				"dje|spp",
				"dje|spp",
				"dje|spp",
				"dje|spp",
				"dje|spp",
				"sto",
				"dje|spp"
			}, {
				"dje",
				"sto",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"sto",
				"dje"
			}, {
				"dje",
				"sto",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"sto",
				"dje"
			}, {
				"dje",
				"sto",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"sto",
				"dje"
			}, {
				"dje",
				"sto",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"sto",
				"dje"
			}, {
				"dje",
				"sto",
				"dje",
				"dje",
				"dje",
				"dje",
				"dje",
				"sto",
				"dje"
			}, {
				"dje|tlp_0_0",
				"dje|tlp_0_1",
				"dje|tlp_0_2",
				"dje|tlp_0_3",
				"dje|tlp_0_4",
				"dje|tlp_0_5",
				"dje|tlp_0_6",
				"dje|tlp_0_7",
				"dje|tlp_0_8"
			}, {
				"sto",
				"sto",
				"sto",
				"sto",
				"sto",
				"sto",
				"sto",
				"sto",
				"sto"
			}, {
				"dje|tac_2_0",
				"dje|tac_2_1",
				"dje|tac_2_2",
				"dje|tac_2_3",
				"dje|tac_2_4",
				"dje|tac_2_5",
				"dje|tac_2_6",
				"dje|tac_2_7",
				"dje|tac_2_8"
			}
		};
		
		
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (120000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());
		// 120000 is the highest score floor in the file, with star steps to 200000 and 250000.
		VictoryConditionManager.SetStarsCondidion (120000, 200000, 250000);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings (9, 9, 6, bgrArray, objArray, new GameLevelManagerScript.LevelSettings () );
	}
	
	public void LoadLevel_444 ()
	{
		// "Co" forms two V shapes. The top one runs from row 1, columns 0 and 8, in to row 3,
		// columns 2 and 6. The bottom one runs from row 8 up to row 6 on the same columns. The
		// centre, row 4 column 4, has the "MC_" prefix.
		string[,] bgrArray = new string[,] {{
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				"Co",
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				"Co"
			}, {
				CRn,
				"Co",
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				"Co",
				CRn
			}, {
				CRn,
				CRn,
				"Co",
				CRn,
				CRn,
				CRn,
				"Co",
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				"MC_" + CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				"Co",
				CRn,
				CRn,
				CRn,
				"Co",
				CRn,
				CRn
			}, {
				CRn,
				"Co",
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				"Co",
				CRn
			}, {
				"Co",
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				"Co"
			}
		};
		
		// Every "Co" background cell holds plain "act" here, so the "act" diagonals in rows 1 to 3
		// and 6 to 8 follow the V shapes of bgrArray. "zef" appears only in rows 1 and 2, in two
		// groups of four mirrored about column 4. "pri" fills most of what remains.
		string[,] objArray = new string[,] {{
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp"
			}, {
				"act",
				"zef",
				"zef",
				"act",
				"act",
				"act",
				"zef",
				"zef",
				"act"
			}, {
				"pri",
				"act",
				"zef",
				"zef",
				"act",
				"zef",
				"zef",
				"act",
				"pri"
			}, {
				"pri",
				"pri",
				"act",
				"act",
				"act",
				"act",
				"act",
				"pri",
				"pri"
			}, {
				"pri",
				"pri",
				"pri",
				"act",
				"act",
				"act",
				"pri",
				"pri",
				"pri"
			}, {
				"pri",
				"pri",
				"pri",
				"act",
				"act",
				"act",
				"pri",
				"pri",
				"pri"
			}, {
				"pri",
				"pri",
				"act",
				"pri",
				"pri",
				"pri",
				"act",
				"pri",
				"pri"
			}, {
				"pri",
				"act",
				"pri",
				"pri",
				"pri",
				"pri",
				"pri",
				"act",
				"pri"
			}, {
				"act",
				"pri",
				"pri",
				"pri",
				"pri",
				"pri",
				"pri",
				"pri",
				"act"
			}
		};
		
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (60000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());
		// Thresholds step by exactly 100000: 60000, 160000, 260000.
		VictoryConditionManager.SetStarsCondidion (60000, 160000, 260000);
		
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition ();
		// The order counts 80 of the Striped type rather than a colour. It is registered and
		// shared with settings in the same way as in LoadLevel_455.
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 80));
		
		VictoryConditionManager.AddVictoryCondition (candyOrderCondition);

		
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		
		// Only CandyOrderCondition is assigned, so every other field keeps the value the
		// LevelSettings constructor gives it.
		GameLevelManagerScript.LevelSettings settings = new GameLevelManagerScript.LevelSettings ();
		settings.CandyOrderCondition = candyOrderCondition;
		
		gameController.SetLevelSettings (9, 9, 6, bgrArray, objArray, settings);
	}
	
	public void LoadLevel_447 ()
	{
		// Each of the thirteen "P" + CRn cells lines up with one of the thirteen "mar" cells in
		// objArray. The three "MC_" cells in row 6, at columns 1, 4 and 7, sit on that row's only
		// "act" cells.
		string[,] bgrArray = new string[,] {{
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				"P" + CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				"P" + CRn
			}, {
				CRn,
				"P" + CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				"P" + CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				"P" + CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				"MC_" + CRn,
				CRn,
				CRn,
				"MC_" + CRn,
				CRn,
				CRn,
				"MC_" + CRn,
				CRn
			}, {
				"P" + CRn,
				CRn,
				"P" + CRn,
				CRn,
				CRn,
				CRn,
				"P" + CRn,
				CRn,
				"P" + CRn
			}, {
				CRn,
				"P" + CRn,
				CRn,
				"P" + CRn,
				CRn,
				"P" + CRn,
				CRn,
				"P" + CRn,
				CRn
			}
		};
		
		// "zf4" fills most of rows 4 to 8 and the edges of rows 1 to 3 around the "mar" cells.
		// When a "mar" cell is moved, its "P" background must move with it to keep the one-to-one
		// match with bgrArray.
		string[,] objArray = new string[,] {{
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp"
			}, {
				"zf4",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"zf4"
			}, {
				"mar",
				"zf4",
				"act",
				"act",
				"act",
				"act",
				"act",
				"zf4",
				"mar"
			}, {
				"zf4",
				"mar",
				"zf4",
				"act",
				"act",
				"act",
				"zf4",
				"mar",
				"zf4"
			}, {
				"zf4",
				"zf4",
				"zf4",
				"zf4",
				"mar",
				"zf4",
				"zf4",
				"zf4",
				"zf4"
			}, {
				"zf4",
				"zf4",
				"zf4",
				"zf4",
				"zf4",
				"zf4",
				"zf4",
				"zf4",
				"zf4"
			}, {
				"zf4",
				"act",
				"zf4",
				"zf4",
				"act",
				"zf4",
				"zf4",
				"act",
				"zf4"
			}, {
				"mar",
				"zf4",
				"mar",
				"zf4",
				"zf4",
				"zf4",
				"mar",
				"zf4",
				"mar"
			}, {
				"zf4",
				"mar",
				"zf4",
				"mar",
				"zf4",
				"mar",
				"zf4",
				"mar",
				"zf4"
			}
		};
		
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (35000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());
		// Thresholds 35000, 120000, 150000; the first matches the score condition on the line
		// above.
		VictoryConditionManager.SetStarsCondidion (35000, 120000, 150000);		
		
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition ();
		// A single element asks for 28 of the Packed type, added before the condition is
		// registered.
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed, 28));
		
		VictoryConditionManager.AddVictoryCondition (candyOrderCondition);
		
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		
		GameLevelManagerScript.LevelSettings settings = new GameLevelManagerScript.LevelSettings ();
		settings.CandyOrderCondition = candyOrderCondition;
		
		gameController.SetLevelSettings (9, 9, 6, bgrArray, objArray, settings);
	}
	
	/// <summary>
	/// The only level here built around CherryVictoryCondition. It registers no
	/// BombVictoryCondition and never sets BombChillerBooster.
	/// </summary>
	public void LoadLevel_451 ()
	{
		// Apart from "Ch" at the two top corners, row 0 columns 0 and 8, every cell is plain CRn.
		string[,] bgrArray = new string[,] {{
				"Ch",
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				"Ch"
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}
		};
		
		// Columns 1 and 7 are "sts|chs" from top to bottom and columns 2 and 6 are "zf2", and
		// these four columns sit between the outer columns 0 and 8 and the middle three. Each
		// outer column starts with "can_d_0_100" on the "Ch" cell in row 0 and ends with "dmt" in
		// row 8.
		string[,] objArray = new string[,] {{
				"act|can_d_0_100|spp",
				"sts|chs",
				"zf2|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"zf2|spp",
				"sts|chs",
				"act|can_d_0_100|spp"
			}, {
				"act",
				"sts|chs",
				"zf2",
				"act",
				"act",
				"act",
				"zf2",
				"sts|chs",
				"act"
			}, {
				"act",
				"sts|chs",
				"zf2",
				"act",
				"act",
				"act",
				"zf2",
				"sts|chs",
				"act"
			}, {
				"act",
				"sts|chs",
				"zf2",
				"act",
				"act",
				"act",
				"zf2",
				"sts|chs",
				"act"
			}, {
				"act",
				"sts|chs",
				"zf2",
				"act",
				"act",
				"act",
				"zf2",
				"sts|chs",
				"act"
			}, {
				"act",
				"sts|chs",
				"zf2",
				"act",
				"act",
				"act",
				"zf2",
				"sts|chs",
				"act"
			}, {
				"act",
				"sts|chs",
				"zf2",
				"act",
				"act",
				"act",
				"zf2",
				"sts|chs",
				"act"
			}, {
				"act",
				"sts|chs",
				"zf2",
				"act",
				"act",
				"act",
				"zf2",
				"sts|chs",
				"act"
			}, {
				"dmt|act",
				"sts|chs",
				"zf2",
				"act",
				"act",
				"act",
				"zf2",
				"sts|chs",
				"dmt|act"
			}
		};
		
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition (6, 2));		
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (60000));
		// Thresholds 60000, 120000, 160000, with the first matching the score condition.
		VictoryConditionManager.SetStarsCondidion (60000, 120000, 160000);
		
		
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		
		// The third argument, 5, is the lowest in this file.
		gameController.SetLevelSettings (9, 9, 5, bgrArray, objArray, new GameLevelManagerScript.LevelSettings () );
	}
	
	/// <summary>
	/// The only level here that orders several candy types at once and configures bomb production.
	/// </summary>
	public void LoadLevel_441 ()
	{
		// Column 0 from row 0 to row 5 and row 8 from column 3 to column 8 alternate "MCP" and
		// "HC_" + CRn, and each of those cells holds "mar" in objArray. "BB_15_" + CRn sits on
		// columns 2, 4, 6 and 8 of rows 0, 2, 4 and 6, and every one of those objArray entries
		// contains "act".
		string[,] bgrArray = new string[,] {{
				"MCP",
				CRn,
				"BB_15_" + CRn,
				CRn,
				"BB_15_" + CRn,
				CRn,
				"BB_15_" + CRn,
				CRn,
				"BB_15_" + CRn
			}, {
				"HC_" + CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				"MCP",
				CRn,
				"BB_15_" + CRn,
				CRn,
				"BB_15_" + CRn,
				CRn,
				"BB_15_" + CRn,
				CRn,
				"BB_15_" + CRn
			}, {
				"HC_" + CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				"MCP",
				CRn,
				"BB_15_" + CRn,
				CRn,
				"BB_15_" + CRn,
				CRn,
				"BB_15_" + CRn,
				CRn,
				"BB_15_" + CRn
			}, {
				"HC_" + CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				"BB_15_" + CRn,
				CRn,
				"BB_15_" + CRn,
				CRn,
				"BB_15_" + CRn,
				CRn,
				"BB_15_" + CRn
			}, {
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn,
				CRn
			}, {
				CRn,
				CRn,
				CRn,
				"HC_" + CRn,
				"MCP",
				"HC_" + CRn,
				"MCP",
				"HC_" + CRn,
				"MCP"
			}
		};
		
		// "sto" fills column 1 from row 0 to row 5, row 6 columns 0 and 1, row 8 columns 0 to 2,
		// and all of row 7. As in LoadLevel_448, the trailing numbers of "tlp_0_" in row 6 and
		// "tac_2_" in row 8 equal the cell's column, here only for columns 3 to 8.
		string[,] objArray = new string[,] {{
				"mar|spp",
				"sto",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp"
			}, {
				"mar",
				"sto",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			}, {
				"mar",
				"sto",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			}, {
				"mar",
				"sto",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			}, {
				"mar",
				"sto",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			}, {
				"mar",
				"sto",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			}, {
				"sto",
				"sto",
				"act",
				"act|tlp_0_3",
				"act|tlp_0_4",
				"act|tlp_0_5",
				"act|tlp_0_6",
				"act|tlp_0_7",
				"act|tlp_0_8"
			}, {
				"sto",
				"sto",
				"sto",
				"sto",
				"sto",
				"sto",
				"sto",
				"sto",
				"sto"
			}, {
				"sto",
				"sto",
				"sto",
				"mar|tac_2_3",
				"mar|tac_2_4",
				"mar|tac_2_5",
				"mar|tac_2_6",
				"mar|tac_2_7",
				"mar|tac_2_8"
			}
		};
		
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (50000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());
		// The widest star spread in the file: 450000 separates the first threshold, 50000, from
		// the third, 500000.
		VictoryConditionManager.SetStarsCondidion (50000, 300000, 500000);
		
		// Three elements of 120 each, for red, blue and brown. This is the only multi-element
		// order in the file, and all three are added before the condition is registered.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition ();
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.RedCandy, 120));
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 120));
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BrownCandy, 120));
		
		VictoryConditionManager.AddVictoryCondition (candyOrderCondition);
		
		
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		
		GameLevelManagerScript.LevelSettings settings = new GameLevelManagerScript.LevelSettings ();
		settings.CandyOrderCondition = candyOrderCondition;
		// Bomb production is set only in this level, with a cap of 200, a timer value of 15 and a
		// turn count of 0. It sits alongside the shared candy order in the same settings object.
		settings.produceBombCandies = true;
		settings.maxCountOfBombCandiesInTheField = 200;
		settings.bombTimerInitialValue = 15;
		settings.turnsToProduceBomb = 0;
		gameController.SetLevelSettings (9, 9, 6, bgrArray, objArray, settings);
	}
}
