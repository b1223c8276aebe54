/*
 * Sets up a run of puzzle levels for the partial GameLevelManagerScript. Each method builds two 9
 * by 9 string grids: candyField holds one candy code per cell, and tilesSettings holds one or more
 * tokens per cell joined by |. Each method then registers victory conditions and three star
 * thresholds with VictoryConditionManager, switches boosters through BoosterManager and fills a
 * new LevelSettings. The last step of every method is gameController.SetLevelSettings, so
 * conditions and booster states are always set before the grids are handed over. No method here
 * clears earlier conditions itself.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

	/// <summary>
	/// Builds a board with PRn candies along the bottom row sitting on mar tiles, a green candy
	/// order, and coil-candy options in LevelSettings. It is the only method in this file that sets
	/// produceCoilCandies.
	/// </summary>
	public void LoadLevel_459() {

		// Only row 8 differs from CRn. There PRn takes the even columns 0, 2, 4, 6 and 8, the same
		// cells that hold mar in tilesSettings below.
		string[,] candyField = new string[,] { 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 		
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 		
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ "PRn", CRn, "PRn", CRn, "PRn", CRn, "PRn", CRn, "PRn"}};		
		// This grid has the same 9 by 9 shape as candyField. Even columns are sto in rows 0–1, and
		// only the odd columns carry spp in row 0. In rows 7–8 the odd columns are sto, so a sto
		// cell separates each mar cell under a PRn candy from the next.
		string[,] tilesSettings = new string[,] {
			{"sto", "act|spp", "sto", "act|spp", "sto", "act|spp", "sto", "act|spp", "sto"},
			{"sto", "act", "sto", "act", "sto", "act", "sto", "act", "sto"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "sto", "act", "sto", "act", "sto", "act", "sto", "act"},
			{"mar", "sto", "mar", "sto", "mar", "sto", "mar", "sto", "mar"}};

		// In every method here the score target equals the first star threshold, and here both are
		// 10000.
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (45));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (10000));
		// The three thresholds rise from left to right (10000 < 75000 < 120000), as they do in
		// each method in this file.
		VictoryConditionManager.SetStarsCondidion (10000, 75000, 120000);

		// The order gets its element before it is registered. The same candyCondition variable is
		// also given to levelSettings.CandyOrderCondition below, so it must be fully built by
		// then.
		CandyOrderVictoryCondition candyCondition = new CandyOrderVictoryCondition ();
		// The single order element is GreenCandy with a count of 100.
		candyCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, 100));
		VictoryConditionManager.AddVictoryCondition (candyCondition);

		// Every booster listed is switched on except Add5SecondBooster. In this file
		// ChocolateBlockerBooster is enabled only here and in LoadLevel_457.
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);	
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		// Besides CandyOrderCondition, this turns on coil-candy production with
		// maxCountOfCoilCandiesInTheField set to 6.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings ();
		levelSettings.CandyOrderCondition 					= candyCondition;
		levelSettings.produceCoilCandies 					= true;
		levelSettings.maxCountOfCoilCandiesInTheField 		= 6;

		// Both grids are 9 by 9, matching the first two arguments. The third argument is 6 here
		// and ranges from 5 to 7 across this file.
		gameController.SetLevelSettings (9, 9, 6, candyField, tilesSettings, levelSettings);
	}

	/// <summary>
	/// Builds a cherry level with one Ch candy in row 0, two Co candies on tac tiles in row 6, and
	/// tlp and tac tokens lined up by column on rows 4 and 6. The bottom row holds dmt tokens.
	/// </summary>
	public void LoadLevel_462() {

		// Ch sits at row 0, column 2. The two Co entries sit at row 6, columns 0 and 8, which are
		// tac_4_0|act and tac_4_8|act in tilesSettings.
		string[,] candyField = new string[,] { 
			{ CRn, CRn, "Ch", CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 		
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 		
			{ "Co", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Co" },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }};			
		// In columns 0–2 and 6–8, row 4 has tlp_2_c|act and row 6 has tac_4_c|act, where c is the
		// column. Row 5 is sto in exactly those six columns, so columns 3–5 stay act in rows 4–6.
		// Row 8 has dmt|act in every column except column 4, which is sts|chs.
		string[,] tilesSettings = new string[,] {
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act",     "act",     "act",     "act",     "act",     "act",     "act",     "act",     "act"},
			{"act",     "act",     "act",     "act",     "act",     "act",     "act",     "act",     "act"},
			{"act",     "act",     "act",     "act",     "act",     "act",     "act",     "act",     "act"},
			{"tlp_2_0|act", "tlp_2_1|act", "tlp_2_2|act", "act", "act", "act", "tlp_2_6|act", "tlp_2_7|act", "tlp_2_8|act"},
			{"sto",   "sto",   "sto",     "act",     "act",     "act",     "sto", "sto", "sto"},
			{"tac_4_0|act", "tac_4_1|act", "tac_4_2|act", "act", "act", "act", "tac_4_6|act", "tac_4_7|act", "tac_4_8|act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"dmt|act", "dmt|act", "dmt|act", "dmt|act", "sts|chs", "dmt|act", "dmt|act", "dmt|act", "dmt|act"}};

		// CherryVictoryCondition receives 4 and 2. Each method here that adds a cherry condition
		// (this one, LoadLevel_458 and LoadLevel_461) also has dmt tokens in the bottom row of
		// tilesSettings.
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition(4, 2));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (40000));
		VictoryConditionManager.SetStarsCondidion (40000, 80000, 100000);

		// The same five boosters are on and Add5SecondBooster is off, as in most methods here.
		// This method does not call SetBoosterState for ChocolateBlockerBooster or
		// BombChillerBooster.
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);	
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);
		// No field is assigned before this object is passed on.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings ();

		gameController.SetLevelSettings (9, 9, 6, candyField, tilesSettings, levelSettings);
	}

	/// <summary>
	/// Builds a jelly level on dje tiles broken up by sto blocks. MC_Rn candies alternate down the
	/// two outer columns, and tlp and tac tokens sit only in columns 2 and 6.
	/// </summary>
	public void LoadLevel_464() {

		// MC_Rn alternates sides row by row: column 8 in rows 1, 3, 5 and 7, and column 0 in rows
		// 2, 4 and 6.
		string[,] candyField = new string[,] { 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MC_Rn" }, 
			{ "MC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MC_Rn" }, 
			{ "MC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 		
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MC_Rn" }, 		
			{ "MC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MC_Rn" },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};

		// Every non-sto cell carries dje, and spp sits on the topmost non-sto cell of each column.
		// Columns 0, 1, 7 and 8 start with sto, so their spp falls in row 1 or 2. tlp and tac
		// appear on rows 0, 3, 5 and 8. pri marks single cells down both outer columns and at row
		// 4, column 4.
		string[,] tilesSettings = new string[,] {
			{"sto",    "sto",    "dje|tlp_5_2|spp", "dje|spp", "dje|spp", "dje|spp",  "dje|tlp_5_6|spp",   "sto",    "sto"},
			{"pri|dje|spp", "sto",    "sto",    "dje",     "dje",     "dje",      "sto",    "sto",    "dje|spp"},
			{"dje", "dje|spp", "sto",   "sto",     "dje",     "sto",    "sto",    "dje|spp",      "pri|dje" },
			{"pri|dje", "dje", "dje|tac_8_2", "sto",    "dje",    "sto",  "dje|tac_8_6", "dje",   "dje"},
			{"dje", "dje", "dje", "dje", "pri|dje", "dje", "dje", "dje", "pri|dje"},				
			{"pri|dje", "dje", "dje|tlp_0_2", "sto",    "dje",    "sto",    "dje|tlp_0_6",    "dje",    "dje"},		
			{"dje",    "dje",     "sto",   "sto",     "dje",    "sto",    "sto",     "dje","pri|dje"},
			{"pri|dje",    "sto",   "sto",     "dje",     "dje",    "dje",      "sto",    "sto",     "dje"},
			{"sto",    "sto", "dje|tac_3_2",     "dje",     "dje",     "dje", "dje|tac_3_6",    "sto",    "sto"}
		};

		// JellyVictoryCondition takes no arguments. Only the three methods that add it (this one,
		// LoadLevel_467 and LoadLevel_466) use dje in tilesSettings.
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (30));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (130000));
		// The first threshold, 130000, equals the score target, and 390000 and 420000 follow.
		VictoryConditionManager.SetStarsCondidion (130000, 390000, 420000);

		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);
		// No field is assigned before this object is passed on.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings ();

		// The third argument is 5 here, the lowest value in this file and the only 5.
		gameController.SetLevelSettings (9, 9, 5, candyField, tilesSettings, levelSettings);
	}



	/// <summary>
	/// Builds an open board with all CRn candies and all act tiles, spp along row 0 and tft along
	/// row 8, plus a magenta candy order.
	/// </summary>
	public void LoadLevel_468() {

		// No cell differs from CRn, so the board's features come from tilesSettings alone.
		string[,] candyField = new string[,] { 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 		
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 		
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }};			
		// Rows 1–7 are plain act. Only the first and last rows add a second token: spp on row 0
		// and tft on row 8.
		string[,] tilesSettings = new string[,] {
			{"act|spp",     "act|spp",     "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act",     "act",     "act",     "act",     "act",     "act",     "act",     "act",     "act"},
			{"act",     "act",     "act",     "act",     "act",     "act",     "act",     "act",     "act"},
			{"act",     "act",     "act",     "act",     "act",     "act",     "act",     "act",     "act"},
			{"act",     "act",     "act",     "act",     "act",     "act",     "act",     "act",     "act"},
			{"act",     "act",     "act",     "act",     "act",     "act",     "act",     "act",     "act"},
			{"act",     "act",     "act",     "act",     "act",     "act",     "act",     "act",     "act"},
			{"act",     "act",     "act",     "act",     "act",     "act",     "act",     "act",     "act"},
			{"tft|act",     "tft|act",     "tft|act", "tft|act", "tft|act", "tft|act", "tft|act", "tft|act", "tft|act"}};

		// The moves limit is 30 and the score target 10000. The candy order is added after the
		// stars call, as in LoadLevel_459 and LoadLevel_457.
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (30));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (10000));
		VictoryConditionManager.SetStarsCondidion   (10000, 30000, 40000);

		CandyOrderVictoryCondition candyCondition = new CandyOrderVictoryCondition ();
		// The single order element is MagentaCandy with a count of 100.
		candyCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MagentaCandy, 100));
		VictoryConditionManager.AddVictoryCondition (candyCondition);

		// Unlike the other two candy-order methods here, this one does not set
		// ChocolateBlockerBooster.
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);	
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);
		// CandyOrderCondition is the only field set, and it takes the same candyCondition
		// registered above.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings ();
		levelSettings.CandyOrderCondition = candyCondition;

		// The third argument is 7.
		gameController.SetLevelSettings (9, 9, 7, candyField, tilesSettings, levelSettings);
	}

	/// <summary>
	/// Builds a cherry level with a wall of sto tiles in column 5 splitting the board. The left
	/// side is act with two blocks of corner tokens at the bottom. On the right, zf tokens change
	/// every two rows, can_d_0_100 sits on the top row and dmt on the bottom row.
	/// </summary>
	public void LoadLevel_458() {

		// Every cell is CRn, so the layout comes only from tilesSettings.
		string[,] candyField = new string[,] { 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 		
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 		
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};

		// Column 5 is sto in every row and has no spp. Columns 6–8 carry zf1 in row 0, then zf2,
		// zf3, zf4 and zf5 in pairs of rows. In rows 7–8, columns 0–1 and 3–4 each form a 2 by 2
		// block of ulc, urc, dlc and drc, with act in column 2 between them.
		string[,] tilesSettings = new string[,] {
			{"act|spp", "act|spp",     "act|spp",     "act|spp",     "act|spp", "sto",  "zf1|can_d_0_100|spp",  "zf1|can_d_0_100|spp",  "zf1|can_d_0_100|spp"},
			{"act",     "act",     "act", "act", "act", "sto",  "zf2",  "zf2",  "zf2"},
			{"act",     "act",     "act", "act", "act", "sto",  "zf2",  "zf2",  "zf2"},
			{"act",     "act",     "act", "act", "act", "sto",  "zf3",  "zf3",  "zf3"},
			{"act",     "act",     "act", "act", "act", "sto",  "zf3",  "zf3",  "zf3"},
			{"act",     "act",     "act", "act", "act", "sto",  "zf4",  "zf4",  "zf4"},		
			{"act",     "act",     "act", "act", "act", "sto",  "zf4",  "zf4",  "zf4"},

			{"ulc",     "urc",     "act",     "ulc",     "urc",     "sto",  "zf5",  "zf5",  "zf5"},
			{"dlc",     "drc",     "act",     "dlc",     "drc",     "sto",  "zf5|dmt",  "zf5|dmt",  "zf5|dmt"}
		};

		// CherryVictoryCondition receives 1 and 1, the smallest pair passed in this file.
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition(1, 1));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (45));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (10000));
		VictoryConditionManager.SetStarsCondidion   (10000, 80000, 100000);

		// These are the same five boosters on and Add5SecondBooster off as in LoadLevel_462.
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);	
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings ();
		// LevelSettings is passed on with no field set. The third argument is 6.
		gameController.SetLevelSettings (9, 9, 6, candyField, tilesSettings, levelSettings);
	}

	/// <summary>
	/// Builds a jelly level with a column of JF_Rn candies and a triangle of Co candies at the
	/// bottom centre. Stepped sto and pri|dje cells run down toward the lower outer cells beside
	/// that triangle.
	/// </summary>
	public void LoadLevel_467() {

		// JF_Rn fills column 4 of rows 1–4. Co fills row 6 column 4, row 7 columns 3–5 and row 8
		// columns 2–6, so the triangle widens by one cell on each side per row.
		string[,] candyField = new string[,] { 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, CRn }, 		
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 		
			{ CRn, CRn, CRn, CRn, "Co", CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, "Co", "Co", "Co", CRn, CRn, CRn },
            { CRn, CRn, "Co", "Co", "Co", "Co", "Co", CRn, CRn }
		};

		// Column 4 is sto in row 0, so its spp moves to row 1 as mar|dje|spp. Rows 1–4 of that
		// column are mar, matching the JF_Rn cells, with zf3 in columns 3 and 5 beside them. From
		// row 5 down, the sto cells move one column outward per row: column 4, then 3 and 5, then
		// 2 and 6, then 0 and 8. In rows 5–7, pri|dje sits just outside the sto cells. The sto
		// cells in rows 6 and 7 flank the Co cells.
		string[,] tilesSettings = new string[,] {
			{ "dje|spp", "dje|spp", "dje|spp", "dje|spp", "sto", "dje|spp", 	"dje|spp", "dje|spp", "dje|spp" },
			{ "dje", 	"dje",		"dje", 		"zf3",		"mar|dje|spp", 		"zf3",		"dje", 		"dje", 		"dje" },
			{ "dje", 	"dje",		"dje", 		"zf3",		"mar"		,		"zf3",		"dje", 		"dje", 		"dje" },
			{ "dje", 	"dje",		"dje", 		"zf3",		"mar"		,		"zf3",		"dje", 		"dje", 		"dje" },
			{ "dje", 	"dje",		"dje", 		"zf3|dje",	"mar"		,		"zf3|dje",	"dje", 		"dje", 		"dje" },
			{ "dje", 	"dje",		"dje", 		"pri|dje",	"sto"		,		"pri|dje",	"dje", 		"dje", 		"dje" },		
			{ "dje", 	"dje",		"pri|dje", 	"sto",		"dje"		,		"sto",		"pri|dje", 	"dje", 		"dje" },
			{ "dje", 	"pri|dje",	"sto", 		"dje",		"dje"		,		"dje",		"sto", 		"pri|dje", 	"dje" },
			{ "sto", 		"dje",			"dje", 			"dje",		"dje"		,		"dje",		"dje", 		"dje", 		"sto" }
		};

		// The moves limit of 55 is the largest in this file, and the score target is 125000.
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (55));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (125000));
		VictoryConditionManager.SetStarsCondidion(125000, 200000, 230000);

		// Booster states match LoadLevel_464, the other jelly method here that has no bomb
		// condition.
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);
		// No field is assigned before this object is passed on.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings ();

		// The third argument is 7.
		gameController.SetLevelSettings (9, 9, 7, candyField, tilesSettings, levelSettings);
	}

	/// <summary>
	/// Builds a timed bomb level. It is the only method here that uses TimeVictoryCondition, and
	/// the only one that turns Add5MovesBooster off and Add5SecondBooster on.
	/// </summary>
	public void LoadLevel_469() {
		
		// T_Rn sits in columns 0 and 8 of rows 1, 3, 5 and 7, the same cells marked mar in
		// tilesSettings.
		string[,] candyField = new string[,] { 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ "T_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "T_Rn" }, 
			{ CRn,  CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{ "T_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "T_Rn" }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 		
			{ "T_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "T_Rn" }, 		
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ "T_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "T_Rn" },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};

		// Columns 2 and 6 are sto in every row and carry no spp, which splits the board into three
		// lanes. The top cells of the middle lane add can_ofbac_2_1_8 alongside act and spp.
		string[,] tilesSettings = new string[,] {
			{ "act|spp", "act|spp", "sto", "act|can_ofbac_2_1_8|spp", "act|can_ofbac_2_1_8|spp", "act|can_ofbac_2_1_8|spp", "sto", "act|spp", "act|spp" },
			{ "mar", "act", "sto", "act", "act", "act", "sto", "act", "mar" },
			{ "act", "act", "sto", "act", "act", "act", "sto", "act", "act" },
			{ "mar", "act", "sto", "act", "act", "act", "sto", "act", "mar" },
			{ "act", "act", "sto", "act", "act", "act", "sto", "act", "act" },
			{ "mar", "act", "sto", "act", "act", "act", "sto", "act", "mar" },
			{ "act", "act", "sto", "act", "act", "act", "sto", "act", "act" },
			{ "mar", "act", "sto", "act", "act", "act", "sto", "act", "mar" },
			{ "act", "act", "sto", "act", "act", "act", "sto", "act", "act" }
		};

		// TimeVictoryCondition(50) is registered where the other methods register a moves
		// condition. BombVictoryCondition takes no arguments, as in LoadLevel_466.
		VictoryConditionManager.AddVictoryCondition (new TimeVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(100000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion (100000, 120000, 140000);

		// BombChillerBooster is switched on only here and in LoadLevel_466, the two methods that
		// add BombVictoryCondition.
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, true);

		// No field is assigned before this object is passed on, and the third argument is 6.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings ();
		gameController.SetLevelSettings (9, 9, 6, candyField, tilesSettings, levelSettings);
	}

	/// <summary>
	/// Builds a jelly-and-bomb level with a dense, mirror-symmetric pattern of MC_Rn candies, dje
	/// on every tile, and zf5 spreading across the lower rows. Mystery-candy production is turned
	/// on in LevelSettings.
	/// </summary>
	public void LoadLevel_466() {

		// Row 0 is all MC_Rn and row 8 is all CRn. Each row is mirror-symmetric about column 4;
		// for example, row 3 is CRn, CRn, then five MC_Rn, then CRn, CRn.
		string[,] candyField = new string[,] 
		{ 
			{ "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn" }, 
			{ "MC_Rn", CRn,   "MC_Rn", CRn,   "MC_Rn", CRn,   "MC_Rn", CRn,   "MC_Rn" }, 
			{ CRn,    "MC_Rn", CRn,   "MC_Rn", CRn,    "MC_Rn", CRn,   "MC_Rn", CRn   }, 
			{ CRn,    CRn,   "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", CRn,   CRn   }, 
			{ "MC_Rn", CRn,   CRn,   "MC_Rn", "MC_Rn", "MC_Rn", CRn,   CRn,   "MC_Rn" }, 		
			{ CRn,    "MC_Rn", CRn,   "MC_Rn", CRn,   "MC_Rn", CRn,   "MC_Rn", CRn   }, 		
			{ "MC_Rn", CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   "MC_Rn" },
			{ CRn,    "MC_Rn", CRn,   "MC_Rn", CRn,   "MC_Rn", CRn,   "MC_Rn", CRn   },
			{ CRn,    CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn,   CRn }
		};

		// Every cell has dje, and row 0 also has spp. zf5 first appears at the outer columns of
		// row 2 and covers more cells lower down, until it fills all of row 8. Each row is
		// mirror-symmetric about column 4, as in candyField.
		string[,] tilesSettings = new string[,] 
		{
			{ "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp" },
			{ "dje",     "dje",    "dje",    "dje",    "dje",    "dje",    "dje",    "dje",    "dje" },
			{ "zf5|dje", "dje",    "dje",    "dje",    "dje",    "dje",    "dje",    "dje",    "zf5|dje" },
			{ "zf5|dje", "zf5|dje","dje",    "dje",    "dje",    "dje",    "dje",    "zf5|dje", "zf5|dje" },
			{ "dje",     "zf5|dje", "zf5|dje","dje",    "dje",    "dje",    "zf5|dje", "zf5|dje", "dje" },		
			{ "zf5|dje", "dje",    "zf5|dje","dje",    "zf5|dje","dje",    "zf5|dje","dje",    "zf5|dje" },		
			{ "dje",     "zf5|dje", "zf5|dje","zf5|dje", "zf5|dje", "zf5|dje", "zf5|dje", "zf5|dje", "dje"     },
			{ "zf5|dje", "dje",    "zf5|dje", "dje",    "zf5|dje", "dje",    "zf5|dje", "dje", "zf5|dje" },
			{ "zf5|dje", "zf5|dje", "zf5|dje","zf5|dje", "zf5|dje","zf5|dje", "zf5|dje","zf5|dje", "zf5|dje" }
		};

		// Four conditions are registered: jelly, 30 moves, a score of 160000 and bomb.
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (30));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (160000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());
		// The thresholds 160000, 450000 and 750000 are the highest in this file.
		VictoryConditionManager.SetStarsCondidion   (160000, 450000, 750000);

		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		// This is the only method here that sets produceMysteryCandies and
		// chanceToProduceMysteryCandy.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		levelSettings.produceMysteryCandies = true;
		levelSettings.chanceToProduceMysteryCandy = 20;
		// The third argument is 7.
		gameController.SetLevelSettings(9, 9, 7, candyField, tilesSettings, levelSettings);
	}

	/// <summary>
	/// Builds a candy-order level asking for 15 Packed items. Three columns of SHRn candies sit on
	/// mar tiles inside a band of zf3 and zf5 tiles in rows 5–8.
	/// </summary>
	public void LoadLevel_457() {
		
		// SHRn fills rows 6–8 of columns 0, 4 and 8, and every other cell is CRn.
		string[,] candyField = new string[,] { 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ "SHRn", CRn, CRn, CRn, "SHRn", CRn, CRn, CRn, "SHRn" }, 
			{ "SHRn", CRn, CRn, CRn, "SHRn", CRn, CRn, CRn, "SHRn" },
			{ "SHRn", CRn, CRn, CRn, "SHRn", CRn, CRn, CRn, "SHRn" }
		};
		// The mar cells in rows 6–8 of columns 0, 4 and 8 match the SHRn candies. Row 5 has sto
		// above columns 0 and 8 and zf5 above column 4. In every row from 5 to 8, columns 1 and 7
		// carry zf3 and columns 2, 3, 5 and 6 carry zf5.
		string[,] tilesSettings = new string[,] {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
			{ "act", 	"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act" },
			{ "act", 	"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act" },
			{ "act", 	"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act" },
			{ "act", 	"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act" },
			{ "sto", 	"zf3", 		"zf5", 		"zf5", 		"zf5", 		"zf5", 		"zf5", 		"zf3", 		"sto" },
			{ "mar", 	"zf3", 		"zf5", 		"zf5", 	    "mar", 		"zf5", 		"zf5", 		"zf3", 		"mar" },
			{ "mar", 	"zf3", 		"zf5", 		"zf5", 		"mar", 		"zf5", 		"zf5", 		"zf3", 		"mar" },
			{ "mar", 	"zf3", 		"zf5", 		"zf5", 		"mar", 		"zf5", 		"zf5", 		"zf3", 		"mar" }
		};

		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (15000));
		// The jump from 15000 to 300000 is a factor of 20, the widest gap between the first two
		// thresholds in this file.
		VictoryConditionManager.SetStarsCondidion   (15000, 300000, 350000);

		CandyOrderVictoryCondition candyCondition = new CandyOrderVictoryCondition ();
		// The single order element is Packed with a count of 15, while the green and magenta
		// orders in this file ask for 100.
		candyCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed, 15));
		VictoryConditionManager.AddVictoryCondition (candyCondition);

		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// ChocolateBlockerBooster is enabled, as in LoadLevel_459.
		BoosterManager.SetBoosterState (ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings ();
		// CandyOrderCondition is the only field set, and it takes the same candyCondition
		// registered above.
		levelSettings.CandyOrderCondition = candyCondition;

		gameController.SetLevelSettings(9, 9, 6, candyField, tilesSettings, levelSettings);
	}

	/// <summary>
	/// Builds a cherry level on an all-CRn board. A V of zf2 tiles runs from the edges of row 4
	/// down to the centre of row 8, with pri filling both lower corners outside it. can_d_2_20 sits
	/// on the two top corners and dmt covers the whole bottom row.
	/// </summary>
	public void LoadLevel_461() {
		
		// Every cell is CRn, so the layout comes only from tilesSettings.
		string[,] candyField = new string[,] { 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }, 
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};
		// Row 0 has spp in every cell, zf2 in columns 1–3 and 5–7, plain act in column 4 and
		// can_d_2_20|zf3 on the two corners. The V runs through zf2 at columns 0 and 8 of row 4,
		// then 1 and 7, 2 and 6, 3 and 5, and ends at column 4 of row 8.
		string[,] tilesSettings = new string[,] {
			{ "can_d_2_20|zf3|spp", 	"zf2|spp", 	"zf2|spp", 	"zf2|spp", 	"act|spp", 	"zf2|spp", 	"zf2|spp", 	"zf2|spp", "can_d_2_20|zf3|spp" },
			{ "act",	 	"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act" },
			{ "act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act" },
			{ "act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act" },
			{ "zf2", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"zf2" },
			{ "pri", 		"zf2", 		"act", 		"act", 		"act", 		"act", 		"act", 		"zf2", 		"pri" },
			{ "pri", 		"pri", 		"zf2", 		"act", 		"act", 		"act", 		"zf2", 		"pri", 		"pri" },
			{ "pri", 		"pri", 		"pri", 		"zf2", 		"act", 		"zf2", 		"pri", 		"pri", 		"pri" },
			{ "pri|dmt", 	"pri|dmt", 	"pri|dmt", 	"pri|dmt", 	"zf2|dmt", 	"pri|dmt", 	"pri|dmt", 	"pri|dmt", "pri|dmt" }
		};
		// CherryVictoryCondition receives 2 and 2, and the score target 10000 matches the first
		// star threshold.
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition(2, 2));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (10000));
		VictoryConditionManager.SetStarsCondidion   (10000, 80000, 100000);

		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		// No field is assigned before this object is passed on, and the third argument is 7.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings ();
		gameController.SetLevelSettings(9, 9, 7, candyField, tilesSettings, levelSettings);

	}

}
