/*
 * Builds eleven level setups for this game manager, one method per level number from 83 to 98.
 * Each method follows the same path. It fills two 9 by 9 string grids, one for starting pieces and
 * one for cell tokens. It then registers victory conditions and three star thresholds on
 * VictoryConditionManager, and switches boosters on or off through BoosterManager. Last, it hands
 * the grids and a LevelSettings object to gameController.SetLevelSettings. The grids and calls are
 * hard-coded, and no loader reads state written by another loader.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
	/// <summary>
	/// Sets up level 91, whose template has a diagonal of tac tokens and a matching run of tlp
	/// tokens along the bottom row. Victory needs cherries, at most 50 moves and 80000 points. Coil
	/// candy production is capped at 6.
	/// </summary>
	public void LoadLevel_91()
	{
		// Mostly CRn entries with two "Ch" cells, at row 0 column 0 and row 2 column 8, and one
		// "Cc" at row 8 column 5. In the template, both "Ch" cells sit on "act|spp" cells and the
		// "Cc" cell sits on "act|dmt".
		string[,] boardInitialization =
		{
			{ "Ch", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Ch" },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn }
		};

		// Each cell holds one or more tokens joined by "|". The tac_0_k tokens climb the diagonal
		// from row 1 column 1 to row 5 column 5. The bottom row carries tlp tokens whose two
		// numbers always add up to 8, such as tlp_7_1 and tlp_3_5, and every suffix number is
		// within the 0 to 8 index range. Changing the board size or moving these cells means
		// checking those numbers again.
		string[,] boardTemplate =
		{
			{ "act|spp", "pas", "pas", "pas", "pas", "pas", "pas", "pas", "pas" },
			{ "act", "act|tac_0_0", "pas", "pas", "pas", "pas", "pas", "pas", "pas" },
			{ "act", "act", "act|tac_0_1", "pas", "pas", "pas", "pas", "pas", "act|spp" },
			{ "act", "act", "act", "act|tac_0_2", "pas", "pas", "pas", "act|spp", "act" },
			{ "act", "act", "act", "act", "act|tac_0_3", "pas", "zef|spp", "act", "act" },
			{ "act", "act", "act", "act", "act", "act|tac_0_4", "zef", "zef", "act" },
			{ "act", "act", "act", "act", "act", "act", "zef", "zef", "zef" },
			{ "act", "act", "act", "act", "act", "act", "zef", "zef", "zef" },
			{ "act|tlp_7_1", "act|tlp_6_2", "act|tlp_5_3", "act|tlp_4_4", "act|tlp_3_5", "act|dmt", "zef|dmt", "zef|dmt", "zef|dmt" }
		};

		// CherryVictoryCondition is given the numbers 8 and 2 as they stand. This loader's
		// initialization grid holds exactly two "Ch" entries.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(8, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(80000));
		// The lowest star threshold equals the 80000 score target above, and the thresholds rise
		// by 40000 steps. Every loader here uses the same pattern of first threshold equal to the
		// score target.
		VictoryConditionManager.SetStarsCondidion(80000, 120000, 160000);

		// In every move-limited loader here, the first five boosters are switched on and
		// Add5SecondBooster is switched off. Only level 83, which is timed, inverts the two
		// add-five boosters.
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// A fresh LevelSettings is created per call, so nothing carries over from the settings of
		// a previously loaded level.
		var levelSettings = new LevelSettings();
		levelSettings.produceCoilCandies = true;
		levelSettings.maxCountOfCoilCandiesInTheField = 6;
		
		// The first two arguments, 9 and 9, match the dimensions of both grids. The third argument
		// is 6 here and varies between 5 and 7 across the loaders. This call comes last in every
		// loader, after the victory and booster registration.
		gameController.SetLevelSettings(9, 9, 6, boardInitialization, boardTemplate, levelSettings);
	}

	/// <summary>
	/// Sets up level 86, a jelly level whose outer columns 0 and 8 are filled with "Cc" pieces over
	/// "dje" cells. Columns 1 and 7 are "pas" from top to bottom. Victory needs all jelly, at most
	/// 40 moves and 50000 points.
	/// </summary>
	public void LoadLevel_86()
	{
		// Every row places "Cc" in columns 0 and 8 and CRn in between, which gives 18 "Cc" cells.
		// Those positions line up with the "dje" columns of the template.
		string[,] boardInitialization =
		{
			{ "Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc"},
			{ "Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc" },
			{ "Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc" },
			{ "Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc" },
			{ "Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc" },
			{ "Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc" },
			{ "Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc" },
			{ "Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc" },
			{ "Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc" }
		};

		// The top row mixes spp and tac tokens over the "act" and "dje" columns. The bottom
		// corners carry tlp_8_2 and tlp_8_6, whose second numbers equal the columns of the two
		// top-row "act" cells at columns 2 and 6.
		string[,] boardTemplate =
		{
			{ "dje|spp", "pas", "act|tac_0_0", "pas", "act|spp", "pas", "act|tac_0_8", "pas", "dje|spp" },
			{ "dje", "pas", "act", "act", "act", "act", "act", "pas", "dje" },
			{ "dje", "pas", "act", "act", "act", "act", "act", "pas", "dje" },
			{ "dje", "pas", "act", "act", "act", "act", "act", "pas", "dje" },
			{ "dje", "pas", "act", "act", "act", "act", "act", "pas", "dje" },
			{ "dje", "pas", "act", "act", "act", "act", "act", "pas", "dje" },
			{ "dje", "pas", "act", "act", "act", "act", "act", "pas", "dje" },
			{ "dje", "pas", "act", "act", "act", "act", "act", "pas", "dje" },
			{ "dje|tlp_8_2", "pas", "act", "act", "act", "act", "act", "pas", "dje|tlp_8_6" }
		};

		// JellyVictoryCondition takes no arguments, so the jelly to clear comes entirely from the
		// "dje" tokens in the template.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		// Thresholds of 50000, 75000 and 100000 start at the score target and rise in 25000 steps.
		VictoryConditionManager.SetStarsCondidion(50000, 75000, 100000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// Passes a default LevelSettings because this level sets no coil or bomb production
		// options.
		gameController.SetLevelSettings(9, 9, 6, boardInitialization, boardTemplate, new LevelSettings());
	}

	/// <summary>
	/// Sets up level 94. A solid block of "sto" cells narrows to a single "act" gap at row 4 column
	/// 4, which sits above a widening triangle of "dje" cells. Victory needs jelly, 50 moves and
	/// 80000 points, and coil candies are capped at 3.
	/// </summary>
	public void LoadLevel_94()
	{
		// Only the bottom row differs from CRn: all nine of its cells start as "Co".
		string[,] boardInitialization =
		{
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ "Co", "Co", "Co", "Co", "Co", "Co", "Co", "Co", "Co" }
		};

		// Every top-row cell carries spp. Row 4 is "sto" everywhere except column 4. The "dje"
		// cells widen from 3 in row 5 to 5, 7 and then 9 in row 8, which gives 24 jelly cells in
		// total.
		string[,] boardTemplate =
		{
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "sto", "sto", "sto", "sto", "act", "sto", "sto", "sto", "sto" },
			{ "sto", "sto", "sto", "dje", "dje", "dje", "sto", "sto", "sto" },
			{ "sto", "sto", "dje", "dje", "dje", "dje", "dje", "sto", "sto" },
			{ "sto", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "sto" },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje" }
		};

		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(80000));
		// The star thresholds are close together, 80000, 90000 and 100000, so three stars needs
		// only 20000 points above the target.
		VictoryConditionManager.SetStarsCondidion(80000, 90000, 100000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The coil cap here is 3, lower than the 5 or 6 used by the other coil-producing loaders
		// in rows that start with a free board.
		var levelSettings = new LevelSettings();
		levelSettings.produceCoilCandies = true;
		levelSettings.maxCountOfCoilCandiesInTheField = 3;

		gameController.SetLevelSettings(9, 9, 6, boardInitialization, boardTemplate, levelSettings);
	}

	/// <summary>
	/// Sets up level 88, with three full "pas" columns (1, 3 and 5) that split the board into
	/// narrow lanes. Victory needs one cherry condition, 30 moves and 30000 points.
	/// </summary>
	public void LoadLevel_88()
	{
		// A single "Ch" at the top-left corner, with CRn elsewhere. The trailing comma after the
		// last row is legal in a C# array initializer.
		string[,] boardInitialization =
		{
			{ "Ch", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
		};

		// The tlp tokens on the bottom row, tlp_8_2, tlp_8_4 and tlp_8_7, have second numbers
		// equal to the columns of the three top-row tac or spp lanes at columns 2, 4 and 7. Column
		// 6 is "pas" only in rows 0 and 8, and the column 7 bottom cell carries dmt.
		string[,] boardTemplate =
		{
			{ "act|spp", "pas", "act|tac_0_0", "pas", "act|tac_0_2", "pas", "pas", "act|tac_0_4", "pas" },
			{ "act", "pas", "act", "pas", "act", "pas", "act", "act", "act" },
			{ "act", "pas", "act", "pas", "act", "pas", "act", "act", "act" },
			{ "act", "pas", "act", "pas", "act", "pas", "act", "act", "act" },
			{ "act", "pas", "act", "pas", "act", "pas", "act", "act", "act" },
			{ "act", "pas", "act", "pas", "act", "pas", "act", "act", "act" },
			{ "act", "pas", "act", "pas", "act", "pas", "act", "act", "act" },
			{ "act", "pas", "act", "pas", "act", "pas", "act", "act", "act" },
			{ "act|tlp_8_2", "pas", "act|tlp_8_4", "pas", "act|tlp_8_7", "pas", "pas", "act|dmt", "pas" }
		};

		// The arguments 1 and 1 are passed as they stand. This board has exactly one "Ch" entry.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(1, 1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.SetStarsCondidion(30000, 45000, 65000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		var levelSettings = new LevelSettings();
		levelSettings.produceCoilCandies = true;
		levelSettings.maxCountOfCoilCandiesInTheField = 5;

		// This is the only loader here that passes 5 as the third argument, matching its coil cap
		// of 5.
		gameController.SetLevelSettings(9, 9, 5, boardInitialization, boardTemplate, levelSettings);
	}

	/// <summary>
	/// Sets up level 93, a jelly level whose centre columns 3 to 5 carry stacked tokens such as
	/// "zef|dje". Victory needs jelly, 30 moves and 60000 points, with default settings.
	/// </summary>
	public void LoadLevel_93()
	{
		// The "Cc" cells form a shape centred on column 4, tapering from row 0 down to a single
		// cell at row 5 column 4. Rows 6 to 8 are all CRn.
		string[,] boardInitialization =
		{
			{ CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn},
			{ "Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc" },
			{ CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn },
			{ CRn, CRn, "Cc", CRn, CRn, CRn, "Cc", CRn, CRn },
			{ CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};

		// The cell at row 0 column 4 combines three tokens, "zef|dje|spp", so any code that reads
		// these cells must handle more than two "|"-separated parts. The whole bottom row is
		// "zef|dje", and "pas" cells at row 4 columns 0 and 8 and at row 7 narrow the board.
		string[,] boardTemplate =
		{
			{ "act|spp", "act|spp", "act|spp", "dje|spp", "zef|dje|spp", "dje|spp", "act|spp", "act|spp", "act|spp" },
			{ "act", "act", "act", "zef|dje", "pas", "zef|dje", "act", "act", "act" },
			{ "act", "act", "act", "dje", "pas", "dje", "act", "act", "act" },
			{ "act", "act", "act", "zef|dje", "zef|dje", "zef|dje", "act", "act", "act" },
			{ "pas", "act", "act", "dje", "act", "dje", "act", "act", "pas" },
			{ "act", "act", "act", "act", "dje", "act", "act", "act", "act" },
			{ "act", "act", "act", "zef|dje", "zef|dje", "zef|dje", "act", "act", "act" },
			{ "act", "pas", "pas", "zef|dje", "zef|dje", "zef|dje", "pas", "pas", "act" },
			{ "zef|dje", "zef|dje", "zef|dje", "zef|dje", "zef|dje", "zef|dje", "zef|dje", "zef|dje", "zef|dje" }
		};

		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
		// Thresholds climb from 60000 to 90000 to 130000, so the gap between the second and third
		// stars is larger than the gap between the first and second.
		VictoryConditionManager.SetStarsCondidion(60000, 90000, 130000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 6, boardInitialization, boardTemplate, new LevelSettings());
	}

	/// <summary>
	/// Sets up level 95, a cherry level. Its bottom row carries dmt on all nine cells and
	/// alternates "pri" and "act" tokens. Victory needs cherries, 40 moves and 30000 points, and it
	/// uses 7 as the third argument with default settings.
	/// </summary>
	public void LoadLevel_95()
	{
		// One "Ch" at row 0 column 5, and five "Cc" cells on the even columns of row 7. In the
		// template, each "Cc" sits on an "act" cell between "sto" cells.
		string[,] boardInitialization =
		{
			{ CRn, CRn, CRn, CRn, CRn, "Ch", CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc" },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};

		// Row 7 alternates "act" and "sto", which leaves openings only on the even columns.
		// Directly below it, every bottom cell is marked dmt, with "pri" on even columns and "act"
		// on odd columns.
		string[,] boardTemplate =
		{
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "sto", "act", "sto", "act", "sto", "act", "sto", "act" },
			{ "pri|dmt", "act|dmt", "pri|dmt", "act|dmt", "pri|dmt", "act|dmt", "pri|dmt", "act|dmt", "pri|dmt" }
		};

		// The arguments 3 and 2 are passed unchanged. The initialization grid holds one "Ch"
		// entry.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(3, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.SetStarsCondidion(30000, 70000, 100000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The third argument is 7 here, as in level 83, rather than the usual 6.
		gameController.SetLevelSettings(9, 9, 7, boardInitialization, boardTemplate, new LevelSettings());
	}

	/// <summary>
	/// Sets up level 89. The top three rows are filled with "Cc", and the jelly sits in rows 3 to 8
	/// below them. Victory needs jelly, 45 moves and 130000 points, with coil candies capped at 16.
	/// </summary>
	public void LoadLevel_89()
	{
		// The first three rows are entirely "Cc", which is 27 cells. The remaining six rows are
		// CRn.
		string[,] boardInitialization =
		{
			{ "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc" },
			{ "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc" },
			{ "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc" },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};

		// Rows 3 to 7 are all "dje". Row 8 alternates "pas" on even columns with "dje" on odd
		// columns, so the jelly count is 45 plus 4, which is 49 cells.
		string[,] boardTemplate =
		{
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje" },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje" },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje" },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje" },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje" },
			{ "pas", "dje", "pas", "dje", "pas", "dje", "pas", "dje", "pas" }
		};
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(130000));
		// The score target of 130000 is the highest in this set, and the stars step up by 20000 to
		// 170000.
		VictoryConditionManager.SetStarsCondidion(130000, 150000, 170000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		var levelSettings = new LevelSettings();
		levelSettings.produceCoilCandies = true;
		// A cap of 16 is the largest coil cap here, and level 83 uses the same value.
		levelSettings.maxCountOfCoilCandiesInTheField = 16;

		gameController.SetLevelSettings(9, 9, 6, boardInitialization, boardTemplate, levelSettings);
	}

	/// <summary>
	/// Sets up level 83, the only timed level in this set. It has no move limit and a 60-second
	/// time condition, needs 10000 points, and swaps the add-five boosters to favour seconds.
	/// </summary>
	public void LoadLevel_83()
	{
		// Row 1 has "Cc" on its five even columns, and the bottom two rows start entirely as "Co",
		// which is 18 cells.
		string[,] boardInitialization =
		{
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc" },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ "Co", "Co", "Co", "Co", "Co", "Co", "Co", "Co", "Co" },
			{ "Co", "Co", "Co", "Co", "Co", "Co", "Co", "Co", "Co" }
		};

		// A plain 9 by 9 field of "act" cells with spp on the whole top row. There are no blocked
		// or special cells.
		string[,] boardTemplate =
		{
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" }
		};
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		// The value 60.0f is a float, unlike the integer counts used by MovesVictoryCondition. No
		// MovesVictoryCondition is registered for this level.
		VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(60.0f));
		VictoryConditionManager.SetStarsCondidion(10000, 20000, 30000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		// This is the reverse of every other loader here. Add5MovesBooster is switched off and
		// Add5SecondBooster is switched on, in line with the time condition above.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
		
		var levelSettings = new LevelSettings();
		levelSettings.produceCoilCandies = true;
		levelSettings.maxCountOfCoilCandiesInTheField = 16;

		// The third argument is 7, which level 95 also uses.
		gameController.SetLevelSettings(9, 9, 7, boardInitialization, boardTemplate, levelSettings);
	}

	/// <summary>
	/// Sets up level 92, a cherry level whose two top entry lanes lead down past "sto" cells. Its
	/// sides carry tac, dmt and tlp tokens. Victory needs cherries, 45 moves and 50000 points, and
	/// coil candies are capped at 6.
	/// </summary>
	public void LoadLevel_92()
	{
		// Two "Ch" cells, at row 0 columns 2 and 6, with CRn everywhere else.
		string[,] boardInitialization =
		{
			{ CRn, CRn, "Ch", CRn, CRn, CRn, "Ch", CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};

		// The template is mirror-symmetric around column 4. tac_0_3 and tac_0_5 sit at row 5 on
		// the outer columns, dmt sits at row 7 on the outer columns, and tlp_3_0 and tlp_3_8 sit
		// on the bottom row at columns 3 and 5.
		string[,] boardTemplate =
		{
			{ "pas", "pas", "act|spp", "pas", "act|spp", "pas", "act|spp", "pas", "pas" },
			{ "pas", "act", "act", "act", "act", "act", "act", "act", "pas" },
			{ "act", "act", "sto", "act", "sto", "act", "sto", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "sto", "act", "act", "act", "act", "act", "act", "act", "sto" },
			{ "act|tac_0_3", "pas", "act", "act", "act", "act", "act", "pas", "act|tac_0_5" },
			{ "act", "pas", "act", "act", "act", "act", "act", "pas", "act" },
			{ "act|dmt", "pas", "act", "act", "act", "act", "act", "pas", "act|dmt" },
			{ "pas", "pas", "pas", "act|tlp_3_0", "pas", "act|tlp_3_8", "pas", "pas", "pas" }
		};

		// The arguments 2 and 1 are passed unchanged. The board starts with two "Ch" entries.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2, 1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		VictoryConditionManager.SetStarsCondidion(50000, 75000, 100000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		var levelSettings = new LevelSettings();
		levelSettings.produceCoilCandies = true;
		levelSettings.maxCountOfCoilCandiesInTheField = 6;

		gameController.SetLevelSettings(9, 9, 6, boardInitialization, boardTemplate, levelSettings);
	}

	/// <summary>
	/// Sets up level 98, a bomb level with a short 15-move limit. Four "BB_15" pieces start inside
	/// a field of "zef" cells. This loader also enables BombChillerBooster.
	/// </summary>
	public void LoadLevel_98()
	{
		// The four BB entries differ only in their last part, Re, Bl, Bl and Gr, and all share the
		// 15 in the middle. Their positions are row 6 columns 1 and 7 and row 7 columns 3 and 5.
		string[,] boardInitialization =
		{
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, "BB_15_Re", CRn, CRn, CRn, CRn, CRn, "BB_15_Bl", CRn },
			{ CRn, CRn, CRn, "BB_15_Bl", CRn, "BB_15_Gr", CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};

		// Each BB cell from the initialization grid lands on one of the "act" cells that break up
		// the "zef" block in rows 6 and 7. The corners at rows 0 and 8 are "pas".
		string[,] boardTemplate =
		{
			{ "pas", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "pas" },
			{ "act|spp", "act", "act", "act", "act", "act", "act", "act", "act|spp" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "zef", "zef", "act", "act", "act", "act", "act", "zef", "zef" },
			{ "zef", "zef", "zef", "zef", "zef", "zef", "zef", "zef", "zef" },
			{ "zef", "act", "zef", "zef", "zef", "zef", "zef", "act", "zef" },
			{ "zef", "zef", "zef", "act", "zef", "act", "zef", "zef", "zef" },
			{ "pas", "zef", "zef", "zef", "zef", "zef", "zef", "zef", "pas" }
		};

		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(15));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(15000));
		// In this loader the star thresholds are set between the score condition and the bomb
		// condition. In level 96 they are set after all three conditions.
		VictoryConditionManager.SetStarsCondidion(15000, 30000, 50000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		// BombChillerBooster is switched on only in the two loaders that register
		// BombVictoryCondition, 98 and 96.
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// Default settings are used here, so bomb production flags stay unset even though bombs
		// start on the board.
		gameController.SetLevelSettings(9, 9, 6, boardInitialization, boardTemplate, new LevelSettings());
	}

	/// <summary>
	/// Sets up level 96, a bomb level on an irregular board bordered by "pas" and "sto" cells. Bomb
	/// candy production is enabled here, with at most 2 on the field and a timer start value of 8.
	/// </summary>
	public void LoadLevel_96()
	{
		// Two "BB_8_Rn" entries, at the top-left corner and at the centre (row 4 column 4). Their
		// middle number equals the bombTimerInitialValue set below.
		string[,] boardInitialization =
		{
			{ "BB_8_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, "BB_8_Rn", CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};

		// Only the top-left cell and row 1 columns 3 to 5 carry spp. The open "act" area narrows
		// toward the bottom, and row 8 is entirely "pas".
		string[,] boardTemplate =
		{
			{ "act|spp", "pas", "pas", "pas", "pas", "pas", "pas", "pas", "pas" },
			{ "sto", "act", "sto", "act|spp", "act|spp", "act|spp", "pas", "pas", "pas" },
			{ "sto", "sto", "act", "act", "act", "act", "act", "sto", "pas" },
			{ "sto", "act", "act", "act", "act", "act", "act", "act", "pas" },
			{ "sto", "act", "act", "act", "act", "act", "act", "act", "pas" },
			{ "pas", "act", "act", "act", "act", "act", "act", "act", "pas" },
			{ "pas", "pas", "act", "act", "act", "act", "act", "pas", "pas" },
			{ "pas", "pas", "pas", "act", "act", "act", "pas", "pas", "pas" },
			{ "pas", "pas", "pas", "pas", "pas", "pas", "pas", "pas", "pas" }
		};

		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		// Thresholds of 40000, 50000 and 60000 rise in 10000 steps from the score target.
		VictoryConditionManager.SetStarsCondidion(40000, 50000, 60000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// This is the only loader here that sets bomb options instead of coil options on
		// LevelSettings.
		var levelSettings = new LevelSettings();
		levelSettings.produceBombCandies = true;
		levelSettings.maxCountOfBombCandiesInTheField = 2;
		// The value 8 matches the middle number of the two BB_8_Rn entries in the initialization
		// grid.
		levelSettings.bombTimerInitialValue = 8;

		// The third argument is 6, the same as most loaders here, and the settings object carries
		// the bomb options above.
		gameController.SetLevelSettings(9, 9, 6, boardInitialization, boardTemplate, levelSettings);
	}
}
