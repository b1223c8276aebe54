/*
 * Sets up individual levels, one public method per level, by writing shared game state and then
 * handing a board layout to gameController. Each method builds a 9x9 candy grid (a literal, or the
 * result of GenArray) and a 9x9 grid of block codes. It registers its victory conditions and star
 * thresholds on VictoryConditionManager and switches boosters on or off through BoosterManager.
 * Every method ends with one gameController.SetLevelSettings call that takes both grids and a
 * LevelSettings object, after all condition and booster calls. Levels with a candy order both
 * register their CandyOrderVictoryCondition and attach it to LevelSettings.CandyOrderCondition.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

	/// <summary>
	/// Builds a level whose extra goal is a count of MegaCandy, stacked on top of a move limit and
	/// a score minimum.
	/// </summary>
	public void LoadLevel_213 () {
		// The outer braces list rows and the inner ones list columns, so the first index is the
		// row. The declared [9,9] size must match the initializer exactly; a row with eight or ten
		// entries is a compile error. "Em" fills both side columns from row 2 to row 6, and "MCP"
		// appears in the top corners and at row 8, column 4.
		string [,] candyArray = new string[9,9] {
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"MCP", "MCP", CRn, CRn, CRn, CRn, CRn, "MCP", "MCP"},
			{"Em", "Em", CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"Em", "Em", CRn, CRn, CRn, CRn, CRn, "Em", "Em"}, 
			{"Em", "Em", CRn, CRn, CRn, CRn, CRn, "Em", "Em"}, 
			{"Em", "Em", CRn, CRn, CRn, CRn, CRn, "Em", "Em"},
			{"Em", "Em", CRn, CRn, CRn, CRn, CRn, "Em", "Em"},
			{"Em", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Em"},
			{CRn, CRn, CRn, CRn, "MCP", CRn, CRn, CRn, CRn},
		};
		// Each cell holds one code or several codes joined by '|', as in "mar|tlp_5_0". Row 0
		// carries "spp" on every cell except the two "sto" cells in columns 2 and 6. Columns 2 and
		// 6 stay "sto" from row 0 to row 5, walling off the two side strips from the middle three
		// columns down to row 5.
		string [,] blocksArray = new string[9,9] {
			{"pri|spp", "pri|spp", "sto", "act|spp", "act|spp", "act|spp", "sto", "pri|spp", "pri|spp"},
			{"mar|tlp_5_0", "mar|tlp_5_1", "sto", "act", "act", "act", "sto", "mar|tlp_5_7", "mar|tlp_5_8"},
			{"sto", "sto", "sto", "act", "act", "act", "sto", "sto", "sto"}, 
			{"act|tac_7_0", "act|tac_7_1", "sto", "act", "act", "act", "sto", "act|tac_7_7", "act|tac_7_8"}, 
			{"act", "act", "sto", "act", "act", "act", "sto", "act", "act"}, 
			{"act", "act", "sto", "act", "act", "act", "sto", "act", "act"}, 
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, 
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, 
			{"act", "act", "act", "act", "mar", "act", "act", "act", "act"},
		};
		// Victory conditions accumulate on the manager, so this level ends up with three: moves,
		// score and the candy order added below.
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (20));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (10000));
		// The first star threshold equals the ScoresVictoryCondition value (10000), and the
		// thresholds rise: 10000 < 40000 < 60000. Every level in this file follows the same
		// pattern.
		VictoryConditionManager.SetStarsCondidion (10000, 40000, 60000);
		// This one condition object is registered on the manager and then stored in
		// levelSettings.CandyOrderCondition, so both places get the order built here.
		CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition ();
		// A single order entry asks for 5 of the MegaCandy type.
		candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 5));
		VictoryConditionManager.AddVictoryCondition (candyOrderVictoryCondition);

		// Five boosters are turned on and Add5SecondBooster is turned off, and every level in this
		// file repeats this pattern. Boosters not named here keep whatever state they already had.
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// Starts from a default LevelSettings and changes only CandyOrderCondition.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		levelSettings.CandyOrderCondition = candyOrderVictoryCondition;
		// The first two arguments (9, 9) match the grid sizes declared above. The third is 6 here
		// and in every other level except 209, which passes 7.
		gameController.SetLevelSettings (9, 9, 6, candyArray, blocksArray, levelSettings);
	}

	/// <summary>
	/// Builds a level won by the jelly condition under a 40-move limit and a 130000 score minimum.
	/// Its board is almost entirely the plain candy code CRn, with a single "MCP" at row 8, column
	/// 4.
	/// </summary>
	public void LoadLevel_204 () {
		string [,] candyArray = new string[9,9] {
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "MCP", CRn, CRn, CRn, CRn},
		};
		// Every cell in rows 0 to 3 is "dje", and row 0 adds "spp". From row 4 down, a widening
		// band of "zf2|dje" and "zf3" cells surrounds a "sto"/"mar" column at column 4. "jel"
		// appears only in rows 7 and 8 at columns 2 and 6, and the bottom corners are "sts|chs".
		string [,] blocksArray = new string[9,9] {
			{"dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp"},
			{"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"},
			{"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"},
			{"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"}, 
			{"dje", "dje", "dje", "zf2|dje", "zf2|dje", "zf2|dje", "dje", "dje", "dje"}, 
			{"dje", "dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "dje", "dje"}, 
			{"dje", "zf2|dje", "zf2|dje", "zf3", "zf3", "zf3", "zf2|dje", "zf2|dje", "dje"}, 
			{"zf2|dje", "zf2|dje", "zf3|jel", "zf3", "sto", "zf3", "zf3|jel", "zf2|dje", "zf2|dje"}, 
			{"sts|chs", "zf2|dje", "zf3|jel", "zf3", "mar", "zf3", "zf3|jel", "zf2|dje", "sts|chs"},
		};
		// Adds the jelly condition without arguments, so anything it tracks must come from the
		// board itself.
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (130000));
		// Gives the highest first-star threshold in this file, 130000, equal to the score
		// condition above it.
		VictoryConditionManager.SetStarsCondidion (130000, 250000, 300000);

		// Only this level also enables ChocolateBlockerBooster. The other levels here never set
		// it, so under them it keeps its previous state.
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// Passes a default LevelSettings, because this level has no candy order and no coil
		// settings.
		gameController.SetLevelSettings (9, 9, 6, candyArray, blocksArray, new GameLevelManagerScript.LevelSettings());
	}



	/// <summary>
	/// Builds a level driven by a CherryVictoryCondition(6, 6) under a 30-move limit. It is the
	/// only level in this file that passes 7 as the third SetLevelSettings argument.
	/// </summary>
	public void LoadLevel_209 () {
		// Row 1 holds six "Ch" entries, three on each side of column 4. Column 4 stacks "MCP",
		// "Em" and "SVRn" in rows 0 to 2 and "SHRn" in row 8.
		string [,] candyArray = new string[9,9] {
			{CRn, CRn, CRn, CRn, "MCP", CRn, CRn, CRn, CRn},
			{"Ch", "Ch", "Ch", CRn, "Em", CRn, "Ch", "Ch", "Ch"},
			{CRn, CRn, CRn, CRn, "SVRn", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "SHRn", CRn, CRn, CRn, CRn},
		};
		// Row 7 is all "sto", which separates row 8 from the rows above it. Row 6 carries
		// "tlp_0_c" codes and row 8 carries "tac_2_c" codes, and in each of them the second number
		// equals the cell's own column. Every row-8 cell also has "dmt".
		string [,] blocksArray = new string[9,9] {
			{"sto", "sto", "sto", "sto", "mar|spp", "sto", "sto", "sto", "sto"},
			{"act|spp", "act|spp", "act|spp", "sto", "act", "sto", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "mar", "act", "act", "act", "act"}, 
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, 
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, 
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, 
			{"act|tlp_0_0", "act|tlp_0_1", "act|tlp_0_2", "act|tlp_0_3", "act|tlp_0_4", "act|tlp_0_5", "act|tlp_0_6", "act|tlp_0_7", "act|tlp_0_8"}, 
			{"sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto"}, 
			{"act|dmt|tac_2_0", "act|dmt|tac_2_1", "act|dmt|tac_2_2", "act|dmt|tac_2_3", "mar|dmt|tac_2_4", "act|dmt|tac_2_5", "act|dmt|tac_2_6", "act|dmt|tac_2_7", "act|dmt|tac_2_8"}, 
		};
		// The two constructor arguments are passed as 6 and 6, and the candy grid above places six
		// "Ch" entries.
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition (6, 6));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (30));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (60000));
		VictoryConditionManager.SetStarsCondidion (60000, 85000, 115000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// Passes 7 as the third argument, where every other level in this file passes 6.
		gameController.SetLevelSettings (9, 9, 7, candyArray, blocksArray, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Builds a level whose order asks for one of each of three combination types, under a 50-move
	/// limit.
	/// </summary>
	public void LoadLevel_201 () {
		string [,] candyArray = new string[9,9] {
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, "MCP", CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		};
		// "zf4" cells form both diagonals, with the four corners at the ends and a 3x3 ring around
		// the "mar" centre at row 4, column 4. A ring of "pri" cells sits between the two.
		string [,] blocksArray = new string[9,9] {
			{"zf4|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "zf4|spp"},
			{"act", "zf4", "act", "act", "act", "act", "act", "zf4", "act"},
			{"act", "act", "zf4", "pri", "pri", "pri", "zf4", "act", "act"}, 
			{"act", "act", "pri", "zf4", "zf4", "zf4", "pri", "act", "act"}, 
			{"act", "act", "pri", "zf4", "mar", "zf4", "pri", "act", "act"}, 
			{"act", "act", "pri", "zf4", "zf4", "zf4", "pri", "act", "act"}, 
			{"act", "act", "zf4", "pri", "pri", "pri", "zf4", "act", "act"}, 
			{"act", "zf4", "act", "act", "act", "act", "act", "zf4", "act"}, 
			{"zf4", "act", "act", "act", "act", "act", "act", "act", "zf4"},
		};
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (25000));
		VictoryConditionManager.SetStarsCondidion (25000, 100000, 150000);

		// Three entries are added, each with a count of 1: StripedAndPacked, StripedAndStriped and
		// MegaCandyAndMegaCandy.
		CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition ();
		candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndPacked, 1));
		candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndStriped, 1));
		candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndMegaCandy, 1));
		VictoryConditionManager.AddVictoryCondition (candyOrderVictoryCondition);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// As in level 213, the order condition is both registered above and attached here.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		levelSettings.CandyOrderCondition = candyOrderVictoryCondition;

		gameController.SetLevelSettings (9, 9, 6, candyArray, blocksArray, levelSettings);
	}

	/// <summary>
	/// Builds a colour-order level whose candy grid comes from GenArray instead of a literal.
	/// </summary>
	public void LoadLevel_219 () {
		// This method and levels 229, 225 and 216 call GenArray, so its output feeds four levels
		// at once.
		string [,] candyArray = GenArray();
		// Eight cells combine "zf4" with "can_c_0_100": three in row 3, two in row 4 and four in
		// row 5 at columns 0, 1, 7 and 8. "sto" cells are scattered between them in rows 2 to 4.
		string [,] blocksArray = new string[9,9] {
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "sto", "act", "sto", "act", "sto", "act", "act"}, 
			{"act", "act", "zf4|can_c_0_100", "sto", "zf4|can_c_0_100", "sto", "zf4|can_c_0_100", "act", "act"}, 
			{"sto", "sto", "act", "zf4|can_c_0_100", "act", "zf4|can_c_0_100", "act", "sto", "sto"}, 
			{"zf4|can_c_0_100", "zf4|can_c_0_100", "act", "act", "act", "act", "act", "zf4|can_c_0_100", "zf4|can_c_0_100"}, 
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, 
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		};
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (45));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(10000));
		VictoryConditionManager.SetStarsCondidion (10000, 25000, 40000);
		// Asks for 50 each of BlueCandy, RedCandy and BrownCandy. Level 225 uses the same three
		// types with 70 each.
		CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition ();
		candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 50));
		candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.RedCandy, 50));
		candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BrownCandy, 50));
		VictoryConditionManager.AddVictoryCondition (candyOrderVictoryCondition);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The order condition built above is attached so that LevelSettings carries it as well.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		levelSettings.CandyOrderCondition = candyOrderVictoryCondition;

		gameController.SetLevelSettings (9, 9, 6, candyArray, blocksArray, levelSettings);
	}

	/// <summary>
	/// Builds a level driven by CherryVictoryCondition(4, 4) under a 45-move limit. The candy grid
	/// puts one "Ch" at row 0, column 1 and "Em" at row 8, columns 0 and 1.
	/// </summary>
	public void LoadLevel_224 () {
		string [,] candyArray = new string[9,9] {
			{CRn, "Ch", CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"Em", "Em", CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		};
		// Column 2 is "sto" in every row, splitting columns 0 and 1 off from the rest of the
		// board. That narrow strip starts with "act|can_d_0_20" in row 0, runs "zef" from row 2 to
		// row 7, and ends with "act|dmt" in row 8.
		string [,] blocksArray = new string[9,9] {
			{"act|can_d_0_20", "act|can_d_0_20", "sto", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "sto", "act", "act", "act", "act", "act", "act"},
			{"zef", "zef", "sto", "act", "act", "act", "act", "act", "act"},
			{"zef", "zef", "sto", "act", "act", "act", "act", "act", "act"}, 
			{"zef", "zef", "sto", "act", "act", "act", "act", "act", "act"}, 
			{"zef", "zef", "sto", "act", "act", "act", "act", "act", "act"},
			{"zef", "zef", "sto", "act", "act", "act", "act", "act", "act"},
			{"zef", "zef", "sto", "act", "act", "act", "act", "act", "act"},
			{"act|dmt", "act|dmt", "sto", "act", "act", "act", "act", "act", "act"},
		};
		// The arguments differ from level 209's (6, 6) and level 228's (3, 1).
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition (4, 4));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (45));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (40000));
		VictoryConditionManager.SetStarsCondidion (40000, 75000, 100000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);


		gameController.SetLevelSettings (9, 9, 6, candyArray, blocksArray, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Builds a short jelly level with a 22-move limit, the only level here that changes the coil
	/// settings on LevelSettings.
	/// </summary>
	public void LoadLevel_227 () {
		// Special entries cluster low on the board: "SVRe" at row 5, column 4, then "SHBl", "Bl",
		// "Br", "Gr" and "SHRe" across row 7, and "Br" at row 8, column 4.
		string [,] candyArray = new string[9,9] {
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, "SVRe", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, "SHBl", CRn, "Bl", "Br", "Gr", CRn, "SHRe", CRn},
			{CRn, CRn, CRn, CRn, "Br", CRn, CRn, CRn, CRn},
		};
		// Row 6 is all "sto", closing off the bottom two rows from the rest of the board. Below
		// it, only four "pri|jel" cells are not "sto" or "mar": three in row 7 with "can_c_0_30"
		// and one in row 8, column 4.
		string [,] blocksArray = new string[9,9] {
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, 
			{"act", "act", "act", "sto", "sto", "sto", "act", "act", "act"}, 
			{"act", "act", "act", "sto", "mar", "sto", "act", "act", "act"}, 
			{"sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto"},
			{"sto", "mar", "sto", "pri|jel|can_c_0_30", "pri|jel|can_c_0_30", "pri|jel|can_c_0_30", "sto", "mar", "sto"},
			{"sto", "sto", "sto", "sto", "pri|jel", "sto", "sto", "sto", "sto"},
		};
		// The four "jel" cells in the block grid are the only ones on this board.
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (22));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (10000));
		VictoryConditionManager.SetStarsCondidion (10000, 25000, 35000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// Unlike the other levels with a custom LevelSettings, this one sets no
		// CandyOrderCondition.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		// Turns on coil candy production and caps it at 3 on the field at a time.
		levelSettings.produceCoilCandies = true;
		levelSettings.maxCountOfCoilCandiesInTheField = 3;

		gameController.SetLevelSettings (9, 9, 6, candyArray, blocksArray, levelSettings);
	}

	/// <summary>
	/// Builds a jelly level whose candy grid comes from GenArray, under a 30-move limit.
	/// </summary>
	public void LoadLevel_229 () {
		string [,] candyArray = GenArray();
		// Row 0 is "sto" everywhere except column 4, which holds the only "can_ofc_1_1" code in
		// this file. Columns 3 to 5 are "dje" from row 2 to row 8, and the side columns are "act"
		// with "sto" gaps.
		string [,] blocksArray = new string[9,9] {
			{"sto", "sto", "sto", "sto", "act|can_ofc_1_1", "sto", "sto", "sto", "sto"},
			{"sto", "sto", "act|spp", "act", "sto", "act", "act|spp", "sto", "sto"},
			{"sto", "act", "act", "dje", "dje", "dje", "act", "act", "sto"}, 
			{"act", "act", "sto", "dje", "dje", "dje", "sto", "act", "act"}, 
			{"act", "act", "sto", "dje", "dje", "dje", "sto", "act", "act"}, 
			{"act", "act", "sto", "dje", "dje", "dje", "sto", "act", "act"}, 
			{"act", "act", "act", "dje", "dje", "dje", "act", "act", "act"}, 
			{"act", "act", "sto", "dje", "dje", "dje", "sto", "act", "act"},
			{"act", "act", "sto", "dje", "dje", "dje", "sto", "act", "act"},
		};
		// Jelly is required here even though the block grid has no "jel" code, only "dje".
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (40000));
		VictoryConditionManager.SetStarsCondidion (40000, 80000, 105000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings (9, 9, 6, candyArray, blocksArray, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Builds a colour-order level whose board is framed by "sts|chs" down both side columns and
	/// across all of row 8.
	/// </summary>
	public void LoadLevel_225 () {
		string [,] candyArray = GenArray();
		// Row 0 places "can_c_0_100" at columns 1 and 7 and "spp" on columns 2 to 6. The corners
		// stay "sts|chs" like the rest of the frame.
		string [,] blocksArray = new string[9,9] {
			{"sts|chs", "act|can_c_0_100", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|can_c_0_100", "sts|chs"},
			{"sts|chs", "act", "act", "act", "act", "act", "act", "act", "sts|chs"},
			{"sts|chs", "act", "act", "act", "act", "act", "act", "act", "sts|chs"}, 
			{"sts|chs", "act", "act", "act", "act", "act", "act", "act", "sts|chs"}, 
			{"sts|chs", "act", "act", "act", "act", "act", "act", "act", "sts|chs"}, 
			{"sts|chs", "act", "act", "act", "act", "act", "act", "act", "sts|chs"},
			{"sts|chs", "act", "act", "act", "act", "act", "act", "act", "sts|chs"},
			{"sts|chs", "act", "act", "act", "act", "act", "act", "act", "sts|chs"}, 
			{"sts|chs", "sts|chs", "sts|chs", "sts|chs", "sts|chs", "sts|chs", "sts|chs", "sts|chs", "sts|chs"},
		};
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(25000));
		VictoryConditionManager.SetStarsCondidion (25000, 45000, 65000);
		// Asks for 70 each of BlueCandy, RedCandy and BrownCandy, and the same object is also
		// attached to levelSettings below.
		CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition ();
		candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 70));
		candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.RedCandy, 70));
		candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BrownCandy, 70));
		VictoryConditionManager.AddVictoryCondition (candyOrderVictoryCondition);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		levelSettings.CandyOrderCondition = candyOrderVictoryCondition;

		gameController.SetLevelSettings (9, 9, 6, candyArray, blocksArray, levelSettings);
	}

	/// <summary>
	/// Builds a level driven by CherryVictoryCondition(3, 1) with one "Ch" at the top-left corner
	/// of an otherwise all-CRn candy grid.
	/// </summary>
	public void LoadLevel_228 () {
		string [,] candyArray = new string[9,9] {
			{"Ch", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		};
		// Column 1 is "sto" in every row, isolating column 0. That column starts with
		// "act|can_d_0_100" in row 0 and ends with "act|dmt" in row 8, the same layout as level
		// 224 but one column narrower.
		string [,] blocksArray = new string[9,9] {
			{"act|can_d_0_100", "sto", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "sto", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "sto", "act", "act", "act", "act", "act", "act", "act"}, 
			{"act", "sto", "act", "act", "act", "act", "act", "act", "act"}, 
			{"act", "sto", "act", "act", "act", "act", "act", "act", "act"}, 
			{"act", "sto", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "sto", "act", "act", "act", "act", "act", "act", "act"}, 
			{"act", "sto", "act", "act", "act", "act", "act", "act", "act"}, 
			{"act|dmt", "sto", "act", "act", "act", "act", "act", "act", "act"},
		};
		// The two arguments differ (3 and 1), unlike the matching pairs used by levels 209 and
		// 224.
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition (3, 1));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (20000));
		// Has the widest star spread in this file, from 20000 to 220000, eleven times the first
		// threshold.
		VictoryConditionManager.SetStarsCondidion (20000, 100000, 220000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);


		gameController.SetLevelSettings (9, 9, 6, candyArray, blocksArray, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Builds a jelly level with a GenArray candy grid and a 50-move limit.
	/// </summary>
	public void LoadLevel_216 () {
		string [,] candyArray = GenArray();
		// Columns 2 to 6 of rows 1 to 7 are mostly "dje". Row 1 adds "tlp_1_c" and row 7 adds
		// "tac_7_c" at columns 2, 4 and 6, where the first number equals the cell's row and the
		// second its column. Three "can_c_0_100" cells sit in row 3.
		string [,] blocksArray = new string[9,9] {
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "dje|tlp_1_2", "dje", "dje|tlp_1_4", "dje", "dje|tlp_1_6", "act", "act"},
			{"act", "act", "sto", "dje", "sto", "dje", "sto", "act", "act"}, 
			{"act", "act", "dje|can_c_0_100", "dje", "dje|can_c_0_100", "dje", "dje|can_c_0_100", "act", "act"}, 
			{"act", "act", "dje", "dje", "dje", "dje", "dje", "act", "act"}, 
			{"act", "act", "dje", "dje", "dje", "dje", "dje", "act", "act"},
			{"act", "act", "sto", "dje", "sto", "dje", "sto", "act", "act"}, 
			{"act", "act", "dje|tac_7_2", "dje", "dje|tac_7_4", "dje", "dje|tac_7_6", "act", "act"}, 
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		};
		// Like level 229, this requires jelly while the block grid holds "dje" codes but no "jel"
		// code.
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (60000));
		VictoryConditionManager.SetStarsCondidion (60000, 90000, 120000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings (9, 9, 6, candyArray, blocksArray, new GameLevelManagerScript.LevelSettings());
	}
}
