/*
 * Sets up one playable level per public method on the shared level manager. Each method builds two
 * 9×9 string grids: the first gives one candy code per cell, with CRn as the default and literal
 * codes overriding chosen cells; the second gives pipe-separated cell tokens. It then registers
 * the level's victory conditions and three star thresholds with VictoryConditionManager, switches
 * each booster on or off through BoosterManager, and ends with one gameController.SetLevelSettings
 * call. Every method passes 9, 9 as the first two arguments, matching the grid sizes, and does all
 * manager calls before that final call.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

	/// <summary>
	/// Loads level 433, a board split into four blocks by an all-"sto" column 4 and row 4. It is
	/// the only method here that changes the coil fields of LevelSettings.
	/// </summary>
	public void LoadLevel_433 (  )
	{
		// Declared with explicit [9, 9] bounds, so the compiler rejects the initializer unless it
		// has exactly nine rows of nine entries. Row 0, column 1 holds "Ch", and six "Co" cells
		// sit in the right half of rows 2 and 3; every other cell takes CRn.
		string[,] candyTypesToCreate = new string[9, 9]{
		{CRn,"Ch",CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,"Co","Co",CRn},
		{CRn,CRn,CRn,CRn,CRn,"Co","Co","Co","Co"},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}};

		// The bounds come from the initializer, so every row must keep nine entries to agree with
		// the 9, 9 passed to SetLevelSettings. Tokens such as tac_5_2 carry two numbers; in rows 3
		// and 5 they equal the cell's own row and column. In row 0, columns 5 to 8 carry tac_0_0
		// to tac_0_3, and in row 8, columns 0 to 3 carry tlp_8_5 to tlp_8_8, so those column
		// numbers lie on the other side of column 4.
		string[,] posInCell1 = new string[,]{
			{"act|spp","act|spp","act|spp","act|spp","sto","act|tac_0_0","act|tac_0_1","act|tac_0_2","act|tac_0_3"},
			{"act","act","act","act","sto","act","act","act","act"},
			{"act","act","act","act","sto","act","act","act","act"},
			{"act|tlp_3_0","act|tlp_3_1","act|tlp_3_2","act|tlp_3_3","sto","act|tlp_3_5","act|tlp_3_6","act|tlp_3_7","act|tlp_3_8"},
			{"sto","sto","sto","sto","sto","sto","sto","sto","sto"},
			{"act|tac_5_0","act|tac_5_1","act|tac_5_2","act|tac_5_3","sto","act|tac_5_5","act|tac_5_6","act|tac_5_7","act|tac_5_8"},
			{"act","act","act","act","sto","act","act","act","act"},
			{"act","act","act","act","sto","zf3","zf3","zf3","zf3"},
			{"act|tlp_8_5","act|tlp_8_6","act|tlp_8_7","act|tlp_8_8","sto","zf3|dmt","zf3|dmt","zf3|dmt","zf3|dmt"},
		};
		
		// Cherry conditions appear only in levels 433, 436 and 431, which are also the only levels
		// with a "Ch" candy cell and "dmt" cell tokens; here the dmt cells are row 8, columns 5 to
		// 8.
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition(8, 6));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (45));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(80000));
		// In every level here the first star value equals the ScoresVictoryCondition target and
		// the three values rise, so 80000 meets both the score condition and the first threshold,
		// with 120000 and 140000 above it.
		VictoryConditionManager.SetStarsCondidion(80000, 120000, 140000);
		// BombChillerBooster is set only in levels that add a BombVictoryCondition, so this method
		// leaves it untouched.
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// Add5SecondBooster is off in every move-limited level; only the timed level 427 turns it
		// on and turns Add5MovesBooster off.
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		GameLevelManagerScript.LevelSettings settings = new GameLevelManagerScript.LevelSettings();
		// Coil production on with maxCountOfCoilCandiesInTheField at 0; these two fields are set
		// nowhere else in this file, and no CandyOrderCondition is assigned.
		settings.produceCoilCandies = true;
		settings.maxCountOfCoilCandiesInTheField = 0;

		// This level passes its own settings object rather than a fresh one.
		gameController.SetLevelSettings(9, 9, 5, candyTypesToCreate, posInCell1, settings);	
	}

	/// <summary>
	/// Loads level 437, a jelly level with a 50-move limit, a 110000 score target and a bomb
	/// condition; its middle three columns differ from the outer ones in both grids.
	/// </summary>
	public void LoadLevel_437 (  )
	{
		// Only rows 4 and 8, columns 3 to 5, leave CRn and hold "SVRn"; those same six cells are
		// the "mar" cells of the cell grid, so the two grids line up cell for cell.
		string[,] candyTypePool = new string[9, 9]{
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,"SVRn","SVRn","SVRn",CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,"SVRn","SVRn","SVRn",CRn,CRn,CRn}};

		// Every cell outside columns 3 to 5 holds "dje", a token used only in the jelly levels
		// 437, 438 and 432. Row 0, columns 3 to 5, carry can_b_1_100_12 after zf2, while the rest
		// of row 0 carries spp.
		string[,] posInCell1 = new string[,]{
			{"dje|spp", "dje|spp", "dje|spp", "zf2|can_b_1_100_12", "zf2|can_b_1_100_12","zf2|can_b_1_100_12","dje|spp", "dje|spp", "dje|spp"},
			{"dje","dje","dje","zf2","zf2","zf2","dje","dje","dje"},
			{"dje","dje","dje","zf2","zf2","zf2","dje","dje","dje"},
			{"dje","dje","dje","zf2","zf2","zf2","dje","dje","dje"},
			{"dje","dje","dje","mar","mar","mar","dje","dje","dje"},
			{"dje","dje","dje","zf2","zf2","zf2","dje","dje","dje"},
			{"dje","dje","dje","zf2","zf2","zf2","dje","dje","dje"},
			{"dje","dje","dje","zf2","zf2","zf2","dje","dje","dje"},
			{"dje","dje","dje","mar","mar","mar","dje","dje","dje"}
		};

		// Unlike CherryVictoryCondition, JellyVictoryCondition takes no arguments.
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(110000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());
		// The first value equals the 110000 score target, with a wide gap to 400000 and 450000.
		VictoryConditionManager.SetStarsCondidion(110000, 400000, 450000);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		// Enabled here, as in each level that adds a BombVictoryCondition: 437, 428, 427, 432 and
		// 440.
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		// A fresh LevelSettings is passed, so no candy order or coil settings apply to this level.
		gameController.SetLevelSettings(9, 9, 7, candyTypePool, posInCell1, new LevelSettings());
	}

	/// <summary>
	/// Loads level 428, the first of two candy-order levels: moves, score and bomb conditions plus
	/// an order of five MegaCandy. The order object is also handed to SetLevelSettings through
	/// LevelSettings.
	/// </summary>
	public void LoadLevel_428 (  )
	{
		// Codes are mirrored left to right: "Co" at both ends of row 7 and "MCP" at row 8, columns
		// 1 and 7. The exception is "MC_Rn", which sits at row 3, column 0 and at row 5, column 8.
		string[,] candyTypePool = new string[9, 9]{
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"MC_Rn" ,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,"MC_Rn"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"Co",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Co"},
			{CRn,"MCP",CRn,CRn,CRn,CRn,CRn,"MCP",CRn}};

		// The "pri" cells at row 3, column 0 and row 5, column 8 coincide with the two MC_Rn
		// candies, and the "mar" cells at row 8, columns 1 and 7 coincide with the two MCP
		// candies. The edge columns alternate sto with sts|chs or pri, and row 0 alternates sto
		// with act|spp.
		string[,] posInCell1 = new string[,]{
			{"sto","act|spp","sto","act|spp","sto","act|spp","sto","act|spp","sto"},
			{"sts|chs","act","act","act","act","act","act","act","sts|chs"},
			{"sto","act","act","act","act","act","act","act","sto"},
			{"pri","act","act","act","act","act","act","act","sts|chs"},
			{"sto","act","act","act","act","act","act","act","sto"},
			{"sts|chs","act","act","act","act","act","act","act","pri"},
			{"sto","act","act","act","act","act","act","act","sto"},
			{"act","act","act","act","act","act","act","act","act"},
			{"sto","mar","sto","sts|chs","sto","sts|chs","sto","mar","sto"}}; 

		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(10000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(10000, 80000, 100000);

		// The object built here is passed both to VictoryConditionManager and to
		// LevelSettings.CandyOrderCondition below.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		// One element, MegaCandy with a count of 5, added before the condition is registered.
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 5));
		
		VictoryConditionManager.AddVictoryCondition (candyOrderCondition);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// ChocolateBlockerBooster is set only in the two candy-order levels, 428 and 440, and is
		// enabled in both.
		BoosterManager.SetBoosterState (ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		// Passing a bare new LevelSettings() here, as most levels do, would leave
		// CandyOrderCondition unset for this level.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings ();
		levelSettings.CandyOrderCondition = candyOrderCondition;
		
		gameController.SetLevelSettings(9, 9, 7, candyTypePool, posInCell1, levelSettings);
	}

	/// <summary>
	/// Loads level 436, a cherry level with CherryVictoryCondition(2, 1), 50 moves and a 20000
	/// score target.
	/// </summary>
	public void LoadLevel_436 (  )
	{
		// "Ch" sits at row 0, column 7, "MCP" at row 5, column 4, and "Co" at row 8, columns 3 and
		// 5; every other cell is CRn.
		string[,] candyTypesToCreate = new string[9, 9]{
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Ch",CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"MCP",CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,"Co",CRn,"Co",CRn,CRn,CRn}};

		// Row 0 adds can_d_0_100 on odd columns. The "mar" cell at row 5, column 4 lies under the
		// MCP candy, and the two act|dmt cells in row 8 lie under the two "Co" candies, with
		// sts|chs between them; the rest of row 8 is pri|dmt.
		string[,] posInCell1 = new string[,]{
			{"act|spp","act|can_d_0_100|spp","act|spp","act|can_d_0_100|spp","act|spp","act|can_d_0_100|spp","act|spp","act|can_d_0_100|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"zf5","act","act","act","act","act","act","act","zf5"},
			{"zf5","zf5","act","act","act","act","act","zf5","zf5"},
			{"act","act","act","act","mar","act","act","act","act"},
			{"act","act","act","act","sto","act","act","act","act"},
			{"act","act","act","sto","sto","sto","act","act","act"},
			{"pri|dmt","pri|dmt","pri|dmt","act|dmt","sts|chs","act|dmt","pri|dmt","pri|dmt","pri|dmt"}};
		
		// No BombVictoryCondition is added, so BombChillerBooster is not set below.
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition(2, 1));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(20000));		
		VictoryConditionManager.SetStarsCondidion(20000, 75000, 110000);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		// The third argument is 7 here; across these levels it takes only 5, 6 or 7.
		gameController.SetLevelSettings(9, 9, 7, candyTypesToCreate, posInCell1, new LevelSettings());
	}

	/// <summary>
	/// Loads level 438, a jelly level with 40 moves and a 135000 score target, whose grids form
	/// mirrored triangles around the centre cell.
	/// </summary>
	public void LoadLevel_438 (  )
	{
		// "MC_Rn" fills a triangle on the left of rows 1 to 7, growing by one cell per row to four
		// in row 4 and then shrinking, 16 cells in all. "HC_Rn" mirrors it on the right, while
		// rows 0 and 8 and the centre cell stay CRn.
		string[,] candyTypesToCreate = new string[9, 9]{{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"MC_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"HC_Rn"},
			{"MC_Rn","MC_Rn",CRn,CRn,CRn,CRn,CRn,"HC_Rn","HC_Rn"},
			{"MC_Rn","MC_Rn","MC_Rn",CRn,CRn,CRn,"HC_Rn","HC_Rn","HC_Rn"},
			{"MC_Rn","MC_Rn","MC_Rn","MC_Rn",CRn,"HC_Rn","HC_Rn","HC_Rn","HC_Rn"},
			{"MC_Rn","MC_Rn","MC_Rn",CRn,CRn,CRn,"HC_Rn","HC_Rn","HC_Rn"},
			{"MC_Rn","MC_Rn",CRn,CRn,CRn,CRn,CRn,"HC_Rn","HC_Rn"},
			{"MC_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"HC_Rn"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}};

		// Every MC_Rn cell carries pri|dje and every HC_Rn cell carries mar|dje. The "sto" cells
		// trace the two diagonals between these triangles, the lower wedge is zf2|dje, and the
		// centre cell holds tft|dje.
		string[,] posInCell1 = new string[,]{
			{"sto","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","sto"},
			{"pri|dje","sto","dje","dje","dje","dje","dje","sto","mar|dje"},
			{"pri|dje","pri|dje","sto","dje","dje","dje","sto","mar|dje","mar|dje"},
			{"pri|dje","pri|dje","pri|dje","sto","dje","sto","mar|dje","mar|dje","mar|dje"},
			{"pri|dje","pri|dje","pri|dje","pri|dje","tft|dje","mar|dje","mar|dje","mar|dje","mar|dje"},
			{"pri|dje","pri|dje","pri|dje","sto","zf2|dje","sto","mar|dje","mar|dje","mar|dje"},
			{"pri|dje","pri|dje","sto","zf2|dje","zf2|dje","zf2|dje","sto","mar|dje","mar|dje"},
			{"pri|dje","sto","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","sto","mar|dje"},
			{"sto","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","sto"}};

		// Jelly, moves and score only, so BombChillerBooster is left unset below.
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(135000));
		VictoryConditionManager.SetStarsCondidion(135000, 240000, 275000);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 6, candyTypesToCreate, posInCell1, new LevelSettings());
	}

	/// <summary>
	/// Loads level 427, the only timed level here: a 90-second TimeVictoryCondition replaces the
	/// move limit, alongside a 65000 score target and a bomb condition.
	/// </summary>
	public void LoadLevel_427 (  )
	{
		// All CRn except "T_Rn" in row 8, columns 3 to 5, which sit on the three "mar" cells of
		// the cell grid.
		string[,] candyTypePool = new string[9, 9]{
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,"T_Rn","T_Rn","T_Rn",CRn,CRn,CRn}};

		// The row 0 corners put can_ofbac_1_1_5 before zf2, and columns 3 to 5 put can_ofcac_1_2
		// before act. Columns 0 and 8 are zf2 down to row 7 and end in tft|act, and the sto and
		// sts|chs cells of rows 7 and 8 close the mar cells in from above and both sides.
		string[,] posInCell1 = new string[,]{
			{"can_ofbac_1_1_5|zf2|spp","act|spp","act|spp","can_ofcac_1_2|act|spp","can_ofcac_1_2|act|spp","can_ofcac_1_2|act|spp","act|spp","act|spp","can_ofbac_1_1_5|zf2|spp"},
			{"zf2","act","act","act","act","act","act","act","zf2"},
			{"zf2","act","act","act","act","act","act","act","zf2"},
			{"zf2","act","act","act","act","act","act","act","zf2"},
			{"zf2","act","act","act","act","act","act","act","zf2"},
			{"zf2","act","act","act","act","act","act","act","zf2"},
			{"zf2","act","act","act","act","act","act","act","zf2"},
			{"zf2","act","sto","sto","sts|chs","sto","sto","act","zf2"},
			{"tft|act","act","sto","mar","mar","mar","sto","act","tft|act"}}; 

		// The limit is passed as a float in seconds-style form, 90.0f, and no
		// MovesVictoryCondition is added.
		VictoryConditionManager.AddVictoryCondition (new TimeVictoryCondition(90.0f));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(65000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(65000, 85000, 110000);
		// The reverse of every other level: with no move limit, the move booster is off and the
		// seconds booster on.
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, true);

		gameController.SetLevelSettings(9, 9, 6, candyTypePool, posInCell1, new LevelSettings());
	}

	/// <summary>
	/// Loads level 432, a jelly level with 55 moves, a 105000 score target and a bomb condition.
	/// </summary>
	public void LoadLevel_432 (  )
	{
		// "Em" fills rows 1 to 5, columns 1 to 7, giving 35 cells. "BB_20_Rn" forms a triangle in
		// each bottom corner, one cell in row 6 growing to three in row 8.
		string[,] candyTypePool = new string[9, 9]{
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,"Em","Em","Em","Em","Em","Em","Em",CRn},
			{CRn,"Em","Em","Em","Em","Em","Em","Em",CRn},
			{CRn,"Em","Em","Em","Em","Em","Em","Em",CRn},
			{CRn,"Em","Em","Em","Em","Em","Em","Em",CRn},
			{CRn,"Em","Em","Em","Em","Em","Em","Em",CRn},
			{"BB_20_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"BB_20_Rn"},
			{"BB_20_Rn","BB_20_Rn",CRn,CRn,CRn,CRn,CRn,"BB_20_Rn","BB_20_Rn"},
			{"BB_20_Rn","BB_20_Rn","BB_20_Rn",CRn,CRn,CRn,"BB_20_Rn","BB_20_Rn","BB_20_Rn"}};

		// The BB_20_Rn corner triangles lie on plain "dje" cells, each bounded by a "sto" diagonal
		// from row 5 to row 8. Above that, the dje area spreads down from row 2, column 4 into a
		// widening wedge, some of it also zf2.
		string[,] posInCell1 = new string[,]{
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","dje","act","act","act","act"},
			{"act","act","act","dje","dje","dje","act","act","act"},
			{"act","act","dje","zf2|dje","dje","zf2|dje","dje","act","act"},
			{"sto","zf2|dje","zf2|dje","dje","dje","dje","zf2|dje","zf2|dje","sto"},
			{"dje","sto","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","sto","dje"},
			{"dje","dje","sto","zf2|dje","zf2|dje","zf2|dje","sto","dje","dje"},
			{"dje","dje","dje","sto","sts|chs","sto","dje","dje","dje"}};

		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (55));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(105000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());

		// The first value again equals the score target, here 105000.
		VictoryConditionManager.SetStarsCondidion(105000, 225000, 255000);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 7, candyTypePool, posInCell1, new LevelSettings());
	}

	/// <summary>
	/// Loads level 440, the second candy-order level: 25 moves, a 100000 score target, a bomb
	/// condition, and an order of 250 each of BlueCandy, GreenCandy and BrownCandy, 750 in total.
	/// </summary>
	public void LoadLevel_440 (  )
	{
		// Rows 6 and 7 are entirely "Cc", 18 cells; all other cells are CRn.
		string[,] candyTypesToCreate = new string[9, 9]{
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"Cc","Cc","Cc","Cc","Cc","Cc","Cc","Cc","Cc"},
			{"Cc","Cc","Cc","Cc","Cc","Cc","Cc","Cc","Cc"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}};

		// The rows form full-width bands: act|spp, two act rows, two pri rows, a zf5 row, two act
		// rows and a final pri row. The two Cc candy rows lie on the act rows below the zf5 band.
		string[,] posInCell1 = new string[,]{
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"pri","pri","pri","pri","pri","pri","pri","pri","pri"},
			{"pri","pri","pri","pri","pri","pri","pri","pri","pri"},
			{"zf5","zf5","zf5","zf5","zf5","zf5","zf5","zf5","zf5"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"pri","pri","pri","pri","pri","pri","pri","pri","pri"}};

		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (25));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(100000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());

		VictoryConditionManager.SetStarsCondidion(100000, 440000, 490000);

		// All three elements go into one condition before it is registered and stored in
		// LevelSettings below.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 250));
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, 250));
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BrownCandy, 250));

		VictoryConditionManager.AddVictoryCondition (candyOrderCondition);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		// As in level 428, the settings carry the same candy-order object that was registered with
		// VictoryConditionManager.
		GameLevelManagerScript.LevelSettings settings = new GameLevelManagerScript.LevelSettings();
		settings.CandyOrderCondition = candyOrderCondition;
		gameController.SetLevelSettings(9, 9, 5, candyTypesToCreate, posInCell1, settings);
	}

	/// <summary>
	/// Loads level 431, a cherry level with CherryVictoryCondition(1, 1), 30 moves and a 10000
	/// score target.
	/// </summary>
	public void LoadLevel_431 (  )
	{
		// Only row 0, column 0 leaves CRn, holding "Ch", and it lands on the can_d_0_100|act|spp
		// cell of the cell grid.
		string[,] candyTypesToCreate = new string[9, 9] {
			{"Ch", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		
		// The ulc and urc cells in row 0 sit over dlc and drc in row 1, forming two 2-by-2 groups.
		// From row 2 down, zf5 fills cells whose row plus column is even and pri the odd ones. zf3
		// takes zf5's place along a V that meets at row 4, column 4, enclosing the act cells, and
		// row 8 alternates zf5|dmt with sto.
		string[,] posInCell1 = new string[,]{
			{ "can_d_0_100|act|spp","ulc|spp","urc|spp","act|spp","act|spp","act|spp","ulc|spp","urc|spp","can_d_0_100|act|spp" },
			{ "act","dlc","drc","act","act","act","dlc","drc","act" },
			{ "zf5","pri","zf3","act","act","act","zf3","pri","zf5" },
			{ "pri","zf5","pri","zf3","act","zf3","pri","zf5","pri" },
			{ "zf5","pri","zf5","pri","zf3","pri","zf5","pri","zf5" },
			{ "pri","zf5","pri","zf5","pri","zf5","pri","zf5","pri" },
			{ "zf5","pri","zf5","pri","zf5","pri","zf5","pri","zf5" },
			{ "pri","zf5","pri","zf5","pri","zf5","pri","zf5","pri" },
			{ "zf5|dmt","sto","zf5|dmt","sto","zf5|dmt","sto","zf5|dmt","sto","zf5|dmt" }		
		};

		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition(1, 1));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (30));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(10000));

		// The first value equals the 10000 score target, with 70000 and 100000 above it.
		VictoryConditionManager.SetStarsCondidion(10000, 70000, 100000);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		// The third argument is 5, as in levels 433 and 440.
		gameController.SetLevelSettings(9, 9, 5, candyTypesToCreate, posInCell1, new LevelSettings());	
	}
}
