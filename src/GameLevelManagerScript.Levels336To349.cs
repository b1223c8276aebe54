/*
 * Sets up a series of 9 by 9 puzzle levels, one public method per level. Each method obtains two
 * string grids of the same shape, registers win conditions and star thresholds with
 * VictoryConditionManager, and switches boosters on or off through BoosterManager. It then
 * finishes by handing the grids, a per-level number and a LevelSettings object to the
 * gameController field through SetLevelSettings. The methods keep no state of their own between
 * calls. Where a level has a candy order, one CandyOrderVictoryCondition instance is both
 * registered as a victory condition and stored on LevelSettings.CandyOrderCondition.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
	/// <summary>
	/// Builds level 337 with four conditions: Jelly, a 30-move limit, a 35000 score target and
	/// Bomb. Both grids are written out in full, and the third argument given to SetLevelSettings
	/// is 6.
	/// </summary>
	public void LoadLevel_337()
	{
		// First grid. The outer braces are rows (GetLength(0) is 9) and each inner brace holds the
		// 9 columns. A string[,] initializer needs rows of equal length, so adding or dropping one
		// entry in a row is a compile error, not a ragged board. Here rows 6 to 8 hold HC_Rn in
		// columns 0–2 and 6–8 and SHRn in column 4, with Rn in columns 3 and 5.
		string[,] array = new string[,]
		{
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"HC_Rn",
				"HC_Rn",
				"HC_Rn",
				"Rn",
				"SHRn",
				"Rn",
				"HC_Rn",
				"HC_Rn",
				"HC_Rn"
			},
			{
				"HC_Rn",
				"HC_Rn",
				"HC_Rn",
				"Rn",
				"SHRn",
				"Rn",
				"HC_Rn",
				"HC_Rn",
				"HC_Rn"
			},
			{
				"HC_Rn",
				"HC_Rn",
				"HC_Rn",
				"Rn",
				"SHRn",
				"Rn",
				"HC_Rn",
				"HC_Rn",
				"HC_Rn"
			}
		};
		// Second grid, the same 9 by 9 shape. A cell may hold several tokens joined with '|'. Row
		// 4 carries tlp tokens and row 6 carries tac tokens, both in columns 0–2 and 6–8. Row 5 is
		// sto across the width, and sto continues down columns 3 and 5 beside the column 4 cells
		// that carry mar and a can_b token.
		string[,] array2 = new string[,]
		{
			{
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act|tlp_2_0",
				"act|tlp_2_1",
				"act|tlp_2_2",
				"act",
				"act",
				"act",
				"act|tlp_2_6",
				"act|tlp_2_7",
				"act|tlp_2_8"
			},
			{
				"sto",
				"sto",
				"sto",
				"sto",
				"sto",
				"sto",
				"sto",
				"sto",
				"sto"
			},
			{
				"mar|dje|tac_4_0",
				"mar|dje|tac_4_1",
				"mar|dje|tac_4_2",
				"sto",
				"mar|can_b_0_100_5",
				"sto",
				"mar|dje|tac_4_6",
				"mar|dje|tac_4_7",
				"mar|dje|tac_4_8"
			},
			{
				"mar|dje",
				"mar|dje",
				"mar|dje",
				"sto",
				"mar",
				"sto",
				"mar|dje",
				"mar|dje",
				"mar|dje"
			},
			{
				"mar|dje",
				"mar|dje",
				"mar|dje",
				"sto",
				"mar",
				"sto",
				"mar|dje",
				"mar|dje",
				"mar|dje"
			}
		};
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		// The score target matches the first star threshold two lines below (35000). Every level
		// in this class keeps that pairing.
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		// The thresholds rise from left to right: 35000, 75000, 105000.
		VictoryConditionManager.SetStarsCondidion(35000, 75000, 105000);
		// Boosters are switched by their ClassName key. BombChillerBooster is enabled here and in
		// each level of this class that registers a BombVictoryCondition. The levels without one
		// do not touch it.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// Add5SecondBooster is explicitly turned off in every move-limited level here. Only the
		// timed level 338 turns it on.
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		// SetLevelSettings comes last, after the conditions and boosters are in place. Its first
		// two arguments are both 9, and every grid here is square, so these calls alone do not
		// show which is which. No candy order exists, so a default LevelSettings with no property
		// assigned is passed.
		gameController.SetLevelSettings(9, 9, 6, array, array2, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Builds level 339, a 40-move candy-order level asking for 6 MegaCandy. It registers no Jelly
	/// or Bomb condition and uses no BombChillerBooster.
	/// </summary>
	public void LoadLevel_339()
	{
		// Column 4 is Cc in every row. Rows 0–2 end in three Em cells, and row 8 ends in three MCP
		// cells, all in columns 6–8.
		string[,] array = new string[,]
		{
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Cc",
				"Rn",
				"Em",
				"Em",
				"Em"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Cc",
				"Rn",
				"Em",
				"Em",
				"Em"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Cc",
				"Rn",
				"Em",
				"Em",
				"Em"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Cc",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Cc",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Cc",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Cc",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Cc",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Cc",
				"Rn",
				"MCP",
				"MCP",
				"MCP"
			}
		};
		// Column 4 is act in every row, topped by a can_c token, and columns 3 and 5 are sto from
		// top to bottom. Row 0 carries tac tokens in columns 6–8 and row 8 carries tlp tokens in
		// columns 0–2. zf2 fills rows 4–8 on the left and rows 3–7 on the right, and mar sits
		// under the MCP cells in row 8.
		string[,] array2 = new string[,]
		{
			{
				"act|spp",
				"act|spp",
				"act|spp",
				"sto",
				"act|can_c_0_100",
				"sto",
				"act|tac_0_0",
				"act|tac_0_1",
				"act|tac_0_2"
			},
			{
				"act",
				"act",
				"act",
				"sto",
				"act",
				"sto",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"sto",
				"act",
				"sto",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"sto",
				"act",
				"sto",
				"zf2",
				"zf2",
				"zf2"
			},
			{
				"zf2",
				"zf2",
				"zf2",
				"sto",
				"act",
				"sto",
				"zf2",
				"zf2",
				"zf2"
			},
			{
				"zf2",
				"zf2",
				"zf2",
				"sto",
				"act",
				"sto",
				"zf2",
				"zf2",
				"zf2"
			},
			{
				"zf2",
				"zf2",
				"zf2",
				"sto",
				"act",
				"sto",
				"zf2",
				"zf2",
				"zf2"
			},
			{
				"zf2",
				"zf2",
				"zf2",
				"sto",
				"act",
				"sto",
				"zf2",
				"zf2",
				"zf2"
			},
			{
				"zf2|tlp_8_6",
				"zf2|tlp_8_7",
				"zf2|tlp_8_8",
				"sto",
				"act",
				"sto",
				"mar",
				"mar",
				"mar"
			}
		};
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		// In this level the star thresholds are set before the candy order is registered. Where
		// SetStarsCondidion falls among the AddVictoryCondition calls differs from level to level
		// in this class.
		VictoryConditionManager.SetStarsCondidion(10000, 45000, 65000);
		// One order object is built, filled, registered, and then stored on
		// levelSettings.CandyOrderCondition. The victory list and the level settings therefore
		// refer to the same instance.
		CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
		candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 6));
		VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// ChocolateBlockerBooster is set only in the candy-order levels of this class: 339, 342,
		// 344 and 348.
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		// This LevelSettings is kept in a variable, unlike in the plain levels, so that
		// CandyOrderCondition can be assigned before the object goes to SetLevelSettings.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		levelSettings.CandyOrderCondition = candyOrderVictoryCondition;
		gameController.SetLevelSettings(9, 9, 5, array, array2, levelSettings);
	}

	/// <summary>
	/// Builds level 349 with the same four-condition pattern as 337: Jelly, a 25-move limit, a
	/// 40000 score target and Bomb. The third argument to SetLevelSettings is 7.
	/// </summary>
	public void LoadLevel_349()
	{
		// Only rows 4 and 5 differ from plain Rn. JF_Rn sits at columns 2, 4 and 6 in row 4 and at
		// columns 1, 3, 5 and 7 in row 5.
		string[,] array = new string[,]
		{
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"JF_Rn",
				"Rn",
				"JF_Rn",
				"Rn",
				"JF_Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"JF_Rn",
				"Rn",
				"JF_Rn",
				"Rn",
				"JF_Rn",
				"Rn",
				"JF_Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			}
		};
		// Row 0 columns 3–5 add pri and dje to spp. In rows 4–5, mar|dje falls exactly on the
		// JF_Rn cells of the first grid, with bare dje at row 4's end columns. Rows 6–8 form a
		// checkerboard in which jel cells alternate with sto, carrying zf3, zf4 and zf5 by row.
		string[,] array2 = new string[,]
		{
			{
				"act|spp",
				"act|spp",
				"act|spp",
				"pri|dje|spp",
				"pri|dje|spp",
				"pri|dje|spp",
				"act|spp",
				"act|spp",
				"act|spp"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"dje",
				"act",
				"mar|dje",
				"act",
				"mar|dje",
				"act",
				"mar|dje",
				"act",
				"dje"
			},
			{
				"act",
				"mar|dje",
				"act",
				"mar|dje",
				"act",
				"mar|dje",
				"act",
				"mar|dje",
				"act"
			},
			{
				"zf3|jel",
				"sto",
				"zf3|jel",
				"sto",
				"zf3|jel",
				"sto",
				"zf3|jel",
				"sto",
				"zf3|jel"
			},
			{
				"sto",
				"zf4|jel",
				"sto",
				"zf4|jel",
				"sto",
				"zf4|jel",
				"sto",
				"zf4|jel",
				"sto"
			},
			{
				"zf5|jel",
				"sto",
				"zf5|jel",
				"sto",
				"zf5|jel",
				"sto",
				"zf5|jel",
				"sto",
				"zf5|jel"
			}
		};
		// The conditions are added in the same order as in level 337, and the star thresholds
		// (40000, 50000, 65000) begin at the score target.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(40000, 50000, 65000);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings(9, 9, 7, array, array2, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Builds level 338, the only timed level in this class. TimeVictoryCondition takes 180f as a
	/// float, and no Moves condition is registered.
	/// </summary>
	public void LoadLevel_338()
	{
		// Row 5 is all Em and rows 6–7 are all Co. Rows 0–4 and row 8 are Rn.
		string[,] array = new string[,]
		{
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em"
			},
			{
				"Co",
				"Co",
				"Co",
				"Co",
				"Co",
				"Co",
				"Co",
				"Co",
				"Co"
			},
			{
				"Co",
				"Co",
				"Co",
				"Co",
				"Co",
				"Co",
				"Co",
				"Co",
				"Co"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			}
		};
		// Row 4 is zef across the full width, directly above the Em row of the first grid. Row 8
		// carries sts|chs in every column.
		string[,] array2 = new string[,]
		{
			{
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"zef",
				"zef",
				"zef",
				"zef",
				"zef",
				"zef",
				"zef",
				"zef",
				"zef"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"sts|chs",
				"sts|chs",
				"sts|chs",
				"sts|chs",
				"sts|chs",
				"sts|chs",
				"sts|chs",
				"sts|chs",
				"sts|chs"
			}
		};
		VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(180f));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.SetStarsCondidion(30000, 45000, 60000);
		// With a time limit in place of a move limit, Add5MovesBooster is off and
		// Add5SecondBooster is on. This is the reverse of every other level here.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
		gameController.SetLevelSettings(9, 9, 7, array, array2, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Builds level 346, a 40-move cherry level. CherryVictoryCondition gets (2, 1), and the first
	/// grid holds a single Ch cell at row 0, column 6.
	/// </summary>
	public void LoadLevel_346()
	{
		string[,] array = new string[,]
		{
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Ch",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			}
		};
		// Column 4 is sto from top to bottom. Rows 2–8 of columns 0–3 are layered zf1, zf2, zf3
		// and zf5 cells, with dmt along the bottom row beneath them. Row 0 columns 0–2 carry tac
		// tokens and row 8 columns 5–8 carry tlp tokens.
		string[,] array2 = new string[,]
		{
			{
				"act|tac_0_6",
				"act|tac_0_7",
				"act|tac_0_8",
				"act|spp",
				"sto",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"sto",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"zf1",
				"zf1",
				"zf1",
				"zf1",
				"sto",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"zf1",
				"zf3",
				"zf3",
				"zf1",
				"sto",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"zf2",
				"zf1",
				"zf1",
				"zf2",
				"sto",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"zf2",
				"zf2",
				"zf2",
				"zf2",
				"sto",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"zf2",
				"zf5",
				"zf5",
				"zf2",
				"sto",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"zf2",
				"zf5",
				"zf5",
				"zf2",
				"sto",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"zf2|dmt",
				"zf2|dmt",
				"zf2|dmt",
				"zf2|dmt",
				"sto",
				"act|tlp_8_0",
				"act|tlp_8_1",
				"act|tlp_8_2",
				"act|tlp_8_3"
			}
		};
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2, 1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		// The thresholds 20000, 90000 and 115000 are set before BombVictoryCondition is added on
		// the next line, the same order used in level 341.
		VictoryConditionManager.SetStarsCondidion(20000, 90000, 115000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings(9, 9, 5, array, array2, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Builds level 348: a 50-move level with Bomb and a candy order for 20 Striped, 80 GreenCandy
	/// and 80 YellowCandy.
	/// </summary>
	public void LoadLevel_348()
	{
		// Columns 1, 4 and 7 carry special cells in rows 6–8: MC_Rn in rows 6 and 8, and BB_30_Rn
		// between them in row 7.
		string[,] array = new string[,]
		{
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"MC_Rn",
				"Rn",
				"Rn",
				"MC_Rn",
				"Rn",
				"Rn",
				"MC_Rn",
				"Rn"
			},
			{
				"Rn",
				"BB_30_Rn",
				"Rn",
				"Rn",
				"BB_30_Rn",
				"Rn",
				"Rn",
				"BB_30_Rn",
				"Rn"
			},
			{
				"Rn",
				"MC_Rn",
				"Rn",
				"Rn",
				"MC_Rn",
				"Rn",
				"Rn",
				"MC_Rn",
				"Rn"
			}
		};
		// Columns 1, 4 and 7 have pri at row 3, zf2 at row 4, zf3 at row 5 and act in rows 6–8
		// under the special cells. The other six columns step down one row later, with pri at row
		// 4, zf2 at row 5 and zf3 in rows 6–8.
		string[,] array2 = new string[,]
		{
			{
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"pri",
				"act",
				"act",
				"pri",
				"act",
				"act",
				"pri",
				"act"
			},
			{
				"pri",
				"zf2",
				"pri",
				"pri",
				"zf2",
				"pri",
				"pri",
				"zf2",
				"pri"
			},
			{
				"zf2",
				"zf3",
				"zf2",
				"zf2",
				"zf3",
				"zf2",
				"zf2",
				"zf3",
				"zf2"
			},
			{
				"zf3",
				"act",
				"zf3",
				"zf3",
				"act",
				"zf3",
				"zf3",
				"act",
				"zf3"
			},
			{
				"zf3",
				"act",
				"zf3",
				"zf3",
				"act",
				"zf3",
				"zf3",
				"act",
				"zf3"
			},
			{
				"zf3",
				"act",
				"zf3",
				"zf3",
				"act",
				"zf3",
				"zf3",
				"act",
				"zf3"
			}
		};
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.SetStarsCondidion(30000, 90000, 110000);
		// The three elements go into one order object. Each AddCandyOrderElement call passes a
		// candy type and a number, and the object is then registered and shared with
		// levelSettings.
		CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
		candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 20));
		candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, 80));
		candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.YellowCandy, 80));
		VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		levelSettings.CandyOrderCondition = candyOrderVictoryCondition;
		gameController.SetLevelSettings(9, 9, 7, array, array2, levelSettings);
	}

	/// <summary>
	/// Builds level 336: Jelly, 50 moves, a 50000 score target and Bomb. Its thresholds of 50000,
	/// 100000 and 120000 are the highest in this class.
	/// </summary>
	public void LoadLevel_336()
	{
		// JF_Rn sits only in the two top corners and at columns 3 and 5 of the bottom row. Every
		// other cell is Rn.
		string[,] array = new string[,]
		{
			{
				"JF_Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"JF_Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"JF_Rn",
				"Rn",
				"JF_Rn",
				"Rn",
				"Rn",
				"Rn"
			}
		};
		// mar|spp covers the top-corner JF_Rn cells and mar|dje the bottom-row ones. Rows 5–8 hold
		// zf1 and zf2 blocks carrying dje, divided by sto in columns 2 and 6, with a sto-filled
		// row 5 on both sides. The side blocks in row 6 also carry spp.
		string[,] array2 = new string[,]
		{
			{
				"mar|spp",
				"sto",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"sto",
				"mar|spp"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"sto",
				"sto",
				"sto",
				"zf2|dje",
				"zf2|dje",
				"zf2|dje",
				"sto",
				"sto",
				"sto"
			},
			{
				"zf1|dje|spp",
				"zf1|dje|spp",
				"sto",
				"zf2|dje",
				"zf2|dje",
				"zf2|dje",
				"sto",
				"zf1|dje|spp",
				"zf1|dje|spp"
			},
			{
				"zf1|dje",
				"zf1|dje",
				"sto",
				"zf2|dje",
				"zf2|dje",
				"zf2|dje",
				"sto",
				"zf1|dje",
				"zf1|dje"
			},
			{
				"zf1|dje",
				"zf1|dje",
				"sto",
				"mar|dje",
				"zf2|dje",
				"mar|dje",
				"sto",
				"zf1|dje",
				"zf1|dje"
			}
		};
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(50000, 100000, 120000);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings(9, 9, 6, array, array2, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Builds level 342. The first grid comes from this.GenArray() rather than from a literal, so
	/// only the second grid is written out here. SetLevelSettings is still given 9 and 9.
	/// </summary>
	public void LoadLevel_342()
	{
		string[,] array = this.GenArray();
		// Every cell is act except a 3 by 3 block in columns 3–5 of rows 6–8. That block has zf2
		// in its corners, zf3 on its edges and sts|chs at its centre.
		string[,] array2 = new string[,]
		{
			{
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"zf2",
				"zf3",
				"zf2",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"zf3",
				"sts|chs",
				"zf3",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"zf2",
				"zf3",
				"zf2",
				"act",
				"act",
				"act"
			}
		};
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		VictoryConditionManager.SetStarsCondidion(10000, 50000, 70000);
		// The order asks for 2 MegaCandy and 10 Packed. This level uses no Bomb condition and no
		// BombChillerBooster.
		CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
		candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 2));
		candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed, 10));
		VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		levelSettings.CandyOrderCondition = candyOrderVictoryCondition;
		gameController.SetLevelSettings(9, 9, 7, array, array2, levelSettings);
	}

	/// <summary>
	/// Builds level 341, a 50-move cherry level. CherryVictoryCondition gets (2, 2), and the first
	/// grid has a Ch cell in each top corner.
	/// </summary>
	public void LoadLevel_341()
	{
		// Most of the board is Em. Only row 0, columns 3 and 5 of row 1, and a BB_10_Rn cell at
		// row 8 column 4 hold other codes.
		string[,] array = new string[,]
		{
			{
				"Ch",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Ch"
			},
			{
				"Em",
				"Em",
				"Em",
				"Rn",
				"Em",
				"Rn",
				"Em",
				"Em",
				"Em"
			},
			{
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em"
			},
			{
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em"
			},
			{
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em"
			},
			{
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em"
			},
			{
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em"
			},
			{
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em",
				"Em"
			},
			{
				"Em",
				"Em",
				"Em",
				"Em",
				"BB_10_Rn",
				"Em",
				"Em",
				"Em",
				"Em"
			}
		};
		// can_d tokens sit over the two Ch corners. Columns 0 and 8 are zf3 from row 1 down, zf2
		// cells are scattered inside them, and dmt runs along all of row 8.
		string[,] array2 = new string[,]
		{
			{
				"act|can_d_0_100",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|spp",
				"act|can_d_0_100"
			},
			{
				"zf3",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"zf3"
			},
			{
				"zf3",
				"zf2",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"zf3"
			},
			{
				"zf3",
				"act",
				"act",
				"zf2",
				"zf2",
				"zf2",
				"act",
				"zf2",
				"zf3"
			},
			{
				"zf3",
				"zf2",
				"act",
				"act",
				"zf2",
				"act",
				"act",
				"act",
				"zf3"
			},
			{
				"zf3",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"zf2",
				"zf3"
			},
			{
				"zf3",
				"zf2",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"zf3"
			},
			{
				"zf3",
				"act",
				"act",
				"zf2",
				"zf2",
				"zf2",
				"act",
				"zf2",
				"zf3"
			},
			{
				"zf3|dmt",
				"act|dmt",
				"act|dmt",
				"zf2|dmt",
				"act|dmt",
				"zf2|dmt",
				"act|dmt",
				"act|dmt",
				"zf3|dmt"
			}
		};
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		// As in level 346, the thresholds (20000, 55000, 80000) are set before
		// BombVictoryCondition is added.
		VictoryConditionManager.SetStarsCondidion(20000, 55000, 80000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings(9, 9, 7, array, array2, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Builds level 344: 45 moves, a 10000 score target, Bomb and an order for 2 MegaCandy. Its
	/// thresholds of 10000, 20000 and 30000 are the narrowest spread in this class.
	/// </summary>
	public void LoadLevel_344()
	{
		// Co fills columns 3–5 of row 0, and HC_Rn sits at both edges of rows 4, 6 and 8.
		string[,] array = new string[,]
		{
			{
				"Rn",
				"Rn",
				"Rn",
				"Co",
				"Co",
				"Co",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"HC_Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"HC_Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"HC_Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"HC_Rn"
			},
			{
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn"
			},
			{
				"HC_Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"Rn",
				"HC_Rn"
			}
		};
		// Row 0 puts can_c tokens over the Co cells and sts|chs beside them at columns 2 and 6.
		// Down columns 0 and 8, mar|can_b_0_100_10 lines up with the HC_Rn cells of the first
		// grid, and sto fills the rows between them (3, 5 and 7).
		string[,] array2 = new string[,]
		{
			{
				"act|spp",
				"act|spp",
				"sts|chs",
				"act|can_c_0_100",
				"act|can_c_0_100",
				"act|can_c_0_100",
				"sts|chs",
				"act|spp",
				"act|spp"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act"
			},
			{
				"sto",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"sto"
			},
			{
				"mar|can_b_0_100_10",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"mar|can_b_0_100_10"
			},
			{
				"sto",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"sto"
			},
			{
				"mar|can_b_0_100_10",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"mar|can_b_0_100_10"
			},
			{
				"sto",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"sto"
			},
			{
				"mar|can_b_0_100_10",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"act",
				"mar|can_b_0_100_10"
			}
		};
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(10000, 20000, 30000);
		CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
		candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 2));
		VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		// As in the other candy-order levels, the order object is placed on levelSettings before
		// the final call.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		levelSettings.CandyOrderCondition = candyOrderVictoryCondition;
		gameController.SetLevelSettings(9, 9, 7, array, array2, levelSettings);
	}
}
