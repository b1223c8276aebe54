/*
 * Configures a set of puzzle levels inside GameLevelManagerScript, one public method per level.
 * Each method fills two string grids of the same shape: matrix holds per-cell entries built from
 * CRn, either plain or with a prefix, and blockedCellsLocation holds per-cell codes joined with
 * '|'. It then registers win conditions and three star score thresholds with
 * VictoryConditionManager and switches boosters on or off through BoosterManager. The last call
 * hands both grids, their row and column counts and a LevelSettings object to
 * gameController.SetLevelSettings. In the two candy-order levels, one CandyOrderVictoryCondition
 * instance is both registered as a win condition and stored on LevelSettings.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

	/// <summary>
	/// Builds the only 9-row by 8-column board in this file; every other method here uses 9 by 9.
	/// Cell positions in these comments count rows and columns from 0.
	/// </summary>
	public void LoadLevel_439()	{

		// Most entries are plain CRn; the six "JF_" entries sit in the top corners: columns 0, 1,
		// 6 and 7 of row 0, plus columns 0 and 7 of row 1.
		string[,] matrix = 	
			{
				
				{"JF_" + CRn, "JF_" + CRn, CRn, CRn, CRn, CRn, "JF_" + CRn, "JF_" + CRn},
				{"JF_" + CRn, CRn, CRn, CRn, CRn, CRn, CRn, "JF_" + CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}

			};

		// The six cells holding "mar" are exactly the six "JF_" cells of matrix. The bottom two
		// rows repeat a 2 by 2 block three times, ulc and urc above dlc and drc, separated by
		// "sto" in columns 2 and 5. "spp" appears only in row 0.
		string[,] blockedCellsLocation = 	
			{
				
				{"mar|dje|spp", "mar|dje|spp", "zf2|dje|spp", "act|spp", "act|spp", "zf2|dje|spp", "mar|dje|spp", "mar|dje|spp"},
				{"mar|dje", "zf2|dje", "zf2|dje", "act", "act", "zf2|dje", "zf2|dje", "mar|dje"},
				{"zf2|dje", "zf2|dje", "act", "act", "act", "act", "zf2|dje", "zf2|dje"},
				{"zf2|dje", "act", "act", "act", "act", "act", "act", "zf2|dje"},
				{"act", "act", "act", "act", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "act", "act", "act", "act"},
				{"ulc|dje", "urc|dje", "sto", "ulc|dje", "urc|dje", "sto", "ulc|dje", "urc|dje"},
				{"dlc|dje", "drc|dje", "sto", "dlc|dje", "drc|dje", "sto", "dlc|dje", "drc|dje"}

			};

		// "dje" codes appear only in the methods of this file that add JellyVictoryCondition; the
		// five methods without it have no "dje" in their grids.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		// The first threshold, 60000, equals the ScoresVictoryCondition target above it, and the
		// three values rise. Every method here keeps that pairing, so a changed score target
		// should move the first star value with it.
		VictoryConditionManager.SetStarsCondidion(60000, 115000, 135000);

		// Boosters are addressed by their ClassName string. Add5SecondBooster is set to false in
		// every method of this file, and every other booster set in this file is set to true.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		// Across this file, BombChillerBooster is enabled exactly in the methods that add
		// BombVictoryCondition. LoadLevel_434 and LoadLevel_445 add no BombVictoryCondition and
		// make no SetBoosterState call for it.
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The 9 and 8 match the row and column counts of both grids, so adding or dropping a row
		// or column means changing these arguments too. This call comes last, after all conditions
		// and boosters are set, and receives a new LevelSettings with nothing assigned to it.
		gameController.SetLevelSettings(9, 8, 7, matrix, blockedCellsLocation, new LevelSettings());
	}

	/// <summary>
	/// A candy-order level with a 55-move limit. It enables ChocolateBlockerBooster, which only
	/// this method and LoadLevel_443, the two candy-order levels, turn on.
	/// </summary>
	public void LoadLevel_426 ()	{

		// The "MCP" entry at row 8, column 4 and the two "SH" entries at the ends of row 8 land on
		// the three "mar" cells of blockedCellsLocation.
		string[,] matrix = 	
			{
				
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{"SH" + CRn, CRn, CRn, CRn, "MCP", CRn, CRn, CRn, "SH" + CRn}

			};

		// Only row 4, column 4 carries "tft". In row 5, column 4 stays "act" while its neighbours
		// are "sto" or "zf2". Rows 6 and 7 are mostly "zef", and zf4 and zf5 frame the "mar" cells
		// of the bottom row.
		string[,] blockedCellsLocation = 	
			{
				
				{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "tft|act", "act", "act", "act", "act"},
				{"zf2", "zf2", "sto", "sto", "act", "sto", "sto", "zf2", "zf2"},
				{"zef", "zef", "zef", "zef", "zef", "zef", "zef", "zef", "zef"},
				{"zf4", "zef", "zef", "zef", "zf5", "zef", "zef", "zef", "zf4"},
				{"mar", "zf4", "act", "zf5", "mar", "zf5", "act", "zf4", "mar"}

			};

		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(55));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(30000, 50000, 95000);

		// The order asks for 1 MegaCandyAndStriped, 30 Striped and 90 BlueCandy. All three
		// elements are added before the object is passed to AddVictoryCondition and before it is
		// stored on levelSettings.
		CandyOrderVictoryCondition customVictoryCondition = new CandyOrderVictoryCondition();
		customVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndStriped, 1));
		customVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 30));
		customVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 90));
		VictoryConditionManager.AddVictoryCondition(customVictoryCondition);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		LevelSettings levelSettings = new LevelSettings ();
		// This is the same instance that was passed to AddVictoryCondition above. Building a
		// second CandyOrderVictoryCondition here would give the level settings a different object
		// than the registered win condition.
		levelSettings.CandyOrderCondition = customVictoryCondition;
		gameController.SetLevelSettings (9, 9, 7, matrix, blockedCellsLocation, levelSettings);
	}

	/// <summary>
	/// A cherry level whose column 4 is "sto" from row 0 to row 7, splitting the board into two
	/// 4-column halves. The bottom cell of that column is "tft|dmt", and every cell of row 8
	/// carries "dmt".
	/// </summary>
	public void LoadLevel_434 ()	{

		// The four "Ch" entries in row 0 (columns 1, 2, 6 and 7) sit on the four
		// "can_d_0_100|act|spp" cells.
		string[,] matrix = 	
			{
				
				{CRn, "Ch", "Ch", CRn, CRn, CRn, "Ch", "Ch", CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}

			};

		string[,] blockedCellsLocation = 	
			{
				
				{"act|spp", "can_d_0_100|act|spp", "can_d_0_100|act|spp", "act|spp", "sto", "act|spp", "can_d_0_100|act|spp", "can_d_0_100|act|spp", "act|spp"},
				{"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
				{"zf3|act", "ulc|act", "urc|act", "zf3", "sto", "zf3", "ulc|act", "urc|act", "zf3|act"},
				{"zf3|dmt", "dlc|dmt", "drc|dmt", "zf3|dmt|act", "tft|dmt", "zf3|dmt|act", "dlc|dmt", "drc|dmt", "zf3|dmt"}

			};

		// Uses CherryVictoryCondition(4, 4) with a move limit and a score target, and adds no
		// BombVictoryCondition, unlike most methods here.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 4));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		VictoryConditionManager.SetStarsCondidion(40000, 90000, 110000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		// BombChillerBooster is not set here, so it stays off from the reset in LoadLevel.
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The third argument here is 6. Across this file it is either 6 or 7, and it does not
		// follow the grid size, which is 9 by 9 in both cases.
		gameController.SetLevelSettings (9, 9, 6, matrix, blockedCellsLocation, new LevelSettings());
	}
	
	/// <summary>
	/// A jelly level whose lower four rows are almost all "BB_30_" entries. Its score target and
	/// star values are the largest in this file.
	/// </summary>
	public void LoadLevel_430 ()	{

		// Each "BB_30_" entry lines up with a "pri" cell. The three plain CRn cells left in row 8
		// (columns 0, 4 and 8) are exactly the "tft|act" cells.
		string[,] matrix = 	
			{
				
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{"BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn},
				{"BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn},
				{"BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn},
				{CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, CRn, "BB_30_" + CRn, "BB_30_" + CRn, "BB_30_" + CRn, CRn}

			};

		// Rows 0 to 4 all carry "dje". "zf3" fills a triangle in each upper corner that shrinks by
		// one cell per row: 4 cells per side in row 0, 3 in row 1, 2 in row 2, 1 in row 3 and none
		// in row 4.
		string[,] blockedCellsLocation = 	
			{
				
				{"zf3|dje|spp", "zf3|dje|spp", "zf3|dje|spp", "zf3|dje|spp", "dje|spp", "zf3|dje|spp", "zf3|dje|spp", "zf3|dje|spp", "zf3|dje|spp"},
				{"zf3|dje", "zf3|dje", "zf3|dje", "dje", "dje", "dje", "zf3|dje", "zf3|dje", "zf3|dje"},
				{"zf3|dje", "zf3|dje", "dje", "dje", "dje", "dje", "dje", "zf3|dje", "zf3|dje"},
				{"zf3|dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "zf3|dje"},
				{"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"},
				{"pri", "pri", "pri", "pri", "pri", "pri", "pri", "pri", "pri"},
				{"pri", "pri", "pri", "pri", "pri", "pri", "pri", "pri", "pri"},
				{"pri", "pri", "pri", "pri", "pri", "pri", "pri", "pri", "pri"},
				{"tft|act", "pri", "pri", "pri", "tft|act", "pri", "pri", "pri", "tft|act"}

			};

		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(190000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		// Stars need 190000, 450000 and 500000. The first value again equals the score target.
		VictoryConditionManager.SetStarsCondidion(190000, 450000, 500000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings (9, 9, 6, matrix, blockedCellsLocation, new LevelSettings());
	}
	
	/// <summary>
	/// A candy-order level asking for one MegaCandyAndStriped and one MegaCandyAndPacked, with 40
	/// moves.
	/// </summary>
	public void LoadLevel_443 ()	{

		// The two "MCP" entries in row 1 sit on the "mar" cells at both ends of that row. The "Em"
		// entries below them in rows 2 to 4 sit on "act" cells next to the "sto" runs in columns 1
		// and 7.
		string[,] matrix = 	
			{
				
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{"MCP", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MCP"},
				{"Em", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Em"},
				{"Em", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Em"},
				{"Em", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Em"},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}

			};

		string[,] blockedCellsLocation = 	
			{
				
				{"act|spp", "sto", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sto", "act|spp"},
				{"mar", "sto", "act", "act", "act", "act", "act", "sto", "mar"},
				{"act", "sto", "act", "act", "act", "act", "act", "sto", "act"},
				{"act", "sto", "act", "act", "act", "act", "act", "sto", "act"},
				{"act", "sto", "act", "act", "act", "act", "act", "sto", "act"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"}

			};

		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(40000, 130000, 150000);

		// As in LoadLevel_426, the elements are added before registration and before the object
		// goes into levelSettings.
		CandyOrderVictoryCondition customVictoryCondition = new CandyOrderVictoryCondition();
		customVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndStriped, 1));
		customVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndPacked, 1));
		VictoryConditionManager.AddVictoryCondition(customVictoryCondition);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		LevelSettings levelSettings = new LevelSettings ();
		// This stores the same instance that was registered above, so the level settings and the
		// win conditions refer to one object.
		levelSettings.CandyOrderCondition = customVictoryCondition;
		gameController.SetLevelSettings (9, 9, 6, matrix, blockedCellsLocation, levelSettings);
	}
	
	/// <summary>
	/// A cherry level with stepped "sto" columns at the top and no bomb goal, so BombChillerBooster
	/// is never set below.
	/// </summary>
	public void LoadLevel_445 ()	{

		// It has a single "Ch" at row 0, column 2, and a single "MCP" at row 8, column 4, which
		// sits on the "dmt|mar" cell.
		string[,] matrix = 	
			{
				
				{CRn, CRn, "Ch", CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, "MCP", CRn, CRn, CRn, CRn}

			};

		// "sto" runs down columns 1 and 7 for three rows and down columns 3 and 5 for four. "zf1"
		// cells alternate between row 1 (columns 0, 4 and 8) and row 2 (columns 2 and 6). Every
		// cell of row 8 carries "dmt".
		string[,] blockedCellsLocation = 	
			{
				
				{"act|spp", "sto", "act|spp", "sto", "act|spp", "sto", "act|spp", "sto", "act|spp"},
				{"zf1", "sto", "act", "sto", "zf1", "sto", "act", "sto", "zf1"},
				{"act", "sto", "zf1", "sto", "act", "sto", "zf1", "sto", "act"},
				{"act", "act", "act", "sto", "act", "sto", "act", "act", "act"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
				{"dmt|act", "dmt|act", "dmt|act", "dmt|act", "dmt|mar", "dmt|act", "dmt|act", "dmt|act", "dmt|act"}

			};

		// CherryVictoryCondition(4, 1) differs from LoadLevel_434's (4, 4), while the move limit,
		// score target and first star value stay the same.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		VictoryConditionManager.SetStarsCondidion(40000, 60000, 120000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings (9, 9, 7, matrix, blockedCellsLocation, new LevelSettings());
	}
	
	/// <summary>
	/// A jelly level with two short "Em" rows above a bottom row in which every cell is "pri|dje".
	/// </summary>
	public void LoadLevel_449 ()	{

		// The "Em" entries in rows 6 and 7 use the even columns and sit on the "act" cells between
		// the "pri|dje" columns.
		string[,] matrix = 	
			{
				
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{"Em", CRn, "Em", CRn, "Em", CRn, "Em", CRn, "Em"},
				{"Em", CRn, "Em", CRn, "Em", CRn, "Em", CRn, "Em"},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
			};

		// Row 5 alternates "zf4|dje" and "pri|dje", except at column 0, which is plain "zf4" with
		// no "dje". In rows 5 to 8, the odd columns carry "pri|dje".
		string[,] blockedCellsLocation = 	
			{
				{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
				{"zf4", "pri|dje", "zf4|dje", "pri|dje", "zf4|dje", "pri|dje", "zf4|dje", "pri|dje", "zf4|dje"},
				{"act", "pri|dje", "act", "pri|dje", "act", "pri|dje", "act", "pri|dje", "act"},
				{"act", "pri|dje", "act", "pri|dje", "act", "pri|dje", "act", "pri|dje", "act"},
				{"pri|dje", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "pri|dje"}
			};

		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(75000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(75000, 90000, 150000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings (9, 9, 7, matrix, blockedCellsLocation, new LevelSettings());
	}
	
	/// <summary>
	/// A jelly level whose matrix is plain CRn throughout, so the whole layout lives in
	/// blockedCellsLocation.
	/// </summary>
	public void LoadLevel_446 ()	{

		string[,] matrix = 	
			{
				
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}

			};

		// From row 1 down, columns 0 to 3 form a checkerboard of "sto" and "dje", column 4 is
		// "sto" in every row, and columns 5 to 8 are "act". Every "dje" cell therefore lies in the
		// left part.
		string[,] blockedCellsLocation = 	
			{
				
				{"act|spp", "act|spp", "act|spp", "act|spp", "sto", "act|spp", "act|spp", "act|spp", "act|spp"},
				{"sto", "dje", "sto", "dje", "sto", "act", "act", "act", "act"},
				{"dje", "sto", "dje", "sto", "sto", "act", "act", "act", "act"},
				{"sto", "dje", "sto", "dje", "sto", "act", "act", "act", "act"},
				{"dje", "sto", "dje", "sto", "sto", "act", "act", "act", "act"},
				{"sto", "dje", "sto", "dje", "sto", "act", "act", "act", "act"},
				{"dje", "sto", "dje", "sto", "sto", "act", "act", "act", "act"},
				{"sto", "dje", "sto", "dje", "sto", "act", "act", "act", "act"},
				{"dje", "sto", "dje", "sto", "sto", "act", "act", "act", "act"}

			};

		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		// With 35 moves and a 30000 target, the stars need 30000, 100000 and 120000.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(30000, 100000, 120000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings (9, 9, 6, matrix, blockedCellsLocation, new LevelSettings());
	}
	
	/// <summary>
	/// A cherry level that also adds a bomb goal. Its 30-move limit is the lowest in this file.
	/// </summary>
	public void LoadLevel_450 ()	{

		// Column 5 of rows 0 to 4 holds fixed "Bl" and "Ye" entries instead of CRn. The "BB_17_"
		// entries in the top corners sit on "can_d_3_100" cells, and the "SV" and "P" entries in
		// the bottom corners sit on "mar" cells.
		string[,] matrix = 	
			{
				
				{"BB_17_" + CRn, CRn, CRn, CRn, CRn, "Bl", CRn, CRn, "BB_17_" + CRn},
				{CRn, CRn, CRn, CRn, CRn, "Bl", CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, "Ye", CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, "Bl", CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, "Ye", CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{"SV" + CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "P" + CRn}

			};

		// The grid is mostly "zf2", with "act" runs down columns 3 and 5 to row 5. Row 4 opens
		// columns 2 to 6 to "act", and row 8 adds "dmt" between its two "mar" corners.
		string[,] blockedCellsLocation = 	
			{
				
				{"can_d_3_100|act|spp", "pri|spp", "zf2|spp", "act|spp", "zf2|spp", "act|spp", "zf2|spp", "pri|spp", "can_d_3_100|act|spp"},
				{"pri", "pri", "zf2", "act", "zf2", "act", "zf2", "pri", "pri"},
				{"zf2", "zf2", "zf2", "act", "zf2", "act", "zf2", "zf2", "zf2"},
				{"zf2", "zf2", "zf2", "act", "zf2", "act", "zf2", "zf2", "zf2"},
				{"zf2", "zf2", "act", "act", "act", "act", "act", "zf2", "zf2"},
				{"zf2", "zf2", "zf2", "act", "zf2", "act", "zf2", "zf2", "zf2"},
				{"zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2"},
				{"zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2"},
				{"mar", "zf2|dmt", "zf2|dmt", "zf2|dmt", "zf2|dmt", "zf2|dmt", "zf2|dmt", "zf2|dmt", "mar"}

			};

		// CherryVictoryCondition(2, 2) here, against (4, 4) in LoadLevel_434 and (4, 1) in
		// LoadLevel_445. Those are the only three cherry levels in this file.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(20000, 60000, 100000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings (9, 9, 6, matrix, blockedCellsLocation, new LevelSettings());
	}
	
	/// <summary>
	/// A jelly level where every cell other than "act" carries "dje".
	/// </summary>
	public void LoadLevel_454 ()	{

		// The three "BB_25_" entries at row 4 column 0, row 4 column 8 and row 8 column 4 are
		// exactly the cells whose code is plain "dje". The "MCP" at row 3, column 4 sits on
		// "mar|dje".
		string[,] matrix = 	
			{
				
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, "MCP", CRn, CRn, CRn, CRn},
				{"BB_25_" + CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "BB_25_" + CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
				{CRn, CRn, CRn, CRn, "BB_25_" + CRn, CRn, CRn, CRn, CRn}

			};

		// "pri|dje" forms a ring around the "mar|dje" centre in rows 2 to 4, a 3 by 2 block at
		// each side in rows 3 to 5, and a block at the bottom in rows 7 and 8 around the plain
		// "dje" cell.
		string[,] blockedCellsLocation = 	
			{
				
				{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
				{"act", "act", "act", "pri|dje", "pri|dje", "pri|dje", "act", "act", "act"},
				{"pri|dje", "pri|dje", "act", "pri|dje", "mar|dje", "pri|dje", "act", "pri|dje", "pri|dje"},
				{"dje", "pri|dje", "act", "pri|dje", "pri|dje", "pri|dje", "act", "pri|dje", "dje"},
				{"pri|dje", "pri|dje", "act", "act", "act", "act", "act", "pri|dje", "pri|dje"},
				{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
				{"act", "act", "act", "pri|dje", "pri|dje", "pri|dje", "act", "act", "act"},
				{"act", "act", "act", "pri|dje", "dje", "pri|dje", "act", "act", "act"}

			};

		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		// Stars need 60000, 90000 and 110000, with the first again matching the score target.
		VictoryConditionManager.SetStarsCondidion(60000, 90000, 110000);

		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// As in the other 9 by 9 methods, the first two arguments are 9 and 9. This level passes 7
		// as the third argument.
		gameController.SetLevelSettings (9, 9, 7, matrix, blockedCellsLocation, new LevelSettings());
	}
	
}
