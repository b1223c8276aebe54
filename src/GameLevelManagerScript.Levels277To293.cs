/*
 * Builds ten puzzle levels, and each public method fills in one level's complete setup. Every
 * method follows the same sequence. It writes out two 9×9 string grids, or for one level gets the
 * board grid from GenArray. It then registers win and scoring rules with VictoryConditionManager,
 * sets three star thresholds and switches each booster on or off through BoosterManager. Last, it
 * calls gameController.SetLevelSettings with the grid sizes, a per-level integer, both grids and a
 * LevelSettings object. The class is partial, so these methods share members such as CRn and
 * gameController with the rest of GameLevelManagerScript, and their declaration order has no
 * effect on how callers reach them.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

	/// <summary>
	/// Sets up a level with a cherry condition, a 35-move limit and a 40000-point target, and
	/// passes 6 as the third SetLevelSettings argument.
	/// </summary>
	public void LoadLevel_288() {
		// Each inner brace group is one row, so boardElements[0, 1] is the "Ch" cell in the top
		// row. C# rejects a rectangular initializer whose rows differ in length, which keeps every
		// row at nine entries. CRn is a class member rather than a literal, so all CRn cells in
		// every level share one value. Columns 0–3 of rows 6–8 hold a "Co" block around a single
		// "PRn", and row 8 ends in four "Em" cells.
		string[,] boardElements = {
			{CRn, "Ch", CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"CW", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"SHRn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"CW", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"SHRn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"Co", "PRn", "Co", "Co", CRn, CRn, "MC_Rn", "MC_Rn", CRn},
			{"Co", "Co", "Co", "Co", CRn, CRn, CRn, CRn, CRn},
			{"Co", "Co", "Co", "Co", CRn, "Em", "Em", "Em", "Em"} 
		};

		// levelSettings lines up with boardElements cell for cell. Each entry joins one or more
		// tokens with "|", and some tokens carry underscore-separated numbers. Column 4 is "sto"
		// in every row. The "mar" cells in column 0, rows 1–4, sit exactly where boardElements
		// places "CW" and "SHRn", and the "mar" at (6, 1) sits under "PRn". The "tac" tokens in
		// rows 0 and 5 and the "tlp" tokens in row 8 come in runs of four, with the last number
		// rising by one per column.
		string[,] levelSettings = {
			{"act|spp", "act|spp", "act|spp", "act|spp", "sto", "act|tac_0_5", "act|tac_0_6", "act|tac_0_7", "act|tac_0_8"},
			{"mar", "act", "act", "act", "sto", "act", "act", "act", "act"},
			{"mar", "act", "act", "act", "sto", "act", "act", "act", "act"},
			{"mar", "act", "act", "act", "sto", "act|dmt", "act|dmt", "act|dmt", "act|dmt"},
			{"mar", "act", "act", "act", "sto", "sto", "sto", "sto", "sto"},
			{"act", "act", "act", "act", "sto", "zf2|tac_0_0", "zf2|tac_0_1", "zf2|tac_0_2", "zf2|tac_0_3"},
			{"act", "mar", "act", "act", "sto", "zf3", "act", "act", "zf3"},
			{"act", "act", "act", "act", "sto", "zf2", "zf2", "zf2", "zf2"},
			{"act|tlp_3_5", "act|tlp_3_6", "act|tlp_3_7", "act|tlp_3_8", "sto", "act|tlp_8_5", "act|tlp_8_6", "act|tlp_8_7", "act|tlp_8_8"}
		};

		// The "Ch" at (0, 1) is the only such cell on this board, and its settings cell is a plain
		// "act|spp". LoadLevel_285 uses the same cherry arguments, 4 and 2.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));

		// The lowest threshold equals the ScoresVictoryCondition target of 40000, and every level
		// in this file keeps that pairing. In each level the three values ascend.
		VictoryConditionManager.SetStarsCondidion(40000, 65000, 95000);

		// Add5MovesBooster is on and Add5SecondBooster is off. This holds in every level that uses
		// a MovesVictoryCondition, and only the timed LoadLevel_278 flips both.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// Called last in every method, after all conditions and booster states are set. The first
		// two arguments, 9 and 9, match both grids' dimensions, and the third takes 5, 6 or 7
		// across this file.
		gameController.SetLevelSettings(9, 9, 6, boardElements, levelSettings, new LevelSettings());
	}

	/// <summary>
	/// This is the one timed level in the file: TimeVictoryCondition(90) is used where the other
	/// levels use a move limit.
	/// </summary>
	public void LoadLevel_278() {
		// Rows 6 and 8 hold the only non-CRn cells, laid out symmetrically. Each "T_Rn" lines up
		// with a "mar" cell in levelSettings, and each "MC_Rn" lines up with an "act" cell.
		string[,] boardElements = {
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"MC_Rn", CRn, "T_Rn", CRn, "T_Rn", CRn, "T_Rn", CRn, "MC_Rn" },
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"T_Rn", CRn, "MC_Rn", CRn, "MC_Rn", CRn, "MC_Rn", CRn, "T_Rn"},
		};
		
		// "zf4" covers row 5 and the odd columns of row 6, and "zf5" covers row 7 and the odd
		// columns of row 8, giving two bands around the special pieces.
		string[,] levelSettings = {
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"zf4", "zf4", "zf4", "zf4", "zf4", "zf4", "zf4", "zf4", "zf4"},
			{"act", "zf4", "mar", "zf4", "mar", "zf4", "mar", "zf4", "act"},
			{"zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5"},
			{"mar", "zf5", "act", "zf5", "act", "zf5", "act", "zf5", "mar"}
		};
		
		// No MovesVictoryCondition is registered here, unlike every other method in the file.
		VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(90));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(17000));
		
		VictoryConditionManager.SetStarsCondidion(17000, 30000, 40000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
		
		// The third argument is 7 here.
		gameController.SetLevelSettings(9, 9, 7, boardElements, levelSettings, new LevelSettings());
	}

	/// <summary>
	/// This is the only level whose board grid comes from GenArray() rather than a literal. It is
	/// also the only one that registers BombVictoryCondition and enables BombChillerBooster.
	/// </summary>
	public void LoadLevel_280() {
		// GenArray's result goes unchanged to SetLevelSettings, alongside the 9×9 levelSettings
		// below and the 9, 9 dimensions.
		string[,] boardElements = GenArray();
		// "sto" cells cut the four corners, and "dje" fills most of the interior, as in the other
		// two levels that add JellyVictoryCondition. Cell (2, 4) stacks three tokens: "zf5", "dje"
		// and "can_ofb_3_10_7".
		string[,] levelSettings = {
			{"sto", "sto", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sto", "sto"},
			{"sto", "act", "act", "dje", "sto", "dje", "act", "act", "sto"},
			{"act", "act", "dje", "dje", "zf5|dje|can_ofb_3_10_7", "dje", "act", "act", "act"},
			{"act", "dje", "dje", "zf5|dje", "dje", "zf5|dje", "dje", "dje", "act"},
			{"dje", "dje", "zf5|dje", "dje", "zf5|dje", "dje", "zf5|dje", "dje", "dje"},
			{"act", "dje", "dje", "zf5|dje", "dje", "zf5|dje", "dje", "dje", "act"},
			{"act", "act", "dje", "dje", "zf5|dje", "dje", "dje", "act", "act"},
			{"sto", "act", "act", "dje", "dje", "dje", "act", "act", "sto"},
			{"sto", "sto", "act", "act", "dje", "act", "act", "sto", "sto"},
		};   

		// This level registers four conditions, more than any other level in the file, and
		// BombVictoryCondition takes no arguments.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(75000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

		// The first threshold matches the 75000 score target, which is the second highest target
		// here after LoadLevel_293.
		VictoryConditionManager.SetStarsCondidion(75000, 135000, 155000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		// BombChillerBooster is set only in this method.
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 7, boardElements, levelSettings, new LevelSettings());
	}

	/// <summary>
	/// Sets up a jelly level with a 50-move limit and three "JF_Rn" pieces.
	/// </summary>
	public void LoadLevel_279() {
		// The "JF_Rn" cells at (0, 0), (0, 8) and (3, 4) each line up with a cell in levelSettings
		// that starts with "mar".
		string[,] boardElements = {
			{"JF_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "JF_Rn"},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		
		// Columns 0, 4 and 8 have "sto" in row 7 above "zf2|dje" in row 8. The other columns
		// reverse this, with "dje" in row 7 over "sto" in row 8.
		string[,] levelSettings = {
			{"mar|spp", "zf5|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "zf5|spp", "mar|spp"},
			{"zf5", "zf5", "act", "dje", "dje", "dje", "act", "zf5", "zf5"},
			{"act", "act", "dje", "zf4", "zf5", "zf4", "dje", "act", "act"},
			{"act", "dje", "dje", "zf5", "mar", "zf5", "dje", "dje", "act"},
			{"dje", "dje", "dje", "zf4", "zf5", "zf4", "dje", "dje", "dje"},
			{"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"},
			{"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"},
			{"sto", "dje", "dje", "dje", "sto", "dje", "dje", "dje", "sto"},
			{"zf2|dje", "sto", "sto", "sto", "zf2|dje", "sto", "sto", "sto", "zf2|dje"},
		};   
		
		// The jelly condition pairs with 50 moves and a 65000-point target.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(65000));

		VictoryConditionManager.SetStarsCondidion(65000, 135000, 165000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 7, boardElements, levelSettings, new LevelSettings());
	}

	/// <summary>
	/// Sets up a candy-order level on top of a 50-move limit and a 10000-point target, and hands
	/// the same order object to SetLevelSettings through LevelSettings.
	/// </summary>
	public void LoadLevel_290() {
		// The ten "MCP" cells fill the even rows of columns 0 and 8, and each one sits on a "mar"
		// cell in levelSettings.
		string[,] boardElements = {
			{"MCP", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MCP"},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"MCP", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MCP"},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"MCP", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MCP"},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"MCP", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MCP"},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"MCP", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MCP"}
		};

		// The four top-corner cells carry "can_c_0_100" instead of "spp", and columns 1 and 7
		// alternate "zf4" and "zf5" down the board.
		string[,] levelSettings = {
			{"mar|can_c_0_100", "zf5|can_c_0_100", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "zf5|can_c_0_100", "mar|can_c_0_100"},
			{"zf5", "zf4", "act", "act", "act", "act", "act", "zf4", "zf5"},
			{"mar", "zf5", "act", "act", "act", "act", "act", "zf5", "mar"},
			{"zf5", "zf4", "act", "act", "act", "act", "act", "zf4", "zf5"},
			{"mar", "zf5", "act", "act", "act", "act", "act", "zf5", "mar"},
			{"zf5", "zf4", "act", "act", "act", "act", "act", "zf4", "zf5"},
			{"mar", "zf5", "act", "act", "act", "act", "act", "zf5", "mar"},
			{"zf5", "zf4", "act", "act", "act", "act", "act", "zf4", "zf5"},
			{"mar", "zf5", "act", "act", "act", "act", "act", "zf5", "mar"}
		};

		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		// Here the stars are set before the candy-order condition is registered, and the score
		// target and first threshold still agree at 10000.
		VictoryConditionManager.SetStarsCondidion(10000, 50000, 70000);

		// cvc is kept in a local because it is used twice: it is registered as a victory condition
		// and also stored in LevelSettings.
		CandyOrderVictoryCondition cvc = new CandyOrderVictoryCondition();
		// The single order element asks for MegaCandy with a count of 10, the same as the number
		// of "MCP" cells on the board.
		cvc.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 10));
		VictoryConditionManager.AddVictoryCondition(cvc);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// ChocolateBlockerBooster is enabled only in the two candy-order levels, this one and
		// LoadLevel_283.
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// Most levels pass a new, unmodified LevelSettings. This one sets CandyOrderCondition to
		// cvc, the object also registered with VictoryConditionManager above.
		LevelSettings ls = new LevelSettings();
		ls.CandyOrderCondition = cvc;

		gameController.SetLevelSettings(9, 9, 7, boardElements, levelSettings, ls);
	}

	/// <summary>
	/// Sets up a cherry level with a single "Ch", "Bl" and "Gr" cells in the top rows, 45 moves and
	/// a third SetLevelSettings argument of 5.
	/// </summary>
	public void LoadLevel_277() {
		// In rows 0–3, "Bl" and "Gr" alternate down both edge columns and across most of row 1.
		// From row 4 down, every cell is CRn.
		string[,] boardElements = {
			{"Bl", CRn, CRn, CRn, "Ch", CRn, CRn, CRn, "Gr"},
			{"Gr", "Bl", "Gr", CRn, CRn, CRn, "Bl", "Gr", "Bl"},
			{"Bl", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Gr"},
			{"Gr", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Bl"},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		
		// The "Ch" cell at (0, 4) is the one top-row cell using "can_d_0_100" instead of "spp".
		// "zf1" to "zf5" vary across the interior, and row 8 has "sts|chs" at both corners with
		// "dmt" between them.
		string[,] levelSettings = {
			{"act|spp", "zf1|spp", "zf1|spp", "zf5|spp", "act|can_d_0_100", "zf5|spp", "zf1|spp", "zf1|spp", "act|spp"},
			{"act", "act", "act", "zf5", "zf5", "zf5", "act", "act", "act"},
			{"act", "zf1", "act", "zf5", "zf2", "zf5", "act", "zf1", "act"},
			{"act", "zf1", "zf1", "zf2", "zf2", "zf2", "zf1", "zf1", "act"},
			{"zf5", "zf1", "zf2", "zf2", "zf3", "zf2", "zf2", "zf1", "zf5"},
			{"zf5", "zf1", "zf2", "zf3", "zf4", "zf3", "zf2", "zf1", "zf5"},
			{"zf5", "zf5", "zf3", "zf4", "zf4", "zf4", "zf3", "zf5", "zf5"},
			{"zf5", "zf3", "zf4", "zf4", "zf5", "zf4", "zf4", "zf3", "zf5"},
			{"sts|chs", "zf4|dmt", "zf4|dmt", "zf5|dmt", "zf5|dmt", "zf5|dmt", "zf4|dmt", "zf4|dmt", "sts|chs"}
		};   
		
		// CherryVictoryCondition(1, 1) has the smallest arguments of the four cherry conditions in
		// this file.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(1, 1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		
		VictoryConditionManager.SetStarsCondidion(10000, 80000, 130000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// The third argument is 5, shared only with LoadLevel_283.
		gameController.SetLevelSettings(9, 9, 5, boardElements, levelSettings, new LevelSettings());
	}

	/// <summary>
	/// Sets up a cherry level with the same cherry arguments as LoadLevel_288 but 55 moves instead
	/// of 35.
	/// </summary>
	public void LoadLevel_285() {
		// Apart from the "Ch" at (0, 1), only row 7 differs from CRn, with "SHRn" on the five even
		// columns. Each of those lines up with a "mar" cell in levelSettings row 7.
		string[,] boardElements = {
			{CRn, "Ch", CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"SHRn", CRn, "SHRn", CRn, "SHRn", CRn, "SHRn", CRn, "SHRn"},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};

		// The odd columns form vertical chains: "can_d_0_100" in row 0, "zf5" in row 4,
		// "pri|tlp_1_c" in row 5, "zf5|tac_3_c" in row 7 and "act|dmt" in row 8. Here c is the
		// column itself, so column 3 holds tlp_1_3 and tac_3_3. Row 6 is "sto" across the whole
		// board.
		string[,] levelSettings = {
			{"act|spp", "act|can_d_0_100", "act|spp", "act|can_d_0_100", "act|spp", "act|can_d_0_100", "act|spp", "act|can_d_0_100", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "zf5", "act", "zf5", "act", "zf5", "act", "zf5", "act"},
			{"zf5", "pri|tlp_1_1", "zf5", "pri|tlp_1_3", "zf5", "pri|tlp_1_5", "zf5", "pri|tlp_1_7", "zf5"},
			{"sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto"},
			{"mar", "zf5|tac_3_1", "mar", "zf5|tac_3_3", "mar", "zf5|tac_3_5", "mar", "zf5|tac_3_7", "mar"},
			{"sto", "act|dmt", "sto", "act|dmt", "sto", "act|dmt", "sto", "act|dmt", "sto"}
		};   
		
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(55));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		
		// The thresholds are 40000, 75000 and 90000, and the first one again matches the score
		// target.
		VictoryConditionManager.SetStarsCondidion(40000, 75000, 90000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// The third argument is 6.
		gameController.SetLevelSettings(9, 9, 6, boardElements, levelSettings, new LevelSettings());
	}

	/// <summary>
	/// Sets up a candy-order level with three order entries and a 48-move limit. Like
	/// LoadLevel_290, it stores the order in LevelSettings and enables ChocolateBlockerBooster.
	/// </summary>
	public void LoadLevel_283() {
		// The "Cc" cells form a block in rows 6–8, three wide in rows 6 and 7 and five wide in row
		// 8. They coincide exactly with the "act" cells inside the "zf5" region of levelSettings.
		string[,] boardElements = {
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, "Cc", "Cc", "Cc", CRn, CRn, CRn},
			{CRn, CRn, CRn, "Cc", "Cc", "Cc", CRn, CRn, CRn},
			{CRn, CRn, "Cc", "Cc", "Cc", "Cc", "Cc", CRn, CRn}
		};

		// Column 4 is "sto" from row 0 through row 4. The cell just below it, (5, 4), carries
		// "zf5|can_c_0_100", the only "can_" token in this grid.
		string[,] levelSettings = {
			{"act|spp", "act|spp", "act|spp", "act|spp", "sto", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
			{"zf5", "zf5", "zf5", "zf5", "zf5|can_c_0_100", "zf5", "zf5", "zf5", "zf5"},
			{"zf5", "zf5", "zf5", "act", "act", "act", "zf5", "zf5", "zf5"},
			{"zf5", "zf5", "zf5", "act", "act", "act", "zf5", "zf5", "zf5"},
			{"zf5", "zf5", "act", "act", "act", "act", "act", "zf5", "zf5"},
		};   
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(48));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		
		VictoryConditionManager.SetStarsCondidion(10000, 75000, 115000);

		// One order holds three elements, 1 MegaCandy, 150 BrownCandy and 150 GreenCandy, with one
		// AddCandyOrderElement call per type.
		CandyOrderVictoryCondition cvc = new CandyOrderVictoryCondition();
		cvc.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 1));
		cvc.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BrownCandy, 150));
		cvc.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, 150));
		
		VictoryConditionManager.AddVictoryCondition(cvc);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// As in LoadLevel_290, ls carries cvc into SetLevelSettings in place of a default
		// LevelSettings.
		LevelSettings ls = new LevelSettings();
		ls.CandyOrderCondition = cvc;
		
		// The third argument is 5.
		gameController.SetLevelSettings(9, 9, 5, boardElements, levelSettings, ls);
	}

	/// <summary>
	/// Sets up a jelly level whose eight "JF_Rn" pieces sit in rows 4–7, each on a "mar|dje" cell
	/// in levelSettings.
	/// </summary>
	public void LoadLevel_284() {
		string[,] boardElements = {
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, "JF_Rn", CRn, CRn, CRn, CRn, CRn, "JF_Rn", CRn},
			{CRn, CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, CRn},
			{CRn, CRn, "JF_Rn", CRn, CRn, CRn, "JF_Rn", CRn, CRn},
			{"JF_Rn", CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, "JF_Rn"},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		
		// Rows 3–8 are mostly "dje", with "zf4" in the upper part and "zf5" lower down. Columns 0,
		// 4 and 8 of row 8 are plain "sto".
		string[,] levelSettings = {
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"zf4|dje", "act", "zf4|dje", "act", "act", "act", "zf4|dje", "act", "zf4|dje"},
			{"zf4|dje", "mar|dje", "zf4|dje", "act", "act", "act", "zf4|dje", "mar|dje", "zf4|dje"},
			{"zf4|dje", "zf4|dje", "zf4|dje", "zf4|dje", "mar|dje", "zf4|dje", "zf4|dje", "zf4|dje", "zf4|dje"},
			{"zf5|dje", "zf5|dje", "mar|dje", "zf4|dje", "zf4|dje", "zf4|dje", "mar|dje", "zf5|dje", "zf5|dje"},
			{"mar|dje", "zf5|dje", "zf5|dje", "zf5|dje", "mar|dje", "zf5|dje", "zf5|dje", "zf5|dje", "mar|dje"},
			{"sto", "zf5|dje", "zf5|dje", "zf5|dje", "sto", "zf5|dje", "zf5|dje", "zf5|dje", "sto"}
		};   
		
		// The jelly condition pairs with 50 moves and a 35000-point target, which is also the
		// first star threshold.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));
		
		VictoryConditionManager.SetStarsCondidion(35000, 70000, 95000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// The third argument is 6.
		gameController.SetLevelSettings(9, 9, 6, boardElements, levelSettings, new LevelSettings());
	}

	/// <summary>
	/// Sets up a cherry level with two "Ch" cells, the largest cherry arguments here (6 and 2), and
	/// the highest score target in the file, 80000.
	/// </summary>
	public void LoadLevel_293() {
		// The "Ch" cells at (0, 2) and (0, 6) match the two "can_d_0_100" tokens in the top row of
		// levelSettings. The single "CW" at (5, 4) matches the single "mar".
		string[,] boardElements = {
			{CRn, CRn, "Ch", CRn, CRn, CRn, "Ch", CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "CW", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};

		// Row 6 is "zf5" except in columns 2 and 6, the same columns as the two "Ch" cells. Row 8
		// has "sts|chs" at columns 0, 4 and 8 with "act|dmt" between them.
		string[,] levelSettings = {
			{"act|spp", "act|spp", "act|can_d_0_100", "act|spp", "act|spp", "act|spp", "act|can_d_0_100", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "mar", "act", "act", "act", "act"},
			{"zf5", "zf5", "act", "zf5", "zf5", "zf5", "act", "zf5", "zf5"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"sts|chs", "act|dmt", "act|dmt", "act|dmt", "sts|chs", "act|dmt", "act|dmt", "act|dmt", "sts|chs"}
		};   
		
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(6, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(80000));
		
		// Star thresholds of 80000, 110000 and 130000 start at the score target, as in every level
		// here.
		VictoryConditionManager.SetStarsCondidion(80000, 110000, 130000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// The third argument is 7.
		gameController.SetLevelSettings(9, 9, 7, boardElements, levelSettings, new LevelSettings());
	}
}
