/*
 * Sets up ten 9×9 levels, one public method per level, and every method runs the same sequence.
 * First it builds two string grids: field holds the entry for each position, mostly CRn, and cells
 * holds each position's tokens. Next it registers goals and three star thresholds with
 * VictoryConditionManager and sets booster states through BoosterManager. Its last call hands both
 * grids, the sizes and a LevelSettings to gameController.SetLevelSettings, so goals and boosters
 * are already registered when the board arrives. The methods only add conditions and set states;
 * none of them removes anything.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

	/// <summary>
	/// The only entries other than CRn are five MC_Rn on the bottom row in columns 2–6. Those same
	/// columns are act from top to bottom, with spp on the top row. Columns 0–1 and 7–8 are sto and
	/// zf2, with can_b_0_100_5 on the outer cells of row 2. The goals combine a 20-move limit, a
	/// 15000 score, a bomb condition and a candy order for 10 Striped and 5 Packed.
	/// </summary>
	public void LoadLevel_363(){
		// Row r, column c here lines up with row r, column c of cells, so both grids must keep the
		// same 9×9 shape. CRn fills every position that has no special entry.
		string[,] field = {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", CRn, CRn },
		};

		// A cell's tokens are joined by '|' and a token's numbers by '_'. For example,
		// 'zf2|can_b_0_100_5' is two tokens, and the second carries 0, 100 and 5. This method
		// passes the strings on as text and does not parse them.
		string[,] cells = {
			{ "sto", "sto", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sto", "sto" },
			{ "sto", "zf2|spp", "act", "act", "act", "act", "act", "zf2|spp", "sto" },
			{ "zf2|can_b_0_100_5", "zf2", "act", "act", "act", "act", "act", "zf2", "zf2|can_b_0_100_5" },
			{ "zf2", "zf2", "act", "act", "act", "act", "act", "zf2", "zf2" },
			{ "zf2", "zf2", "act", "act", "act", "act", "act", "zf2", "zf2" },
			{ "zf2", "zf2", "act", "act", "act", "act", "act", "zf2", "zf2" },
			{ "zf2", "zf2", "act", "act", "act", "act", "act", "zf2", "zf2" },
			{ "sto", "zf2", "act", "act", "act", "act", "act", "zf2", "sto" },
			{ "sto", "sto", "act", "act", "act", "act", "act", "sto", "sto" }
		};

		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(20));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(15000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		// The three thresholds rise in every level in this file, and the first always equals the
		// ScoresVictoryCondition target, here 15000.
		VictoryConditionManager.SetStarsCondidion(15000,60000,100000);

		// Both elements are added before the condition is registered below, so
		// VictoryConditionManager receives a complete order.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 10));
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed, 5));

		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);

		// BombChillerBooster and ChocolateBlockerBooster are enabled only in the three candy-order
		// levels (363, 357, 351). The other methods never set them.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		// Add5SecondBooster is switched off in every level in this file.
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		LevelSettings levelSettings = new LevelSettings();
		// The same candyOrderCondition variable that was registered above goes into the settings,
		// so gameController is given the order too.
		levelSettings.CandyOrderCondition = candyOrderCondition;

		// The first two arguments, 9 and 9, match both grids. The third is 6 here and ranges from
		// 5 to 7 across the file.
		gameController.SetLevelSettings(9, 9, 6, field, cells, levelSettings);
	}

	/// <summary>
	/// The only entry other than CRn is one Ch at row 0, column 3. The top row alternates act|spp
	/// with act|can_d_0_100. Row 7 is zf3 except at columns 2 and 6, which stay act. The last row
	/// alternates sts|chs at even columns with zf3|dmt at odd ones.
	/// </summary>
	public void LoadLevel_355(){
		string[,] field = {
			{ CRn, CRn, CRn, "Ch", CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};

		string[,] cells = {
			{ "act|spp", "act|can_d_0_100", "act|spp", "act|can_d_0_100", "act|spp", "act|can_d_0_100", "act|spp", "act|can_d_0_100", "act|spp" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "zf3", "zf3", "act", "zf3", "zf3", "zf3", "act", "zf3", "zf3" }, 
			{ "sts|chs","zf3|dmt", "sts|chs", "zf3|dmt", "sts|chs", "zf3|dmt", "sts|chs", "zf3|dmt", "sts|chs" } 
		};

		// Every cherry level here (355, 354, 379) has a Ch entry on row 0 of the field and dmt
		// cells on its last row. This one passes 4 and 2.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		VictoryConditionManager.SetStarsCondidion(40000,90000,130000);

		// This method sets only six booster states and leaves BombChillerBooster and
		// ChocolateBlockerBooster as they were. Levels 353, 354, 378, 369 and 379 do the same.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// No extra settings are needed, so a fresh LevelSettings is passed directly.
		gameController.SetLevelSettings(9, 9, 7, field, cells, new LevelSettings());
	}

	/// <summary>
	/// Two MCP entries sit on the mar cells at row 8, columns 2 and 6. They are inside a
	/// five-column area bounded by sto in columns 1 and 7, whose bottom two rows are zf2. Columns 0
	/// and 8 are separate act strips. Column 0 starts with can_b_0_10_10 and ends with tlp_8_8, and
	/// column 8 starts with tac_0_0.
	/// </summary>
	public void LoadLevel_357(){
		string[,] field = {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, "MCP", CRn, CRn, CRn, "MCP", CRn, CRn },
		};

		string[,] cells = {
			{ "act|can_b_0_10_10", "sto", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sto", "act|tac_0_0" }, 
			{ "act", "sto", "act", "act", "act", "act", "act", "sto", "act" }, 
			{ "act", "sto", "act", "act", "act", "act", "act", "sto", "act" }, 
			{ "act", "sto", "act", "act", "act", "act", "act", "sto", "act" }, 
			{ "act", "sto", "act", "act", "act", "act", "act", "sto", "act" }, 
			{ "act", "sto", "act", "act", "act", "act", "act", "sto", "act" }, 
			{ "act", "sto", "act", "act", "act", "act", "act", "sto", "act" }, 
			{ "act", "sto", "zf2", "zf2", "zf2", "zf2", "zf2", "sto", "act" }, 
			{ "act|tlp_8_8", "sto", "mar", "zf2", "zf2", "zf2", "mar", "sto", "act" }
		};

		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		// This level has the widest gap between the first and second threshold in the file, 135000
		// − 30000 = 105000.
		VictoryConditionManager.SetStarsCondidion(30000,135000,165000);

		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		// The order has a single element asking for 3 MegaCandyAndStriped. It is still registered
		// and stored in LevelSettings like the two-element orders.
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndStriped, 3));

		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		LevelSettings levelSettings = new LevelSettings();
		levelSettings.CandyOrderCondition = candyOrderCondition;

		gameController.SetLevelSettings(9, 9, 6, field, cells, levelSettings);
	}

	/// <summary>
	/// Column 8 is a separate strip of dje cells. It holds Cc entries on rows 0–6 and MC_Rn on rows
	/// 7–8, with one more MC_Rn at row 8, column 7. Sto in column 7 divides it from the rest.
	/// Across columns 0–6, row 7 is sto, between tlp tokens on row 6 and zf1|dje|tac tokens on row
	/// 8. In both tokens the last number equals the column, so column k holds tlp_0_k above
	/// tac_2_k.
	/// </summary>
	public void LoadLevel_353(){
		string[,] field = {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc" }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc" }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc" }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc" }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc" }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc" }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc" }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MC_Rn" }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MC_Rn", "MC_Rn" }
		};

		string[,] cells = {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sto", "dje|spp" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "sto", "dje" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "sto", "dje" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "sto", "dje" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "sto", "dje" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "sto", "dje" }, 
			{ "act|tlp_0_0", "act|tlp_0_1", "act|tlp_0_2", "act|tlp_0_3", "act|tlp_0_4", "act|tlp_0_5", "act|tlp_0_6", "sto", "dje" }, 
			{ "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "dje" }, 
			{ "zf1|dje|tac_2_0", "zf1|dje|tac_2_1", "zf1|dje|tac_2_2", "zf1|dje|tac_2_3", "zf1|dje|tac_2_4", "zf1|dje|tac_2_5", "zf1|dje|tac_2_6", "dje", "dje" } 
		};

		// dje cells appear only in the levels that add JellyVictoryCondition (353, 378, 369, 366).
		// Of those, only this one also adds a bomb condition.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(35000,80000,100000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 5, field, cells, new LevelSettings());
	}

	/// <summary>
	/// Columns 6–8 form a separate area behind the sto column 5. It has act|can_d_0_30 on top and
	/// tlp tokens on row 3, whose numbers equal their own row and column. Sto fills row 4, tac
	/// tokens on row 5 follow the same numbering, BB_8_Rn entries sit on row 6, and Cc entries sit
	/// above act|dmt cells on row 8.
	/// </summary>
	public void LoadLevel_354(){
		string[,] field = {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Ch" }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, "BB_8_Rn", "BB_8_Rn", "BB_8_Rn" },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, "Cc", "Cc", "Cc" }, 
		};

		string[,] cells = {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sto", "act|can_d_0_30", "act|can_d_0_30", "act|can_d_0_30" }, 
			{ "act", "act", "act", "act", "act", "sto", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "sto", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "sto", "act|tlp_3_6", "act|tlp_3_7", "act|tlp_3_8" }, 
			{ "act", "act", "act", "act", "act", "sto", "sto", "sto", "sto" }, 
			{ "act", "act", "act", "act", "act", "sto", "act|tac_5_6", "act|tac_5_7", "act|tac_5_8" }, 
			{ "act", "act", "act", "act", "act", "sto", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "sto", "zf2", "zf2", "zf2"},
			{ "act", "act", "act", "act", "act", "sto", "act|dmt", "act|dmt", "act|dmt" }
		};

		// CherryVictoryCondition gets 6 and 2. The only Ch entry is at row 0, column 8, inside the
		// right-hand area.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(6, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(60000,120000,150000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 5, field, cells, new LevelSettings());
	}

	/// <summary>
	/// On the bottom row, SVRn at columns 0 and 8 and MCP at column 4 sit on mar cells, and MC_Rn
	/// at columns 2 and 6 sits on act. Sto fills the cells between them. Above, zf2 widens from one
	/// cell on row 3 to three on row 4 and then the full width on rows 5–6, with a full zf3 row
	/// below.
	/// </summary>
	public void LoadLevel_351(){
		string[,] field = {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ "SVRn", CRn, "MC_Rn", CRn, "MCP", CRn, "MC_Rn", CRn, "SVRn" } 
		};

		string[,] cells = {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "zf2", "act", "act", "act", "act" }, 
			{ "act", "act", "act", "zf2", "zf2", "zf2", "act", "act", "act"  }, 
			{ "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2"  }, 
			{ "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2" }, 
			{ "zf3", "zf3", "zf3", "zf3", "zf3", "zf3", "zf3", "zf3", "zf3" }, 
			{ "mar", "sto", "act", "sto", "mar", "sto", "act", "sto", "mar" }
		};

		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(20000,65000,80000);

		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		// The two colour orders of 85 each are the largest counts in the file. They come with its
		// longest move limit, 50.
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 85));
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, 85));

		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		LevelSettings levelSettings = new LevelSettings();
		levelSettings.CandyOrderCondition = candyOrderCondition;

		gameController.SetLevelSettings(9, 9, 7, field, cells, levelSettings);
	}

	/// <summary>
	/// The only entry other than CRn is SVRn at row 4, column 4, on the mar cell there. Rows 6–7
	/// hold zf5 in a U shape, and every zf5 cell has a dje cell directly below it.
	/// </summary>
	public void LoadLevel_378(){
		string[,] field = {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, "SVRn", CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};

		// Corner tokens always appear as 2×2 blocks, with ulc and urc above dlc and drc. Here both
		// blocks on rows 2–3 also carry dje.
		string[,] cells = {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "ulc|dje", "urc|dje", "act", "act", "act", "ulc|dje", "urc|dje", "act" }, 
			{ "act", "dlc|dje", "drc|dje", "act", "act", "act", "dlc|dje", "drc|dje", "act" }, 
			{ "act", "act", "act", "act", "mar", "act", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "act", "zf5", "act", "act", "act", "zf5", "act", "act" }, 
			{ "act", "act", "dje", "zf5", "zf5", "zf5", "dje", "act", "act" }, 
			{ "act", "act", "act", "dje", "dje", "dje", "act", "act", "act" }, 
		};

		// Like 369 and 366, this jelly level has no BombVictoryCondition. It shares the file's
		// shortest move limit, 20, with level 363.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(20));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000));
		VictoryConditionManager.SetStarsCondidion(25000,75000,100000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 7, field, cells, new LevelSettings());
	}

	/// <summary>
	/// A three-column strip of zf5|dje runs down columns 3–5 from row 0 to row 5, and its top cells
	/// also carry spp. Row 6 is all act. Rows 7–8 hold two corner blocks, and between them is the
	/// mar cell at row 8, column 4, which holds the SHRn entry.
	/// </summary>
	public void LoadLevel_369(){
		string[,] field = {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, "SHRn", CRn, CRn, CRn, CRn }
		};

		string[,] cells = {
			{ "act|spp", "act|spp", "act|spp", "zf5|dje|spp", "zf5|dje|spp", "zf5|dje|spp", "act|spp", "act|spp", "act|spp" }, 
			{ "act", "act", "act", "zf5|dje", "zf5|dje", "zf5|dje", "act", "act", "act" }, 
			{ "act", "act", "act", "zf5|dje", "zf5|dje", "zf5|dje", "act", "act", "act" }, 
			{ "act", "act", "act", "zf5|dje", "zf5|dje", "zf5|dje", "act", "act", "act" }, 
			{ "act", "act", "act", "zf5|dje", "zf5|dje", "zf5|dje", "act", "act", "act" }, 
			{ "act", "act", "act", "zf5|dje", "zf5|dje", "zf5|dje", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "ulc", "urc", "act", "act", "act", "ulc", "urc", "act" }, 
			{ "act", "dlc", "drc", "act", "mar", "act", "dlc", "drc", "act"}
		};

		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));
		VictoryConditionManager.SetStarsCondidion(35000,70000,110000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 6, field, cells, new LevelSettings());
	}

	/// <summary>
	/// Three corner blocks sit on rows 6–7, at columns 1–2, 4–5 and 7–8. Below them, sts|chs at
	/// columns 0, 3 and 6 alternates with pairs of act|dmt. The only entry other than CRn is Ch at
	/// row 0, column 5.
	/// </summary>
	public void LoadLevel_379(){
		string[,] field = {
			{ CRn, CRn, CRn, CRn, CRn, "Ch", CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};

		string[,] cells = {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "ulc", "urc", "act", "ulc", "urc", "act", "ulc", "urc" }, 
			{ "act", "dlc", "drc", "act", "dlc", "drc", "act", "dlc", "drc" }, 
			{ "sts|chs", "act|dmt", "act|dmt", "sts|chs", "act|dmt", "act|dmt", "sts|chs", "act|dmt", "act|dmt" }
		};

		// CherryVictoryCondition gets 3 and 1, and the last row has three sts|chs cells.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(3, 1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.SetStarsCondidion(30000,70000,110000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// This is the only method in the file that sets LevelSettings fields other than
		// CandyOrderCondition. It turns on produceCoilCandies and sets
		// maxCountOfCoilCandiesInTheField to 5.
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.produceCoilCandies = true;
		levelSettings.maxCountOfCoilCandiesInTheField = 5;
		
		gameController.SetLevelSettings(9, 9, 6, field, cells, levelSettings);
	}

	/// <summary>
	/// Rows 2–6, columns 2–6 form a 5×5 block that is all dje. It mixes zf5 cells, two corner
	/// blocks, and pri cells at the middle of each of the four edges. The mar cell at the centre,
	/// row 4, column 4, holds the PRn entry. Everything outside the block is act, with spp along
	/// the top row.
	/// </summary>
	public void LoadLevel_366(){
		string[,] field = {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, "PRn", CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};

		string[,] cells = {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "act", "zf5|dje", "zf5|dje", "pri|dje", "ulc|dje", "urc|dje", "act", "act" }, 
			{ "act", "act", "zf5|dje", "zf5|dje", "zf5|dje", "dlc|dje", "drc|dje", "act", "act" }, 
			{ "act", "act", "pri|dje", "zf5|dje", "mar|dje", "zf5|dje", "pri|dje", "act", "act" }, 
			{ "act", "act", "ulc|dje", "urc|dje", "zf5|dje", "zf5|dje", "zf5|dje", "act", "act" }, 
			{ "act", "act", "dlc|dje", "drc|dje", "pri|dje", "zf5|dje", "zf5|dje", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }, 
		};

		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		// 135000 − 50000 = 85000 is the second-widest gap between the first two thresholds in this
		// file, after level 357.
		VictoryConditionManager.SetStarsCondidion(50000,135000,155000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 6, field, cells, new LevelSettings());
	}
}
