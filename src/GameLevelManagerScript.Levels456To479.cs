/*
 * Nine level loaders each build one fixed 9-by-9 board as two parallel string grids, indexed [row,
 * column]: one of candy codes and one of tile codes. Each loader passes both grids to
 * gameController.SetLevelSettings as its last step. Before that call, each loader registers its
 * victory conditions with VictoryConditionManager, sets three score thresholds with
 * SetStarsCondidion, and switches named boosters on or off through BoosterManager. The loaders
 * share nothing except these managers and the gameController field, and none reads another's
 * grids. Loaders 456 and 479 also build a CandyOrderVictoryCondition, which they both register and
 * store on the LevelSettings they pass.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
	/// <summary>
	/// Builds a board of alternating candy columns and registers three conditions:
	/// JellyVictoryCondition, a MovesVictoryCondition of 40 and a ScoresVictoryCondition of 60000.
	/// </summary>
	public void LoadLevel_470()
	{
		// Every row is identical: CRn sits in the even columns 0, 2, 4, 6 and 8, and "Cc" in the
		// odd columns 1, 3, 5 and 7. That gives the 9 rows and 9 columns that SetLevelSettings is
		// told about below.
		string[,] targetBoardCandyData = new string[,]
			{
				{ CRn,  "Cc",  CRn,  "Cc",   CRn, "Cc",  CRn, "Cc",  CRn },
				{ CRn,  "Cc",  CRn,  "Cc",   CRn, "Cc",  CRn, "Cc",  CRn },
				{ CRn,  "Cc",  CRn,  "Cc",   CRn, "Cc",  CRn, "Cc",  CRn },
				{ CRn,  "Cc",  CRn,  "Cc",   CRn, "Cc",  CRn, "Cc",  CRn },
				{ CRn,  "Cc",  CRn,  "Cc",   CRn, "Cc",  CRn, "Cc",  CRn },
				{ CRn,  "Cc",  CRn,  "Cc",   CRn, "Cc",  CRn, "Cc",  CRn },
				{ CRn,  "Cc",  CRn,  "Cc",   CRn, "Cc",  CRn, "Cc",  CRn },
				{ CRn,  "Cc",  CRn,  "Cc",   CRn, "Cc",  CRn, "Cc",  CRn },
				{ CRn,  "Cc",  CRn,  "Cc",   CRn, "Cc",  CRn, "Cc",  CRn }
			};

		// A tile code may join several tokens with '|'. Columns 0, 4 and 8 hold
		// "can_c_0_100|zf3|spp" in row 0 and "dje" in rows 1 to 8. Columns 2 and 6 have "sto" at
		// row 4, "can_c_0_100|zf3|dje" at row 5 and "dje" below that. The layout mirrors around
		// column 4, and every cell in row 0 includes "spp".
		string[,] targetBoardTileData = new string[,]
			{
				{ "can_c_0_100|zf3|spp",  "act|spp",  "act|spp",  "act|spp",     "can_c_0_100|zf3|spp",     "act|spp",  "act|spp",  "act|spp",    "can_c_0_100|zf3|spp" },
				{ "dje",  "act",        "act",        "act",       "dje",             "act",      "act",      "act",     "dje"             },
				{ "dje",  "act",        "act",        "act",       "dje",             "act",      "act",      "act",     "dje"             },
				{ "dje",  "act",        "act",        "act",       "dje",             "act",      "act",      "act",     "dje"             },
				{ "dje",  "act",        "sto",        "act",       "dje",             "act",      "sto",      "act",     "dje"             },
				{ "dje",  "act",        "can_c_0_100|zf3|dje",        "act",       "dje",             "act",      "can_c_0_100|zf3|dje",      "act",     "dje"             },
				{ "dje",  "act",        "dje",        "act",       "dje",             "act",      "dje",      "act",     "dje"             },
				{ "dje",  "act",        "dje",        "act",       "dje",             "act",      "dje",      "act",     "dje"             },
				{ "dje",  "act",        "dje",        "act",       "dje",             "act",      "dje",      "act",     "dje"             }
			};

		// The score given to ScoresVictoryCondition here, 60000, is also the first threshold
		// passed to SetStarsCondidion. Every loader here keeps those two numbers equal.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));

		// The thresholds rise from 60000 to 110000 to 140000. In every loader here the three
		// values passed to this call are in ascending order.
		VictoryConditionManager.SetStarsCondidion(60000, 110000, 140000);

		// Each loader sets the states it cares about explicitly: these five boosters on and
		// Add5SecondBooster off, the same as in every loader here. Boosters not named, such as
		// BombChillerBooster and ChocolateBlockerBooster, are left untouched by this method.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The first two arguments match the 9 rows and 9 columns of both grids. The third argument
		// is 6 here and ranges from 5 to 7 across the loaders. A new LevelSettings is passed
		// without assigning CandyOrderCondition, because this loader builds no candy order.
		gameController.SetLevelSettings(9, 9, 6, targetBoardCandyData, targetBoardTileData,new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Splits the board into an upper area and a lower area, divided by "sto" tiles along row 4 and
	/// down column 4. A candy-order goal is added alongside the moves and score conditions.
	/// </summary>
	public void LoadLevel_456()
	{
		// Rows 0 to 4, and column 4 in every row, are CRn throughout. Rows 5 to 8 hold "HC_Rn" on
		// both sides of column 4, and row 8 places "MCP" at columns 0, 3, 5 and 8, mirrored around
		// column 4.
		string[,] targetBoardCandyData = new string[,]
		{
			{ CRn,  CRn,  CRn,    CRn,   CRn,     CRn,   CRn, CRn,   CRn },
			{ CRn,  CRn, CRn,     CRn,      CRn,     CRn,   CRn, CRn,    CRn },
			{ CRn,  CRn, CRn,     CRn,      CRn,     CRn,   CRn, CRn,    CRn },
			{ CRn,  CRn, CRn,     CRn,      CRn,     CRn,   CRn, CRn,    CRn },
			{ CRn,  CRn, CRn,     CRn,      CRn,     CRn,   CRn, CRn,    CRn },
			{ "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn",    CRn,  "HC_Rn",  "HC_Rn", "HC_Rn", "HC_Rn"},
			{ "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn",    CRn,  "HC_Rn",  "HC_Rn", "HC_Rn", "HC_Rn"},
			{ "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn",    CRn,  "HC_Rn",  "HC_Rn", "HC_Rn", "HC_Rn"},
			{ "MCP",   "HC_Rn",  "HC_Rn",  "MCP",     CRn,  "MCP",  "HC_Rn",  "HC_Rn",  "MCP" }
		};

		// Column 4 is "sto" in every row, and row 4 is "sto" in every column. Each "tlp_3_c" token
		// in row 3 and each "tac_5_c" token in row 5 carries its own cell's row and column. For
		// example, the cell at row 3, column 6 holds "tlp_3_6", and row 5, column 2 holds
		// "tac_5_2". Rows 5 to 8 use "mar" where rows 0 to 3 use "act", so every "HC_Rn" and "MCP"
		// candy sits on a "mar" tile.
		string[,] targetBoardTileData = new string[,]
			{
						{ "act|spp",   "act|spp",  "act|spp",  "act|spp", "sto", "act|spp",  "act|spp",  "act|spp",    "act|spp" },
						{ "act",   "act",  "act",  "act",      "sto",      "act",      "act",      "act",     "act"             },
						{ "act",   "act",  "act",  "act",      "sto",      "act",      "act",      "act",     "act"             },
						{ "act|tlp_3_0",   "act|tlp_3_1",  "act|tlp_3_2",  "act|tlp_3_3", "sto", "act|tlp_3_5",  "act|tlp_3_6",  "act|tlp_3_7",    "act|tlp_3_8" },
						{ "sto",   "sto",  "sto",  "sto", "sto",     "sto",  "sto",  "sto",    "sto" },
						{ "mar|tac_5_0",   "mar|tac_5_1",  "mar|tac_5_2",  "mar|tac_5_3", "sto", "mar|tac_5_5",  "mar|tac_5_6",  "mar|tac_5_7",    "mar|tac_5_8" },
						{ "mar",   "mar",  "mar",  "mar", "sto", "mar",  "mar",  "mar",    "mar" },
						{ "mar",   "mar",  "mar",  "mar", "sto", "mar",  "mar",  "mar",    "mar" },
						{ "mar",   "mar",  "mar",  "mar", "sto", "mar",  "mar",  "mar",    "mar" }
			};

		// No JellyVictoryCondition is registered here. The moves condition is 35, and the score
		// condition is 10000, which equals the first star threshold.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));

		// The gap from the first threshold (10000) to the second (180000) is 170000. That is far
		// wider than the 30000 between the second and third thresholds.
		VictoryConditionManager.SetStarsCondidion(10000, 180000, 210000);

		// The order is filled with one element before it is registered, so VictoryConditionManager
		// receives a condition that already holds a MegaCandyAndPacked entry with count 2.
		CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
		candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndPacked,2));
		VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// Among the nine loaders, only this one enables ChocolateBlockerBooster.
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		// The settings receive the same CandyOrderVictoryCondition instance that was registered
		// above, so SetLevelSettings and VictoryConditionManager see one object. Constructing a
		// second instance here would make them two separate orders.
		levelSettings.CandyOrderCondition = candyOrderVictoryCondition;

		// The third argument is 5 here, the lowest value among these loaders.
		gameController.SetLevelSettings(9, 9, 5, targetBoardCandyData, targetBoardTileData,levelSettings);
	}

	/// <summary>
	/// Registers JellyVictoryCondition, 50 moves, a 100000 score and BombVictoryCondition. The
	/// lower band, rows 5 to 8, has tiles that all include "dje".
	/// </summary>
	public void LoadLevel_465()
	{
		// Row 5 puts "PRn" in the even columns, and row 7 puts it in the odd columns. Row 8 places
		// "BB_15_Rn" at columns 1, 3, 5 and 7, directly below the row 7 "PRn" cells.
		string[,] targetBoardCandyData = new string[,]
			{
						{ CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn },
						{ CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn },
						{ CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn },
						{ CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn },
						{ CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn },
						{ "PRn",   CRn, "PRn",   CRn, "PRn",   CRn, "PRn",   CRn, "PRn" },
						{ CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn },
						{ CRn, "PRn",   CRn, "PRn",   CRn, "PRn",   CRn, "PRn",   CRn },
						{ CRn, "BB_15_Rn",   CRn, "BB_15_Rn",   CRn, "BB_15_Rn",   CRn, "BB_15_Rn",   CRn }
				};

		// Each "PRn" candy lies on a "mar|dje" tile, and each "BB_15_Rn" on a "pri|dje" tile. Row
		// 5 has "mar|dje" at the even columns and row 7 at the odd ones, matching the candy grid
		// cell for cell. All other cells in rows 5 to 8 are "zf5|dje".
		string[,] targetBoardTileData = new string[,]
			{
						{ "act|spp", "act|spp",  "act|spp",  "act|spp", "act|spp", "act|spp",  "act|spp",  "act|spp",    "act|spp" },
						{ "act",     "act",      "act",      "act",     "act",     "act",      "act",      "act",       "act"             },
						{ "act",     "act",      "act",      "act",     "act",     "act",      "act",      "act",       "act"             },
						{ "act",     "act",      "act",      "act",     "act",     "act",      "act",      "act",       "act"             },
						{ "act",     "act",      "act",      "act",     "act",     "act",      "act",      "act",       "act"             },
						{ "mar|dje",     "zf5|dje",      "mar|dje",      "zf5|dje","mar|dje", "zf5|dje",  "mar|dje",  "zf5|dje",    "mar|dje" },
						{ "zf5|dje", "zf5|dje",    "zf5|dje",      "zf5|dje",     "zf5|dje", "zf5|dje",      "zf5|dje",      "zf5|dje",     "zf5|dje"             },
						{ "zf5|dje",     "mar|dje",      "zf5|dje",      "mar|dje",     "zf5|dje",     "mar|dje",      "zf5|dje",      "mar|dje",       "zf5|dje"             },
						{ "zf5|dje",     "pri|dje",      "zf5|dje",      "pri|dje",     "zf5|dje",     "pri|dje",      "zf5|dje",      "pri|dje",       "zf5|dje"             }
				};

		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(100000));
		// BombVictoryCondition appears together with BombChillerBooster being switched on below.
		// The same pairing holds in loaders 460, 474 and 476, and only those four loaders enable
		// that booster.
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

		// The thresholds here are 100000, 255000 and 285000, with 30000 between the second and
		// third.
		VictoryConditionManager.SetStarsCondidion(100000, 255000, 285000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 6, targetBoardCandyData, targetBoardTileData,new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Registers a CherryVictoryCondition with arguments 4 and 2 instead of a jelly goal, plus 50
	/// moves and a 40000 score.
	/// </summary>
	public void LoadLevel_463()
	{
		// Rows 5 and 7 are the same special row: "CW" at columns 0, 4 and 8, with "Co" between
		// them. Every other row is CRn. The trailing comma after the last row is allowed by C#
		// array initializers and adds no tenth row.
		string[,] targetBoardCandyData = new string[,]
			{
						{ CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn },
						{ CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn },
						{ CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn },
						{ CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn },
						{ CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn },
						{ "CW", "Co", "Co", "Co", "CW", "Co", "Co", "Co", "CW" },
						{ CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn },
						{ "CW", "Co", "Co", "Co", "CW", "Co", "Co", "Co", "CW" },
						{ CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn },
				};

		// Row 0 carries "can_d_0_20" in columns 1 to 3 and 5 to 7, the columns where rows 5 and 7
		// hold "Co". Full "zf5" rows 4 and 6 enclose row 5, and each "CW" candy sits on a "mar"
		// tile. Row 8 is the only row whose tiles include "dmt".
		string[,] targetBoardTileData = new string[,]
		{
			{ "act|spp", "act|can_d_0_20|spp", "act|can_d_0_20|spp", "act|can_d_0_20|spp", "act|spp", "act|can_d_0_20|spp", "act|can_d_0_20|spp", "act|can_d_0_20|spp", "act|spp" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "zf5", "zf5", "zf5", "zf5", "zf5","zf5", "zf5", "zf5", "zf5" },
			{ "mar", "act", "act", "act", "mar", "act", "act", "act", "mar" },
			{ "zf5", "zf5", "zf5", "zf5", "zf5","zf5", "zf5", "zf5", "zf5" },
			{ "mar", "act", "act", "act", "mar", "act", "act", "act", "mar" },
			{ "zf5|dmt", "zf5|dmt", "zf5|dmt", "zf5|dmt", "zf5|dmt","zf5|dmt", "zf5|dmt", "zf5|dmt", "zf5|dmt" }
		};

		// Loaders 474 and 476 pass 4 and 1 to this constructor where this one passes 4 and 2.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));

		VictoryConditionManager.SetStarsCondidion(40000, 90000, 110000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 6, targetBoardCandyData, targetBoardTileData,new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Registers JellyVictoryCondition, 55 moves, a 50000 score and BombVictoryCondition. In rows 6
	/// to 8 the columns alternate between "pri|dje" or "mar|dje" tiles and "sts|chs" tiles.
	/// </summary>
	public void LoadLevel_460()
	{
		// "BB_50_Rn" fills the even columns of rows 6 and 7 and columns 2 and 6 of row 8. "MCP"
		// takes columns 0, 4 and 8 of row 8, and the odd columns of the lower rows stay CRn.
		string[,] targetBoardCandyData = new string[,]
			{
						{ CRn,        CRn,      CRn,      CRn,      CRn,      CRn,      CRn,        CRn,        CRn        },
						{ CRn,        CRn,      CRn,      CRn,      CRn,      CRn,      CRn,        CRn,        CRn        },
						{ CRn,        CRn,      CRn,      CRn,      CRn,      CRn,      CRn,        CRn,        CRn        },
						{ CRn,        CRn,      CRn,      CRn,      CRn,      CRn,      CRn,        CRn,        CRn        },
						{ CRn,        CRn,      CRn,      CRn,      CRn,      CRn,      CRn,        CRn,        CRn        },
						{ CRn,        CRn,      CRn,      CRn,      CRn,      CRn,      CRn,        CRn,        CRn        },
						{ "BB_50_Rn",  CRn,      "BB_50_Rn",  CRn,      "BB_50_Rn",  CRn,      "BB_50_Rn",  CRn,        "BB_50_Rn"  },
						{ "BB_50_Rn",  CRn,      "BB_50_Rn",  CRn,      "BB_50_Rn",  CRn,      "BB_50_Rn",  CRn,        "BB_50_Rn"  },
						{ "MCP",     CRn,      "BB_50_Rn",  CRn,      "MCP",     CRn,      "BB_50_Rn",  CRn,        "MCP"     }
			};

		// Row 5 places "sto" at the odd columns, directly above the "sts|chs" columns of rows 6 to
		// 8. Each "BB_50_Rn" sits on "pri|dje" and each "MCP" on "mar|dje", matching the candy
		// grid cell for cell.
		string[,] targetBoardTileData = new string[,]
			{
						{ "act|spp",   "act|spp",      "act|spp",      "act|spp",      "act|spp",      "act|spp",      "act|spp",        "act|spp",        "act|spp"        },
						{ "act",   "act",      "act",      "act",      "act",      "act",      "act",        "act",        "act"        },
						{ "act",   "act",      "act",      "act",      "act",      "act",      "act",        "act",        "act"        },
						{ "act",   "act",      "act",      "act",      "act",      "act",      "act",        "act",        "act"        },
						{ "act",   "act",      "act",      "act",      "act",      "act",      "act",        "act",        "act"        },
						{ "act",   "sto",      "act",      "sto",      "act",      "sto",      "act",        "sto",        "act"        },
						{ "pri|dje", "sts|chs",  "pri|dje", "sts|chs",  "pri|dje", "sts|chs",  "pri|dje",   "sts|chs",  "pri|dje" },
						{ "pri|dje", "sts|chs",  "pri|dje", "sts|chs",  "pri|dje", "sts|chs",  "pri|dje",   "sts|chs",  "pri|dje" },
						{ "mar|dje", "sts|chs",  "pri|dje",  "sts|chs",  "mar|dje", "sts|chs",  "pri|dje",   "sts|chs",  "mar|dje" }
			};

		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(55));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

		VictoryConditionManager.SetStarsCondidion(50000, 90000, 120000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The third argument is 7 here, as in loaders 477 and 479.
		gameController.SetLevelSettings(9, 9, 7, targetBoardCandyData, targetBoardTileData,new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Registers a CherryVictoryCondition with arguments 4 and 1, 25 moves (the fewest among these
	/// loaders), a 40000 score and BombVictoryCondition.
	/// </summary>
	public void LoadLevel_474()
	{
		// One "Ch" sits at row 0, column 4, and "BB_15_Rn" takes the four cells at rows 4 and 7 in
		// columns 0 and 8. Everything else is CRn.
		string[,] targetBoardCandyData = new string[,]
				{
						{ CRn, CRn,   CRn,   CRn,   "Ch", CRn,   CRn,   CRn,   CRn   },
						{ CRn, CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn   },
						{ CRn, CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn   },
						{ CRn, CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn   },
						{ "BB_15_Rn", CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   "BB_15_Rn" },
						{ CRn, CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn   },
						{ CRn, CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn   },
						{ "BB_15_Rn", CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   "BB_15_Rn" },
						{ CRn, CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn   }
		};

		// The tile under the "Ch" cell adds "can_d_0_100" to the "act|spp" used elsewhere in row
		// 0, and each "BB_15_Rn" sits on a "pri" tile. The "zf2" cells are mirrored around column
		// 4, which switches to "zf3" in rows 7 and 8. Row 8 is the row whose tiles include "dmt".
		string[,] targetBoardTileData = new string[,]
				{
						{ "act|spp", "act|spp",   "act|spp",   "act|spp",   "act|can_d_0_100|spp", "act|spp",   "act|spp",   "act|spp",   "act|spp"   },
						{ "act",     "act",       "act",       "act",       "act",     "act",       "act",       "act",       "act"       },
						{ "act",     "act",       "act",       "act",       "act",     "act",       "act",       "act",       "act"       },
						{ "zf2",     "act",       "act",       "act",       "zf2",     "act",       "act",       "act",       "zf2"       },
						{ "pri",     "zf2",       "act",       "zf2",       "act",     "zf2",       "act",       "zf2",       "pri"       },
						{ "zf2",     "act",       "act",       "act",       "act",     "act",       "act",       "act",       "zf2"       },
						{ "zf2",     "act",       "act",       "act",       "zf2",     "act",       "act",       "act",       "zf2"       },
						{ "pri",     "zf2",       "act",       "zf2",       "zf3",     "zf2",       "act",       "zf2",       "pri"       },
						{ "zf2|dmt", "act|dmt",   "act|dmt",   "zf2|dmt",   "zf3|dmt", "zf2|dmt",   "act|dmt",   "act|dmt",   "zf2|dmt"   }
		};

		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));

		// The thresholds are 40000, 190000 and 230000, so the second is 150000 above the first.
		VictoryConditionManager.SetStarsCondidion(40000, 190000, 230000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 6, targetBoardCandyData, targetBoardTileData, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Registers JellyVictoryCondition, 33 moves and a 160000 score, the highest score requirement
	/// among these loaders. Every tile on this board includes "dje".
	/// </summary>
	public void LoadLevel_477()
	{
		// Rows 5 and 7 are full "HC_Rn" rows, and one "MCP" sits at row 1, column 4. Row 3 holds
		// "HC_Rn" in columns 1 to 6, so it is not mirrored: column 1 holds "HC_Rn" while column 7
		// holds CRn.
		string[,] targetBoardCandyData = new string[,]
			{
						{ CRn,     "HC_Rn",   CRn,   CRn,  CRn, CRn,        CRn, "HC_Rn",   CRn},
						{ CRn,     "HC_Rn",   CRn,   CRn,  "MCP", CRn,       CRn, "HC_Rn",   CRn },
						{ CRn,     "HC_Rn",   CRn,   CRn,  CRn, CRn,        CRn, "HC_Rn",   CRn },
						{ CRn,     "HC_Rn",   "HC_Rn",   "HC_Rn",  "HC_Rn", "HC_Rn",        "HC_Rn",   CRn,   CRn },
						{ CRn,   CRn,       CRn,   CRn,  CRn, CRn,        CRn, CRn,        CRn },
						{ "HC_Rn",     "HC_Rn",   "HC_Rn",   "HC_Rn",  "HC_Rn", "HC_Rn",        "HC_Rn",   "HC_Rn",   "HC_Rn" },
						{ CRn,   CRn,      CRn,   CRn,  CRn, CRn,        CRn, CRn,        CRn },
						{ "HC_Rn",     "HC_Rn",   "HC_Rn",   "HC_Rn",  "HC_Rn", "HC_Rn",        "HC_Rn",   "HC_Rn",   "HC_Rn" },
						{ CRn,   CRn,      CRn,   CRn,  CRn, CRn,        CRn, CRn,        CRn }
		};

		// Rows 4, 6 and 8 are all "pri|dje", and rows 5 and 7 are all "mar|dje", so the full
		// "HC_Rn" rows sit on "mar" tiles. Columns 0 and 8 are "pri" from row 0 through row 4. In
		// row 3, "mar|dje" runs from column 1 to column 7, one cell past the last "HC_Rn".
		string[,] targetBoardTileData = new string[,]
			{
						{ "pri|dje|spp",   "dje|spp",    "dje|spp",    "dje|spp", "dje|spp", "dje|spp",  "dje|spp",   "dje|spp",    "pri|dje|spp"    },
						{ "pri|dje",   "mar|dje",    "dje",        "dje", "mar|dje", "dje", "dje", "mar|dje", "pri|dje" },
						{ "pri|dje",   "mar|dje",    "dje",        "dje", "dje", "dje", "dje", "mar|dje", "pri|dje"    },
						{ "pri|dje",   "mar|dje",    "mar|dje",    "mar|dje", "mar|dje", "mar|dje",  "mar|dje",   "mar|dje",    "pri|dje"    },
						{ "pri|dje",   "pri|dje",    "pri|dje",    "pri|dje", "pri|dje", "pri|dje",  "pri|dje",   "pri|dje",    "pri|dje"    },
						{ "mar|dje",   "mar|dje",    "mar|dje",    "mar|dje", "mar|dje", "mar|dje",  "mar|dje",   "mar|dje",    "mar|dje"    },
						{ "pri|dje",   "pri|dje",    "pri|dje",    "pri|dje", "pri|dje", "pri|dje",  "pri|dje",   "pri|dje",    "pri|dje"    },
						{ "mar|dje",   "mar|dje",    "mar|dje",    "mar|dje", "mar|dje", "mar|dje",  "mar|dje",   "mar|dje",    "mar|dje"    },
						{ "pri|dje",   "pri|dje",    "pri|dje",    "pri|dje", "pri|dje", "pri|dje",  "pri|dje",   "pri|dje",    "pri|dje"    }
			};

		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(33));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(160000));

		// The thresholds are 160000, 360000 and 390000, the largest among these loaders.
		VictoryConditionManager.SetStarsCondidion(160000, 360000, 390000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 7, targetBoardCandyData, targetBoardTileData, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Registers no jelly or bomb condition. The goal is a candy order of type Packed with count
	/// 24, alongside 45 moves and a 25000 score.
	/// </summary>
	public void LoadLevel_479()
	{
		// "PRn" zigzags down the outer two columns on each side: columns 0 and 8 in even rows, and
		// columns 1 and 7 in odd rows. That makes 9 rows times 2, or 18 "PRn" cells.
		string[,] targetBoardCandyData = new string[,]
			{
						{ "PRn",   CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn,     "PRn" },
						{ CRn, "PRn",   CRn,    CRn,    CRn,    CRn,    CRn, "PRn",   CRn   },
						{ "PRn",   CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn,     "PRn" },
						{ CRn, "PRn",   CRn,    CRn,    CRn,    CRn,    CRn, "PRn",   CRn   },
						{ "PRn",   CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn,     "PRn" },
						{ CRn, "PRn",   CRn,    CRn,    CRn,    CRn,    CRn, "PRn",   CRn   },
						{ "PRn",   CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn,     "PRn" },
						{ CRn, "PRn",   CRn,    CRn,    CRn,    CRn,    CRn, "PRn",   CRn   },
						{ "PRn",   CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn,     "PRn" }
			};

		// In columns 0 and 1, and likewise in 7 and 8, "mar" and "sto" alternate in opposite
		// phase. As a result every "PRn" sits on a "mar" tile, with a "sto" tile beside it in the
		// outer pair. Columns 2 to 6 are "act", and only those columns carry "spp" in row 0.
		string[,] targetBoardTileData = new string[,]
			{
						{ "mar|spp", "sto", "act|spp","act|spp", "act|spp", "act|spp", "act|spp",  "sto", "mar|spp" },
						{ "sto",     "mar", "act",    "act",     "act",     "act",     "act",      "mar", "sto"     },
						{ "mar",     "sto", "act",    "act",     "act",     "act",     "act",      "sto", "mar"     },
						{ "sto",     "mar", "act",    "act",     "act",     "act",     "act",      "mar", "sto"     },
						{ "mar",     "sto", "act",    "act",     "act",     "act",     "act",      "sto", "mar"     },
						{ "sto",     "mar", "act",    "act",     "act",     "act",     "act",      "mar", "sto"     },
						{ "mar",     "sto", "act",    "act",     "act",     "act",     "act",      "sto", "mar"     },
						{ "sto",     "mar", "act",    "act",     "act",     "act",     "act",      "mar", "sto"     },
						{ "mar",     "sto", "act",    "act",     "act",     "act",     "act",      "sto", "mar"     }
			};

		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000));

		VictoryConditionManager.SetStarsCondidion(25000, 85000, 105000);

		CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
		// The count here is 24, and this same instance is carried into LevelSettings below.
		candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed,24));
		VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		// As in loader 456, the registered order and the CandyOrderCondition on the settings are a
		// single object.
		levelSettings.CandyOrderCondition = candyOrderVictoryCondition;

		gameController.SetLevelSettings(9, 9, 7, targetBoardCandyData, targetBoardTileData, levelSettings);
	}

	/// <summary>
	/// Registers a CherryVictoryCondition with arguments 4 and 1, 45 moves, a 40000 score and
	/// BombVictoryCondition. A block of "zf2" tiles narrows down the middle of the board.
	/// </summary>
	public void LoadLevel_476()
	{
		// The grid is CRn except for one "Ch" at row 0, column 3 and one "Co" at row 4, column 4.
		string[,] targetBoardCandyData = new string[,]
			{
						{ CRn, CRn,  CRn, "Ch", CRn,    CRn,  CRn,    CRn, CRn },
						{ CRn, CRn,  CRn, CRn,   CRn,    CRn,  CRn,    CRn, CRn },
						{ CRn, CRn,  CRn, CRn,   CRn,    CRn,  CRn,    CRn, CRn },
						{ CRn, CRn,  CRn, CRn,   CRn,    CRn,  CRn,    CRn, CRn },
						{ CRn, CRn,  CRn, CRn,   "Co", CRn,  CRn,    CRn, CRn },
						{ CRn, CRn,  CRn, CRn,   CRn,    CRn,  CRn,    CRn, CRn },
						{ CRn, CRn,  CRn, CRn,   CRn,    CRn,  CRn,    CRn, CRn },
						{ CRn, CRn,  CRn, CRn,   CRn,    CRn,  CRn,    CRn, CRn },
						{ CRn, CRn,  CRn, CRn,   CRn,    CRn,  CRn,    CRn, CRn }
		};

		// Row 0 holds "can_d_0_100" at columns 3 and 5 and "can_b_0_100_9" at column 4. The "zf2"
		// block covers columns 2 to 6 of rows 1 to 5, narrows to columns 3 to 5 in row 6, and to
		// column 4 in row 7. It leaves row 4, column 4 as "act" under the "Co" candy. Row 8 puts
		// "sts|chs" at both corners with "act|dmt" between them.
		string[,] targetBoardTileData = new string[,]
			{
						{ "act|spp",    "act|spp",   "act|spp",    "act|can_d_0_100|spp", "act|can_b_0_100_9|spp", "act|can_d_0_100|spp",   "act|spp",   "act|spp",    "act|spp"     },
						{ "act",        "act",       "zf2",        "zf2",                 "zf2",                 "zf2",                 "zf2",       "act",        "act"             },
						{ "act",        "act",       "zf2",        "zf2",                 "zf2",                 "zf2",                 "zf2",       "act",        "act"             },
						{ "act",        "act",       "zf2",        "zf2",                 "zf2",                 "zf2",                 "zf2",       "act",        "act"             },
						{ "act",        "act",       "zf2",        "zf2",                 "act",                 "zf2",                 "zf2",       "act",        "act"             },
						{ "act",        "act",       "zf2",        "zf2",                 "zf2",                 "zf2",                 "zf2",       "act",        "act"             },
						{ "act",        "act",       "act",        "zf2",                 "zf2",                 "zf2",                 "act",       "act",        "act"             },
						{ "act",        "act",       "act",        "act",                 "zf2",                 "act",                 "act",       "act",        "act"            },
						{ "sts|chs",    "act|dmt",   "act|dmt",    "act|dmt",             "act|dmt",             "act|dmt",             "act|dmt",    "act|dmt",    "sts|chs"  }
		};

		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

		// The thresholds are 40000, 80000 and 100000, the narrowest spread among these loaders.
		VictoryConditionManager.SetStarsCondidion(40000, 80000, 100000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// This call passes 9, 9, 6 and a LevelSettings with no CandyOrderCondition assigned, the
		// same as loaders 470, 463, 465 and 474.
		gameController.SetLevelSettings(9, 9, 6, targetBoardCandyData, targetBoardTileData, new GameLevelManagerScript.LevelSettings());
	}
}
