/*
 * Sets up individual puzzle levels, one public method per level, each describing a board as two
 * string grids and registering that level's goals and boosters. Every method follows the same
 * path. It fills levelField (the piece layer, mostly CRn) and backField (the cell layer, where one
 * cell may hold several tokens joined by '|'). It then adds victory conditions and star thresholds
 * to VictoryConditionManager, switches boosters on or off through BoosterManager, and hands both
 * grids to gameController.SetLevelSettings as its last call. The three candy-order levels build
 * one CandyOrderVictoryCondition and pass that same instance both to the condition manager and to
 * the LevelSettings they send.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {
	/// <summary>
	/// Level 480 is a 9 by 9 jelly level with 45 moves, where every piece cell is CRn and the whole
	/// layout lives in backField.
	/// </summary>
	public void LoadLevel_480() {
		// The outer index is the row and the inner index the column, so this is 9 rows of 9
		// entries. Every method here passes its grid's row and column counts as the first two
		// arguments of SetLevelSettings.
		string[,] levelField = new string[,] {
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		
		// The sto cells form a band two cells wide running diagonally from the top right to the
		// bottom left. Each of the seven tlp cells has a tac cell lower in the same column, with
		// only sto cells between them. For example, tlp_4_6 at row 1 column 6 sits over sto at
		// rows 2 and 3, with tac_7_6 at row 4. Every level here that uses tlp keeps this column
		// layout. The bottom-right cell is sts|chs, a combination also used in level 473.
		string[,] backField = new string[,] {
			{"dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|tlp_5_7|spp", "dje|tlp_6_8|spp"}
			,{"dje", "dje", "dje", "dje", "dje", "dje", "dje|tlp_4_6", "sto", "sto"}
			,{"dje", "dje", "dje", "dje", "dje", "dje|tlp_3_5", "sto", "sto", "dje|tac_8_8"}
			,{"dje", "dje", "dje", "dje", "dje|tlp_2_4", "sto", "sto", "dje|tac_8_7", "dje"}
			,{"dje", "dje", "dje", "dje|tlp_1_3", "sto", "sto", "dje|tac_7_6", "dje", "dje"}
			,{"dje", "dje", "dje|tlp_0_2", "sto", "sto", "dje|tac_6_5", "dje", "dje", "dje"}
			,{"dje", "dje", "sto", "sto", "dje|tac_5_4", "dje", "dje", "dje", "dje"}
			,{"dje", "sto", "sto", "dje|tac_4_3", "dje", "dje", "dje", "dje", "dje"}
			,{"dje", "sto", "dje|tac_3_2", "dje", "dje", "dje", "dje", "dje", "sts|chs" }
		};
		
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (45));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (130000));
		// The thresholds ascend, and the first equals the ScoresVictoryCondition value above
		// (130000). That equality holds in every level here, so change both together.
		VictoryConditionManager.SetStarsCondidion (130000, 200000, 300000);
		// Boosters are switched per level by class name. Add5SecondBooster is turned off in every
		// level here. This level has no BombVictoryCondition and makes no call for
		// BombChillerBooster or ChocolateBlockerBooster.
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);
		// This comes after all manager calls, as in every method here. The third argument is 6
		// here and ranges from 5 to 7 across these levels. A fresh LevelSettings is passed because
		// this level has no candy order.
		gameController.SetLevelSettings (9, 9, 6, levelField, backField, new LevelSettings ());
	}
	
	/// <summary>
	/// Level 483 has no JellyVictoryCondition: it combines 25 moves, a bomb condition and an order
	/// of 25 striped candies.
	/// </summary>
	public void LoadLevel_483() {
		// The single "Cc" at row 0 column 4 sits under the one backField cell holding can_c_0_100.
		// The other top-row cells carry can_b_0_5_8.
		string[,] levelField = new string[,] {
			{CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		// Row 4 ends with a trailing comma, which C# accepts in an array initializer without
		// adding an element, so that row still has 9 cells. The sto cells form an inverted V from
		// row 1 (columns 3 and 5) to row 4 (columns 0 and 8).
		string[,] backField = new string[,] {
			{"act|can_b_0_5_8|spp", "act|can_b_0_5_8|spp", "act|can_b_0_5_8|spp", "act|can_b_0_5_8|spp", "act|can_c_0_100|spp", "act|can_b_0_5_8|spp", "act|can_b_0_5_8|spp", "act|can_b_0_5_8|spp", "act|can_b_0_5_8|spp"}
			,{"act", "act", "act", "sto", "act", "sto", "act", "act", "act"}
			,{"act", "act", "sto", "act", "act", "act", "sto", "act", "act"}
			,{"act", "sto", "act", "act", "act", "act", "act", "sto", "act"}
			,{"sto", "act", "act", "act", "act", "act", "act", "act", "sto",}
			,{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
			,{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
			,{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
			,{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
		};
		// Every level here that adds a BombVictoryCondition also enables BombChillerBooster
		// further down.
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (25));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (20000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition ());
		VictoryConditionManager.SetStarsCondidion (20000, 100000, 120000);
		
		// The order is filled before it is registered, and the same instance is later assigned to
		// settings.CandyOrderCondition. As a result, the condition manager and SetLevelSettings
		// receive one reference. Its single element asks for 25 candies of type Striped.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition ();
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 25));
		VictoryConditionManager.AddVictoryCondition (candyOrderCondition);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		// Across these levels BombChillerBooster is enabled only alongside a BombVictoryCondition,
		// and ChocolateBlockerBooster only in the three candy-order levels.
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

        // Here LevelSettings carries the order object. Passing new LevelSettings() as the
        // non-order levels do would leave CandyOrderCondition unassigned.
        LevelSettings settings = new LevelSettings();
        settings.CandyOrderCondition = candyOrderCondition;
		gameController.SetLevelSettings (9, 9, 6, levelField, backField, settings);
	}
	
	/// <summary>
	/// Level 472 is a jelly level with 30 moves, whose bottom two rows and column 4 start filled
	/// with "Cc" pieces.
	/// </summary>
	public void LoadLevel_472() {  
		// Column 4 holds Cc from row 1 down, and rows 7 and 8 are Cc in all nine columns: 6 plus
		// 18 gives 24 Cc cells. Row 0 column 4 stays CRn, under the can_c_0_100 cell of backField.
		string[,] levelField = new string[,] {
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn}
			,{"Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc"}
			,{"Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc"}
		};
		// ulc and urc sit side by side, with dlc and drc directly beneath them, forming 2 by 2
		// blocks at columns 1-2 and 6-7 of rows 3-4. Row 5 is tlp in every column, row 6 is sto in
		// every column and row 7 is tac in every column. Each tlp therefore lines up with the tac
		// two rows below it across the sto row.
		string[,] backField = new string[,] {
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|can_c_0_100|spp", "act|spp", "act|spp", "act|spp", "act|spp"}
			,{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
			,{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
			,{"act", "ulc", "urc", "act", "act", "act", "ulc", "urc", "act"}
			,{"act", "dlc", "drc", "act", "act", "act", "dlc", "drc", "act"}
			,{"act|tlp_1_0", "act|tlp_1_1", "act|tlp_1_2", "act|tlp_1_3", "act|tlp_1_4", "act|tlp_1_5", "act|tlp_1_6", "act|tlp_1_7", "act|tlp_1_8"}
			,{"sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto"}
			,{"dje|tac_3_0", "dje|tac_3_1", "dje|tac_3_2", "dje|tac_3_3", "dje|tac_3_4", "dje|tac_3_5", "dje|tac_3_6", "dje|tac_3_7", "dje|tac_3_8"}
			,{"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"}
		};
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (30));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(20000));
		// Stars at 20000, 40000 and 80000, with the first again equal to the score condition.
		VictoryConditionManager.SetStarsCondidion (20000, 40000, 80000);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings (9, 9, 6, levelField, backField, new LevelSettings ());
	}

	/// <summary>
	/// Level 471 is the only level here whose board is 9 rows by 8 columns. Every row of both grids
	/// has 8 entries and SetLevelSettings receives 9 and 8.
	/// </summary>
	public void LoadLevel_471() {
		// PRn sits at the two top corners, the same cells that backField marks mar|spp.
		string[,] levelField = new string[,] {
			{"PRn", CRn, CRn, CRn, CRn, CRn, CRn, "PRn"}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		
		// Columns 1 and 6 of row 0 are plain sto without spp, unlike the rest of the top row. The
		// tlp cells of row 5 (columns 0, 1, 6, 7) each have a tac at row 7 in the same column,
		// across the sto of row 6. The six pri cells fill the bottom corners and are walled off
		// from the open middle columns 3 and 4 by sto at columns 2 and 5 of rows 6 to 8.
		string[,] backField = new string[,] {
			{"mar|spp", "sto", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "sto", "mar|spp"}
			,{"sto", "zf2|dje", "dje", "dje", "dje", "dje", "zf2|dje", "sto"}
			,{"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"}
			,{"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"}
			,{"dje", "dje", "dje", "ulc|dje", "urc|dje", "dje", "dje", "dje"}
			,{"dje|tlp_1_0", "dje|tlp_1_1", "dje", "dlc|dje", "drc|dje", "dje", "dje|tlp_1_6", "dje|tlp_1_7"}
			,{"sto", "sto", "sto", "dje", "dje", "sto", "sto", "sto"}
			,{"pri|dje|tac_3_0", "dje|tac_3_1", "sto", "dje", "dje", "sto", "dje|tac_3_6", "pri|dje|tac_3_7"}
			,{"pri|dje", "pri|dje", "sto", "dje", "dje", "sto", "pri|dje", "pri|dje"}
		};
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (110000));
		// The 110000 to 270000 gap between the first two stars is much wider than the 30000 to the
		// third.
		VictoryConditionManager.SetStarsCondidion (110000, 270000, 300000);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);
		// The third argument is 7 here, and 9 and 8 follow the grid's 8-column rows.
		gameController.SetLevelSettings (9, 8, 7, levelField, backField, new LevelSettings ());
	}
	
	/// <summary>
	/// Level 482 is an order level of 35 moves asking for 101 blue candies. It places MC_Rn pieces
	/// in the four corners and an MCP piece inside a sto enclosure.
	/// </summary>
	public void LoadLevel_482() {
		// MCP at row 5 column 4 sits on backField's mar|tlp_1_4, the only mar cell in this level.
		string[,] levelField = new string[,] {
			{"MC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MC_Rn"}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, "MCP", CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{"MC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MC_Rn"}
		};
		
		// Sto cells from row 2 to row 6 enclose rows 3 and 4 of columns 3 to 5, and zf1 appears
		// only inside that enclosure. The three tlp cells of row 1 each have a tac in row 3 of the
		// same column, across the sto of row 2. tlp_1_4 at row 5 has tac_3_4 at row 7, across the
		// sto of row 6.
		string[,] backField = new string[,] {
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"}
			,{"act", "act", "act", "act|tlp_5_3", "act|tlp_5_4", "act|tlp_5_5", "act", "act", "act"}
			,{"act", "act", "sto", "sto", "sto", "sto", "sto", "act", "act"}
			,{"act", "act", "sto", "zf1|tac_7_3", "act|tac_7_4", "zf1|tac_7_5", "sto", "act", "act"}
			,{"act", "act", "sto", "act", "zf1", "act", "sto", "act", "act"}
			,{"act", "act", "sto", "sto", "mar|tlp_1_4", "sto", "sto", "act", "act"}
			,{"act", "act", "act", "sto", "sto", "sto", "act", "act", "act"}
			,{"act", "act", "act", "act", "act|tac_3_4", "act", "act", "act", "act"}
			,{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
		};
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (35));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (10000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition ());
		VictoryConditionManager.SetStarsCondidion (10000, 65000, 85000);
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition ();
		// A single element: 101 candies of type BlueCandy, held on the object registered next and
		// stored in settings below.
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 101));
		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);

		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);
        LevelSettings settings = new LevelSettings();
        settings.CandyOrderCondition = candyOrderCondition;
        // The third argument is 5, the lowest among these levels.
        gameController.SetLevelSettings(9, 9, 5, levelField, backField, settings);
	}

	/// <summary>
	/// Level 485 is a jelly level of 45 moves, with the jelly cells confined to the bottom three
	/// rows.
	/// </summary>
	public void LoadLevel_485() {
		// SHRn fills column 4 of rows 6 to 8, the same cells backField marks mar|dje. The Cc
		// pieces fill two 2 by 2 bottom corners, which backField walls off with sto.
		string[,] levelField = new string[,] {
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, "SHRn", CRn, CRn, CRn, CRn}
			,{"Cc", "Cc", CRn, CRn, "SHRn", CRn, CRn, "Cc", "Cc"}
			,{"Cc", "Cc", CRn, CRn, "SHRn", CRn, CRn, "Cc", "Cc"}
		};
		
		// spp marks the whole top row and reappears on row 7 of the two corner pockets, directly
		// under the sto of row 6. dje appears only in rows 6 to 8.
		string[,] backField = new string[,] {
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"}
			,{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
			,{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
			,{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
			,{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
			,{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
			,{"sto", "sto", "sto", "dje", "mar|dje", "dje", "sto", "sto", "sto"}
			,{"dje|spp", "dje|spp", "sto", "dje", "mar|dje", "dje", "sto", "dje|spp", "dje|spp"}
			,{"dje", "dje", "sto", "dje", "mar|dje", "dje", "sto", "dje", "dje"}
		};
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (45));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (35000));
		// Stars at 35000, 75000 and 100000, the first matching the score condition.
		VictoryConditionManager.SetStarsCondidion (35000, 75000, 100000);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings (9, 9, 7, levelField, backField, new LevelSettings ());
	}	
	
	/// <summary>
	/// Level 484 is a cherry-goal level with 40 moves, where every piece cell is CRn and the
	/// specials come from backField.
	/// </summary>
	public void LoadLevel_484() {  
		string[,] levelField = new string[,] {
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		// can_d_0_100 sits on two top-row cells, columns 3 and 5. can_b_0_100_8 appears at columns
		// 2 and 6 of row 3, between sto above and below, and again at the same columns of the
		// bottom row. Every bottom-row cell carries dmt.
		string[,] backField = new string[,] {
			{"act|spp", "act|spp", "act|spp", "act|can_d_0_100|spp", "act|spp", "act|can_d_0_100|spp", "act|spp", "act|spp", "act|spp"}
			,{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
			,{"act", "act", "sto", "act", "act", "act", "sto", "act", "act"}
			,{"act", "act", "act|can_b_0_100_8", "act", "act", "act", "act|can_b_0_100_8", "act", "act"}
			,{"act", "act", "sto", "act", "act", "act", "sto", "act", "act"}
			,{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
			,{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
			,{"act", "act", "sto", "act", "act", "act", "sto", "act", "act"}
			,{"act|dmt", "act|dmt", "act|dmt|can_b_0_100_8", "act|dmt", "act|dmt", "act|dmt", "act|dmt|can_b_0_100_8", "act|dmt", "act|dmt"}
		};
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition (4, 1));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (40000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition ());
		// Stars at 40000, 140000 and 160000, with the first matching the score condition.
		VictoryConditionManager.SetStarsCondidion (40000, 140000, 160000);
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition ());
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings (9, 9, 7, levelField, backField, new LevelSettings ());
	}	
	
	
	/// <summary>
	/// Level 481 is an order level asking for 77 green and 77 blue candies within 30 moves.
	/// </summary>
	public void LoadLevel_481() {
		string[,] levelField = new string[,] {
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		// zf2 fills columns 0 and 8 from row 1 to row 5, and column 4 from row 1 to row 8. Each of
		// those three columns has can_b_2_100_7 on its top cell. The sto cells widen toward the
		// bottom corners: one per side at row 6, two at row 7 and three at row 8.
		string[,] backField = new string[,] {
			{"act|can_b_2_100_7|spp", "act|spp", "act|spp", "act|spp", "act|can_b_2_100_7|spp", "act|spp", "act|spp", "act|spp", "act|can_b_2_100_7|spp"}
			,{"zf2", "act", "act", "act", "zf2", "act", "act", "act", "zf2"}
			,{"zf2", "act", "act", "act", "zf2", "act", "act", "act", "zf2"}
			,{"zf2", "act", "act", "act", "zf2", "act", "act", "act", "zf2"}
			,{"zf2", "act", "act", "act", "zf2", "act", "act", "act", "zf2"}
			,{"zf2", "act", "act", "act", "zf2", "act", "act", "act", "zf2"}
			,{"sto", "act", "act", "act", "zf2", "act", "act", "act", "sto"}
			,{"sto", "sto", "act", "act", "zf2", "act", "act", "sto", "sto"}
			,{"sto", "sto", "sto", "act", "zf2", "act", "sto", "sto", "sto"}
		};
		
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (30));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (20000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition ());
		// The 20000 to 250000 gap between the first two stars is the widest of these levels.
		VictoryConditionManager.SetStarsCondidion (20000, 250000, 300000);
		// Elements are added in order, green then blue, each with a count of 77, and both live on
		// the single object that is registered and stored in settings.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition ();
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, 77));
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 77));
		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);
															
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);
        LevelSettings settings = new LevelSettings();
        settings.CandyOrderCondition = candyOrderCondition;
        gameController.SetLevelSettings(9, 9, 6, levelField, backField, settings);
	}	
	
	/// <summary>
	/// Level 473 is a jelly level with 35 moves and a bomb condition, laid out in three vertical
	/// strips at columns 0, 4 and 8.
	/// </summary>
	public void LoadLevel_473() {
		// BB_20_Rn covers columns 0, 4 and 8 of rows 1 to 3 and 6 to 8, plus columns 0 and 8 of
		// row 5. That makes 9 + 9 + 2 = 20 cells, and each one sits on a pri|dje cell in
		// backField.
		string[,] levelField = new string[,] {
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{"BB_20_Rn", CRn, CRn, CRn, "BB_20_Rn", CRn, CRn, CRn, "BB_20_Rn"}
			,{"BB_20_Rn", CRn, CRn, CRn, "BB_20_Rn", CRn, CRn, CRn, "BB_20_Rn"}
			,{"BB_20_Rn", CRn, CRn, CRn, "BB_20_Rn", CRn, CRn, CRn, "BB_20_Rn"}
			,{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			,{"BB_20_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "BB_20_Rn"}
			,{"BB_20_Rn", CRn, CRn, CRn, "BB_20_Rn", CRn, CRn, CRn, "BB_20_Rn"}
			,{"BB_20_Rn", CRn, CRn, CRn, "BB_20_Rn", CRn, CRn, CRn, "BB_20_Rn"}
			,{"BB_20_Rn", CRn, CRn, CRn, "BB_20_Rn", CRn, CRn, CRn, "BB_20_Rn"}
		};
		// Row 4 breaks those strips with sts|chs at columns 0 and 8 and sto at column 4. Column 4
		// of row 5 holds a can_b_2_100_20 cell instead of pri|dje, matching the three such cells
		// on the top row above columns 0, 4 and 8.
		string[,] backField = new string[,] {
			{"act|can_b_2_100_20|spp", "act|spp", "act|spp", "act|spp", "act|can_b_2_100_20|spp", "act|spp", "act|spp", "act|spp", "act|can_b_2_100_20|spp"}
			,{"pri|dje", "act", "act", "act", "pri|dje", "act", "act", "act", "pri|dje"}
			,{"pri|dje", "act", "act", "act", "pri|dje", "act", "act", "act", "pri|dje"}
			,{"pri|dje", "act", "act", "act", "pri|dje", "act", "act", "act", "pri|dje"}
			,{"sts|chs", "act", "act", "act", "sto", "act", "act", "act", "sts|chs"}
			,{"pri|dje", "act", "act", "act", "act|can_b_2_100_20", "act", "act", "act", "pri|dje"}
			,{"pri|dje", "act", "act", "act", "pri|dje", "act", "act", "act", "pri|dje"}
			,{"pri|dje", "act", "act", "act", "pri|dje", "act", "act", "act", "pri|dje"}
			,{"pri|dje", "act", "act", "act", "pri|dje", "act", "act", "act", "pri|dje"}
		};
		
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (35));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (50000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition ());
		// Stars at 50000, 150000 and 200000, the first matching the score condition.
		VictoryConditionManager.SetStarsCondidion (50000, 150000, 200000);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings (9, 9, 6, levelField, backField, new LevelSettings ());
	}
	
}
