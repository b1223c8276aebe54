/*
 * Level setup methods for this class, one per level number. Each builds 9-by-9 string grids in
 * row-major order (`[row, column]`) describing cell types and, in most levels, starting items.
 * Each registers its win and limit conditions and star thresholds with `VictoryConditionManager`,
 * switches boosters on or off through `BoosterManager`, and finally hands the grids and a
 * `LevelSettings` object to `gameController.SetLevelSettings`. Nothing in these methods clears
 * earlier conditions, so each expects to run against a manager that is already prepared for a new
 * level. In every method here the first star threshold equals the `ScoresVictoryCondition` target,
 * and the later two rise from it.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

	/// <summary>
	/// Sets up a moves-limited level with a three-colour candy order, an all-open type grid and no
	/// starting item grid.
	/// </summary>
	public void LoadLevel_136() {
		// Cells are pipe-joined token lists. In every level here the top row carries the `spp`
		// token on each cell that is not `sto`, while the remaining rows of this level hold a
		// single token.
		string[,] typefieldArr = new string[,] {
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"}
		};

		// 50 moves and a 30000 score target; `SetStarsCondidion` then repeats 30000 as the
		// one-star mark, with 80000 and 100000 for two and three stars.
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (30000));
		VictoryConditionManager.SetStarsCondidion(30000, 80000, 100000);

		// The same `CandyOrderVictoryCondition` instance is registered with the manager and stored
		// on `levelSettings` below, so both refer to one object. Each element pairs a candy type
		// with a count.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.RedCandy, 99));
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BrownCandy, 99));
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.YellowCandy, 99));
		VictoryConditionManager.AddVictoryCondition (candyOrderCondition);

		// Five boosters are enabled, and `Add5SecondBooster` is turned off because this level is
		// limited by moves rather than time.
		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings ();
		levelSettings.CandyOrderCondition = candyOrderCondition;
		// `null` is passed in the item-grid position, since this level defines no starting items.
		// The third argument is 7 here and 6 in some other levels.
		gameController.SetLevelSettings (9, 9, 7, null, typefieldArr, levelSettings);
	}

	/// <summary>
	/// Moves-limited candy-order level on a grid whose open `act` cells form a central column,
	/// surrounded by `zf2` and `zf3` cells.
	/// </summary>
	public void LoadLevel_146() {
		string[,] typefieldArr = new string[,] {
			{"zf2|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","zf2|spp"},
			{"zf2","zf2","act","act","act","act","act","zf2","zf2"},
			{"zf2","zf2","zf3","act","act","act","zf3","zf2","zf2"},
			{"zf2","zf2","zf3","act","act","act","zf3","zf2","zf2"},
			{"zf2","zf2","zf3","act","act","act","zf3","zf2","zf2"},
			{"zf2","zf2","zf2","act","act","act","zf2","zf2","zf2"},
			{"zf3","zf2","zf2","zf3","zf3","zf3","zf2","zf2","zf3"},
			{"zf3","zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf3"},
			{"zf3","zf3","zf3","zf2","zf2","zf2","zf3","zf3","zf3"}
		};

		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (24));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (10000));
		VictoryConditionManager.SetStarsCondidion(10000, 20000, 28000);

		// Three colours at 30 each. The condition object is shared with `levelSettings` at the
		// end, as in level 136.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 30));
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, 30));
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.RedCandy, 30));
		VictoryConditionManager.AddVictoryCondition (candyOrderCondition);

		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings ();
		levelSettings.CandyOrderCondition = candyOrderCondition;
		gameController.SetLevelSettings (9, 9, 6, null, typefieldArr, levelSettings);
	}

	/// <summary>
	/// Cherry level with an item grid and no candy order, so it passes a default `LevelSettings`.
	/// </summary>
	public void LoadLevel_145() {
		// The only non-`CRn` entry in the top three rows is `"Ch"` at row 0, column 8. Rows 3 to 8
		// are all `"Em"`.
		string[,] crateInField = new string[,] {
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Ch"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
			{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
			{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
			{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
			{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
			{"Em","Em","Em","Em","Em","Em","Em","Em","Em"}
		};
		// The bottom row carries the `dmt` token on every cell. Level 141, the other cherry level
		// here, does the same.
		string[,] typefieldArr = new string[,] {
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"zf1","zf1","zf1","zf1","zf1","zf1","zf1","zf1","zf1"},
			{"zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf2"},
			{"zf3","zf3","zf3","zf3","zf3","zf3","zf3","zf3","zf3"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt"}
		};

		// The cherry condition is added before the moves and score conditions. Its arguments 4 and
		// 2 are passed through unchanged.
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition (4, 2));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (35));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (30000));
		VictoryConditionManager.SetStarsCondidion(30000, 70000, 100000);

		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);
		// A fresh default `LevelSettings` is passed inline because nothing needs setting on it.
		gameController.SetLevelSettings (9, 9, 6, crateInField, typefieldArr, new GameLevelManagerScript.LevelSettings ());
	}

	/// <summary>
	/// Bomb-and-jelly level whose only bomb comes from the item grid. `produceBombCandies` is never
	/// set here, so no bomb spawning is configured.
	/// </summary>
	public void LoadLevel_155() {
		// A single `"BB_15_Rn"` entry sits at the centre cell (row 4, column 4), and every other
		// cell is `CRn`.
		string[,] destructiveInFieldItems = new string[,] {
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"BB_15_Rn",CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};
		// The `zf3|dje` cells trace a nested ring pattern, and the `act` cells between them form
		// the open paths.
		string[,] typefieldArr = new string[,] {
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","zf3|dje","act","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","act"},
			{"act","zf3|dje","act","zf3|dje","act","act","act","zf3|dje","act"},
			{"act","zf3|dje","act","zf3|dje","zf3|dje","zf3|dje","act","zf3|dje","act"},
			{"act","zf3|dje","act","zf3|dje","act","zf3|dje","act","zf3|dje","act"},
			{"act","zf3|dje","act","zf3|dje","zf3|dje","zf3|dje","act","zf3|dje","act"},
			{"act","zf3|dje","act","act","act","act","act","zf3|dje","act"},
			{"act","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","act"},
			{"act","act","act","act","act","act","act","act","act"}
		};

		// `BombVictoryCondition` and `JellyVictoryCondition` take no arguments. They are listed
		// ahead of the moves and score limits, as in level 152.
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (70000));
		VictoryConditionManager.SetStarsCondidion(70000, 120000, 140000);

		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		// `BombChillerBooster` is enabled in exactly the four levels here that add a
		// `BombVictoryCondition`: 155, 149, 152 and 141.
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings (9, 9, 6, destructiveInFieldItems, typefieldArr, new GameLevelManagerScript.LevelSettings ());
	}

	/// <summary>
	/// Bomb level whose bombs come from both the item grid and spawning configured on
	/// `LevelSettings`.
	/// </summary>
	public void LoadLevel_149() {
		// Four `"BB_12_Rn"` entries placed symmetrically at rows 3 and 6, columns 1 and 7.
		string[,] destructiveInFieldItems = new string[,] {
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,"BB_12_Rn",CRn,CRn,CRn,CRn,CRn,"BB_12_Rn",CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,"BB_12_Rn",CRn,CRn,CRn,CRn,CRn,"BB_12_Rn",CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};

		// Each column keeps one token from top to bottom, apart from the `spp` suffix on row 0:
		// columns 0 and 8 are `zf3`, columns 2 and 6 are `zf2`, and the rest are `act`.
		string[,] typefieldArr = new string[,] {
			{"zf3|spp","act|spp","zf2|spp","act|spp","act|spp","act|spp","zf2|spp","act|spp","zf3|spp"},
			{"zf3","act","zf2","act","act","act","zf2","act","zf3"},
			{"zf3","act","zf2","act","act","act","zf2","act","zf3"},
			{"zf3","act","zf2","act","act","act","zf2","act","zf3"},
			{"zf3","act","zf2","act","act","act","zf2","act","zf3"},
			{"zf3","act","zf2","act","act","act","zf2","act","zf3"},
			{"zf3","act","zf2","act","act","act","zf2","act","zf3"},
			{"zf3","act","zf2","act","act","act","zf2","act","zf3"},
			{"zf3","act","zf2","act","act","act","zf2","act","zf3"}
		};

		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (45));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (75000));
		VictoryConditionManager.SetStarsCondidion(75000, 125000, 140000);

		// Bomb spawning is turned on with at most 2 bombs on the field and a starting timer of 12.
		// `turnsToProduceBomb` is left at whatever default `LevelSettings` gives it, unlike levels
		// 152 and 141.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		levelSettings.produceBombCandies = true;
		levelSettings.maxCountOfBombCandiesInTheField = 2;
		levelSettings.bombTimerInitialValue = 12;

		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings (9, 9, 7, destructiveInFieldItems, typefieldArr, levelSettings);
	}

	/// <summary>
	/// The only time-limited level in this file. It has no moves condition and no level-specific
	/// settings.
	/// </summary>
	public void LoadLevel_142() {
		string[,] crateInField = new string[,] {
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
			{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
			{"Co","Co","Co","Co","Co","Co","Co","Co","Co"}
		};
		// The whole right-hand column down to row 7, plus row 7, column 7, is `sto`. Those cells
		// carry no `spp` even in row 0.
		string[,] typefieldArr = new string[,] {
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","sto"},
			{"act","act","act","act","act","act","act","act","sto"},
			{"act","act","act","act","act","act","act","act","sto"},
			{"act","act","act","act","act","act","act","act","sto"},
			{"act","act","act","act","act","act","act","act","sto"},
			{"zf3","zf3","zf3","zf3","zf3","zf3","zf3","zf3","sto"},
			{"act","act","act","act","act","act","act","act","sto"},
			{"act","act","act","act","act","act","act","sto","sto"},
			{"act","act","act","act","act","act","act","act","act",}
		};

		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (20000));
		// A 120 time limit replaces the moves limit used elsewhere.
		VictoryConditionManager.AddVictoryCondition (new TimeVictoryCondition (120));
		VictoryConditionManager.SetStarsCondidion(20000, 26000, 32000);

		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		// `Add5SecondBooster` is enabled here, and `Add5MovesBooster` is not touched at all, so
		// its state is whatever it was before this call.
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, true);

		gameController.SetLevelSettings (9, 9, 7, crateInField, typefieldArr, new GameLevelManagerScript.LevelSettings ());
	}

	/// <summary>
	/// Candy-order level mixing colour counts with a count of striped candies, placed on a grid of
	/// `pri`, `zef` and `zf2` cells.
	/// </summary>
	public void LoadLevel_154() {
		// `"Gr"` and `"Re"` items form a small cluster in rows 1 and 2. Five `"Cc"` items fill row
		// 6, columns 2 to 6, lining up with the `act` cells in the same row of the type grid.
		string[,] crateInField = new string[,] {
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,"Gr","Re","Gr",CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"Gr",CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,"Cc","Cc","Cc","Cc","Cc",CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};
		string[,] typefieldArr = new string[,] {
			{"pri|spp","pri|spp","zef|spp","zef|spp","zef|spp","zef|spp","zef|spp","pri|spp","pri|spp"},
			{"zf2","pri","zef","act","act","act","zef","pri","zf2"},
			{"zf2","zf2","act","zef","act","zef","act","zf2","zf2"},
			{"zf2","zf2","zf2","zef","zef","zef","zf2","zf2","zf2"},
			{"zf2","zf2","zf2","zf2","zef","zf2","zf2","zf2","zf2"},
			{"zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf2"},
			{"zf2","zf2","act","act","act","act","act","zf2","zf2"},
			{"zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf2"},
			{"zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf2"}
		};

		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (40000));
		VictoryConditionManager.SetStarsCondidion(40000, 80000, 100000);

		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BrownCandy, 99));
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.YellowCandy, 99));

		// A count of 13 striped candies is ordered alongside the two colour counts of 99.
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 13));
		VictoryConditionManager.AddVictoryCondition (candyOrderCondition);

		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		GameLevelManagerScript.LevelSettings levelSettigns = new GameLevelManagerScript.LevelSettings ();
		levelSettigns.CandyOrderCondition = candyOrderCondition;
		gameController.SetLevelSettings (9, 9, 6, crateInField, typefieldArr, levelSettigns);
	}

	/// <summary>
	/// Bomb-and-jelly level that spawns bombs every few turns.
	/// </summary>
	public void LoadLevel_152() {
		// The item grid comes from `GenArray()` instead of a literal. It is passed unchanged as
		// the fourth argument of `SetLevelSettings`.
		string[,] crateInField = GenArray();
		// A diagonal band of `sto` cells runs from row 0, column 4 down to both sides of row 4.
		// The cells below it carry `dje`, and some of them also carry `zf2`.
		string[,] typefieldArr = new string[,] {
			{"act|spp","act|spp","act|spp","act|spp","sto","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","sto","dje","sto","act","act","act"},
			{"act","act","sto","dje","zf2|dje","dje","sto","act","act"},
			{"act","sto","dje","dje","zf2|dje","dje","dje","sto","act"},
			{"sto","dje","dje","dje","zf2|dje","dje","dje","dje","sto"},
			{"dje","dje","dje","dje","zf2|dje","dje","dje","dje","dje"},
			{"zf2|dje","dje","dje","dje","zf2|dje","dje","dje","dje","zf2|dje"},
			{"zf2|dje","dje","dje","dje","zf2|dje","dje","dje","dje","zf2|dje"},
			{"zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje"}
		};

		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (125000));
		VictoryConditionManager.SetStarsCondidion(125000, 190000, 230000);

		// Up to 2 bombs with a starting timer of 15. `turnsToProduceBomb` = 5 sets the spawn
		// spacing, where level 149 leaves it at its default.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		levelSettings.produceBombCandies = true;
		levelSettings.maxCountOfBombCandiesInTheField = 2;
		levelSettings.bombTimerInitialValue = 15;
		levelSettings.turnsToProduceBomb = 5;

		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings (9, 9, 7, crateInField, typefieldArr, levelSettings);
	}

	/// <summary>
	/// Combines the bomb and cherry conditions with bomb spawning. Its only starting item is the
	/// `"Ch"` at row 0, column 2.
	/// </summary>
	public void LoadLevel_141() {
		string[,] crateInField = new string[,] {
			{CRn,CRn,"Ch",CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};
		// `zf2` and `zf3` alternate on every other column of the even rows, giving a checkerboard
		// pattern. The bottom row carries `dmt`, as in level 145.
		string[,] typefieldArr = new string[,] {
			{"act|spp","zf3|spp","act|spp","zf2|spp","act|spp","zf3|spp","act|spp","zf2|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","zf2","act","zf3","act","zf2","act","zf3","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","zf3","act","zf2","act","zf3","act","zf2","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","zf2","act","zf3","act","zf2","act","zf3","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act|dmt","zf3|dmt","act|dmt","zf2|dmt","act|dmt","zf3|dmt","act|dmt","zf2|dmt","act|dmt"}
		};

		// Four conditions are added here, more than in any other level in this file: bomb, cherry
		// (4, 2), 45 moves and a 50000 score.
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition (4, 2));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (45));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (50000));
		VictoryConditionManager.SetStarsCondidion(50000, 110000, 130000);

		// Bomb timer 10 with `turnsToProduceBomb` 7, and at most 2 bombs on the field at once.
		GameLevelManagerScript.LevelSettings levelSettigns = new GameLevelManagerScript.LevelSettings ();
		levelSettigns.produceBombCandies = true;
		levelSettigns.maxCountOfBombCandiesInTheField = 2;
		levelSettigns.bombTimerInitialValue = 10;
		levelSettigns.turnsToProduceBomb = 7;

		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings (9, 9, 7, crateInField, typefieldArr, levelSettigns);
	}

	/// <summary>
	/// Candy-order level with a row of `"Co"` items at the top.
	/// </summary>
	public void LoadLevel_151() {
		// Row 0 is `"Co"` except column 4. In the type grid, row 1, column 4 is the only `act`
		// cell among the `zf2` and `sto` cells of that row.
		string[,] crateInField = new string[,] {
			{"Co","Co","Co","Co",CRn,"Co","Co","Co","Co"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};
		string[,] typefieldArr = new string[,] {
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"sto","zf2","zf2","zf2","act","zf2","zf2","zf2","sto"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"}
		};

		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (35));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (30000));
		VictoryConditionManager.SetStarsCondidion(30000, 90000, 120000);
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 99));
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 10));
		// Asks for one `PackedAndPacked` alongside 99 blue candies and 10 striped candies.
		candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.PackedAndPacked, 1));
		VictoryConditionManager.AddVictoryCondition (candyOrderCondition);

		BoosterManager.SetBoosterState (DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState (Add5SecondBooster.ClassName, false);

		// The candy order is shared with the settings here as well, so all four candy-order levels
		// (136, 146, 154, 151) set `CandyOrderCondition`.
		GameLevelManagerScript.LevelSettings levelSettigns = new GameLevelManagerScript.LevelSettings ();
		levelSettigns.CandyOrderCondition = candyOrderCondition;
		gameController.SetLevelSettings (9, 9, 6, crateInField, typefieldArr, levelSettigns);
	}
}
