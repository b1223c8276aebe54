/*
 * Sets up eleven numbered levels, each in its own public parameterless method of the partial
 * GameLevelManagerScript. Each method builds a 9-by-9 gameField grid and usually a second candies
 * grid, then registers victory conditions and three star thresholds with VictoryConditionManager.
 * It then switches boosters through BoosterManager and ends with one call to
 * gameController.SetLevelSettings that hands over both grids, the candy type count and a
 * LevelSettings object. In every method the ScoresVictoryCondition target equals the first star
 * threshold, and several layouts put entries of the two grids at matching [row, column] positions.
 * The four levels that add a BombVictoryCondition are the only ones that enable
 * BombChillerBooster; the rest make no call for it.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

	/// <summary>
	/// Level 109 is the only one here with a TimeVictoryCondition in place of a move limit, and its
	/// booster switches are the reverse of every other method in this file: Add5SecondBooster is on
	/// and Add5MovesBooster is off. It passes null for candies_matrix, so only jellyField and the
	/// bomb settings shape the board.
	/// </summary>
	public void LoadLevel_109(){ //Jellie 9 // OK
		// Grids are [row, column] with 9 rows of 9 cells, matching vertical_size and horisontal_size
		// passed to SetLevelSettings. A cell may combine several tokens joined by "|", as in
		// "act|spp".
		string[,] jellyField = new string[9, 9]
		{{"act|spp", "act|spp", "act|spp", "pas|spp", "pas|spp", "pas|spp", "act|spp", "act|spp", "act|spp"}, //0
			{"act", "pri", "act", "act", "act", "act", "act", "pri", "act"}, //1
			{"act", "act", "pri", "act", "act", "act", "pri", "act", "act"}, //2
			{"sto", "act", "act", "pri", "act", "pri", "act", "act", "sto"}, //3
			{"sto", "act", "act", "act", "pri", "act", "act", "act", "sto"}, //4
			{"sto", "act", "act", "pri", "act", "pri", "act", "act", "sto"}, //5
			{"act", "act", "pri", "act", "act", "act", "pri", "act", "act"}, //6
			{"act", "pri", "act", "act", "act", "act", "act", "pri", "act"}, //7
			{"act", "act", "act", "pas", "pas", "pas", "act", "act", "act"}}; //8

		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(14000));
		// Passing 120 here takes the place of the MovesVictoryCondition that every other level
		// registers.
		VictoryConditionManager.AddVictoryCondition (new TimeVictoryCondition(120));
		// Three ascending thresholds, evenly spaced: 14000, then plus 9000 to 23000, then plus
		// 9000 to 32000.
		VictoryConditionManager.SetStarsCondidion(14000, 23000, 32000);

		// All seven booster switches are set in this level, including BombChillerBooster.
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
			
		// Only three fields are set on this fresh LevelSettings, so every other field keeps the
		// value a new instance has. A cap of 3 bombs is the highest of the three levels that set
		// it; 108 allows 1 and 105 allows 2.
		LevelSettings bombsSettings = new LevelSettings();
			bombsSettings.produceBombCandies = true;
			bombsSettings.maxCountOfBombCandiesInTheField = 3;
			bombsSettings.bombTimerInitialValue = 9;
			
		// Here it is registered after SetStarsCondidion, while level 116 registers it before, so
		// the methods in this file keep no single order for these calls.
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());

		// SetLevelSettings comes last, after every victory condition and booster state for the
		// level has been registered.
		gameController.SetLevelSettings
			(
				horisontal_size:		9,
				vertical_size:	9,
				candyTypes:	7,
				candies_matrix:		null,
				gameField_matrix:		jellyField,
				levelSettings:	bombsSettings
			);
			
	}

	/// <summary>
	/// Level 108 pairs a JellyVictoryCondition with bombs, allowing at most one bomb candy at a
	/// time with a starting timer of 9, under a 35-move limit.
	/// </summary>
	public void LoadLevel_108(){ //Cherry 8 // OK
		// Although named frostingField, this grid is passed as candies_matrix. Apart from CRn it
		// holds four "Cc" entries at [3,3], [3,5], [5,3] and [5,5] and two "BB_9_Rn" entries at
		// [6,0] and [6,8], a layout mirrored about column 4.
		string[,] frostingField = new string[9, 9]
			{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //0
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //1
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //2
			{CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn}, //3
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //4
			{CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn}, //5
			{"BB_9_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "BB_9_Rn"}, //6
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //7
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn} //8
			};
		// The five "zef|dje" cells form a plus shape centred on [4,4], with the four "Cc" entries
		// of frostingField on its diagonals. Columns 0 and 8 carry "jel" at rows 2 and 6, and row
		// 6 is also where frostingField puts its "BB_9_Rn" entries.
		string[,] jellyField = new string[9, 9]
			{{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"}, //0
			{"pas", "pas", "act", "act", "act", "act", "act", "pas", "pas"}, //1
			{"pri|jel", "pas", "act", "act", "act", "act", "act", "pas", "pri|jel"}, //2
			{"pas", "pas", "act", "act", "zef|dje", "act", "act", "pas", "pas"}, //3
			{"act", "act", "act", "zef|dje", "zef|dje", "zef|dje", "act", "act", "act"}, //4
			{"pas", "pas", "act", "act", "zef|dje", "act", "act", "pas", "pas"}, //5
			{"jel", "pas", "act", "act", "act", "act", "act", "pas", "jel"}, //6
			{"pas", "pas", "act", "act", "act", "act", "act", "pas", "pas"}, //7
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}}; //8
		
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(35));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(40000));
		// Stars at 40000, 90000 and 140000, each step 50000.
		VictoryConditionManager.SetStarsCondidion(40000, 90000, 140000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		LevelSettings bombsSettings = new LevelSettings();
		bombsSettings.produceBombCandies = true;
		// One bomb at a time is the lowest cap among the levels that set this field.
		bombsSettings.maxCountOfBombCandiesInTheField = 1;
		bombsSettings.bombTimerInitialValue = 9;
		
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());
		
		// candyTypes is 6 here against 7 in levels 109, 105, 123 and 122. Each level passes its
		// own value, and none is shared.
		gameController.SetLevelSettings
			(
				horisontal_size:		9,
				vertical_size:	9,
				candyTypes:	6,
				candies_matrix:		frostingField,
				gameField_matrix:		jellyField,
				levelSettings:	bombsSettings
			);
	}

	/// <summary>
	/// Level 105 has the plainest layout in the file. Every cell is "act", with "spp" added across
	/// row 0, and the candies grid holds only two "BB_5_Rn" entries, at [3,2] and [3,6].
	/// </summary>
	public void LoadLevel_105(){ //Bomb 5 // OK
		string[,] frostingField = new string[9, 9]
			{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //0
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //1
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //2
			{CRn, CRn, "BB_5_Rn", CRn, CRn, CRn, "BB_5_Rn", CRn, CRn}, //3
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //4
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //5
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //6
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //7
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn} //8
			};
		string[,] jellyField = new string[9, 9]
			{{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"}, //0
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //1
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //2
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //3
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //4
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //5
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //6
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //7
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}}; //8

		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(80000));
		// Uneven star steps: 80000 to 150000 is plus 70000, then plus 50000 to 200000.
		VictoryConditionManager.SetStarsCondidion(80000, 150000, 200000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		LevelSettings bombsSettings = new LevelSettings();
		bombsSettings.produceBombCandies = true;
		// Two bombs at a time with a starting timer of 5, against 9 in levels 109 and 108.
		bombsSettings.maxCountOfBombCandiesInTheField = 2;
		bombsSettings.bombTimerInitialValue = 5;
		
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());
		
		gameController.SetLevelSettings
			(
				horisontal_size:		9,
				vertical_size:	9,
				candyTypes:	7,
				candies_matrix:		frostingField,
				gameField_matrix:		jellyField,
				levelSettings:	bombsSettings
		);
	}

	/// <summary>
	/// Level 119 passes null for candies_matrix and a fresh LevelSettings, so the board comes only
	/// from jellyField. Its 44 "zf2|dje" cells fill rows 5 to 8, six cells of row 4 and both ends
	/// of row 3, below an open "act" area. It has the largest move limit in the file, 50.
	/// </summary>
	public void LoadLevel_119(){ //Coil 19 // OK
		string[,] jellyField = new string[9, 9]
			{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"}, //0
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //1
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //2
			{"zf2|dje", "act", "act", "act", "act", "act", "act", "act", "zf2|dje"}, //3
			{"zf2|dje", "zf2|dje", "zf2|dje", "act", "act", "act", "zf2|dje", "zf2|dje", "zf2|dje"}, //4
			{"zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje"}, //5
			{"zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje"}, //6
			{"zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje"}, //7
			{"zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje"}}; //8

		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(90000));
		// Stars 90000, 160000 and 220000: steps of 70000, then 60000.
		VictoryConditionManager.SetStarsCondidion(90000, 160000, 220000);

		// This level sets six switches and, like 118, 121, 125, 111, 123 and 122, makes no
		// BombChillerBooster call.
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// This LevelSettings has no fields set; only levels 109, 108, 105 and 118 set fields on
		// theirs.
		gameController.SetLevelSettings
			(
				horisontal_size:		9,
				vertical_size:	9,
				candyTypes:	6,
				candies_matrix:		null,
				gameField_matrix:		jellyField,
				levelSettings:	new LevelSettings()
		);
	}

	/// <summary>
	/// Level 118 uses CherryVictoryCondition(4, 1) and turns on coil candies through LevelSettings.
	/// The only non-CRn entry of its candies grid is "Ch" at [0,7] on the "act|spp" top row. Full
	/// "zf2" rows at 3, 5 and 7 lie between that entry and the "act|dmt" bottom row.
	/// </summary>
	public void LoadLevel_118(){ //Coil 18 // OK
		// C# array initializers allow the comma after the last row, and it adds no element, so the
		// grid still has 9 rows.
		string[,] Candies = new string[9, 9]
			{
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Ch", CRn}, //0
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //1
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //2
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //3
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //4
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //5
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //6
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //7
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //8
			};

		string[,] jellyField = new string[9, 9]
			{{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"}, //0
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //1
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //2
			{"zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2"}, //3
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //4
			{"zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2"}, //5
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //6
			{"zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2"}, //7
			{"act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt"}}; //8

		// The arguments differ by level: (4, 1) here, (1, 1) in 121 and (3, 1) in 123. The second
		// argument is 1 in all three.
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition(4, 1));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(50000));
		VictoryConditionManager.SetStarsCondidion(50000, 100000, 150000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// This is the only level in the file that sets coil options. The coil flag and a cap of 3
		// are the only fields set, and no bomb fields are touched.
		LevelSettings coilSettings = new LevelSettings();
			coilSettings.produceCoilCandies = true;
			coilSettings.maxCountOfCoilCandiesInTheField = 3;

		gameController.SetLevelSettings
			(
				horisontal_size:		9,
				vertical_size:	9,
				candyTypes:	6,
				candies_matrix:		Candies,
				gameField_matrix:		jellyField,
				levelSettings:	coilSettings
			);
	}

	/// <summary>
	/// Level 121 uses five candy types, the fewest in this file, with CherryVictoryCondition(1, 1)
	/// and 25 moves. Its "Ch" entry sits at [0,8], and each of the three "Gr" entries at [1,0],
	/// [1,2] and [2,1] falls on an "act" cell among the "zef" cells of the upper left.
	/// </summary>
	public void LoadLevel_121(){ //Gris 21 // OK
		string[,] Candies = new string[9, 9]
			{
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Ch"}, //0
				{"Gr", CRn, "Gr", CRn, CRn, CRn, CRn, CRn, CRn}, //1
				{CRn, "Gr", CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //2
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //3
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //4
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //5
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //6
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //7
				{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //8
			};

		// Outside the upper-left block of rows 0 to 4 and columns 0 to 3, every cell is
		// "zf2"-based except the two "pri" cells at [0,7] and [1,8] and [0,8]. Cell [0,8] is the
		// only "act|spp" cell on the board, and row 8 adds "dmt" to each of its cells.
		string[,] jellyField = new string[9, 9]
			{{"zef|spp", "zef|spp", "zef|spp", "zef|spp", "zf2|spp", "zf2|spp", "zf2|spp", "pri|spp", "act|spp"}, //0
			{"act", "act", "act", "zef", "zf2", "zf2", "zf2", "zf2", "pri"}, //1
			{"zef", "act", "zef", "act", "zf2", "zf2", "zf2", "zf2", "zf2"}, //2
			{"act", "zef", "act", "act", "zf2", "zf2", "zf2", "zf2", "zf2"}, //3
			{"zef", "zef", "zef", "zef", "zf2", "zf2", "zf2", "zf2", "zf2"}, //4
			{"zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2"}, //5
			{"zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2"}, //6
			{"zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2"}, //7
			{"zf2|dmt", "zf2|dmt", "zf2|dmt", "zf2|dmt", "zf2|dmt", "zf2|dmt", "zf2|dmt", "zf2|dmt", "zf2|dmt"}}; //8

		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition(1, 1));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(25));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(50000));
		// Stars 50000, 75000 and 125000: plus 25000, then plus 50000.
		VictoryConditionManager.SetStarsCondidion(50000, 75000, 125000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings
			(
				horisontal_size:		9,
				vertical_size:	9,
				candyTypes:	5,
				candies_matrix:		Candies,
				gameField_matrix:		jellyField,
				levelSettings:	new LevelSettings()
			);
	}

	/// <summary>
	/// Level 116 adds a BombVictoryCondition and enables BombChillerBooster, but unlike 109, 108
	/// and 105 it passes a fresh LevelSettings with no bomb fields set. Its candies grid stacks
	/// "Cc", "Cc" and "BB_20_Rn" down rows 5 to 7 in columns 1, 3, 5 and 7.
	/// </summary>
	public void LoadLevel_116(){ //Coco 16 // OK
		string[,] frostingField = new string[9, 9]
			{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //0
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //1
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //2
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //3
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //4
			{CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn}, //5
			{CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn}, //6
			{CRn, "BB_20_Rn", CRn, "BB_20_Rn", CRn, "BB_20_Rn", CRn, "BB_20_Rn", CRn}, //7
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn} //8
			};

		// Those four columns are the "act" lanes of rows 5 to 7. "zf2" fills the columns between
		// them and all of rows 4 and 8, so each three-cell lane is walled in. The top two rows
		// have "sto" in both corner columns.
		string[,] jellyField = new string[9, 9]
			{{"sto", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sto"}, //0
			{"sto", "act", "act", "act", "act", "act", "act", "act", "sto"}, //1
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //2
			{"zf2", "act", "act", "act", "act", "act", "act", "act", "zf2"}, //3
			{"zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2"}, //4
			{"zf2", "act", "zf2", "act", "zf2", "act", "zf2", "act", "zf2"}, //5
			{"zf2", "act", "zf2", "act", "zf2", "act", "zf2", "act", "zf2"}, //6
			{"zf2", "act", "zf2", "act", "zf2", "act", "zf2", "act", "zf2"}, //7
			{"zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2"}}; //8

		// 20 moves is the smallest move limit in this file.
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(20));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(15000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());
		// Stars 15000, 35000 and 50000: plus 20000, then plus 15000.
		VictoryConditionManager.SetStarsCondidion(15000, 35000, 50000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings
			(
				horisontal_size:		9,
				vertical_size:	9,
				candyTypes:	6,
				candies_matrix:		frostingField,
				gameField_matrix:		jellyField,
				levelSettings:	new LevelSettings()
			);
	}

	/// <summary>
	/// Level 125 places nine "Cc" entries in the 3-by-3 block of rows 1 to 3 and columns 3 to 5,
	/// the same cells that jellyField marks "dje".
	/// </summary>
	public void LoadLevel_125(){ //Jello 25 // OK
		string[,] frostingField = new string[9, 9]
			{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //0
			{CRn, CRn, CRn, "Cc", "Cc", "Cc", CRn, CRn, CRn}, //1
			{CRn, CRn, CRn, "Cc", "Cc", "Cc", CRn, CRn, CRn}, //2
			{CRn, CRn, CRn, "Cc", "Cc", "Cc", CRn, CRn, CRn}, //3
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //4
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //5
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //6
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //7
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn} //8
			};

		// "zf2" in columns 2 and 6 and across row 4 rings the "dje" block. Row 5 below it has
		// "sto" in columns 2, 3, 5 and 6 and "zf2" in column 4.
		string[,] jellyField = new string[9, 9]
			{{"act|spp", "act|spp", "zf2|spp", "zf2|spp", "zf2|spp", "zf2|spp", "zf2|spp", "act|spp", "act|spp"}, //0
			{"act", "act", "zf2", "dje", "dje", "dje", "zf2", "act", "act"}, //1
			{"act", "act", "zf2", "dje", "dje", "dje", "zf2", "act", "act"}, //2
			{"act", "act", "zf2", "dje", "dje", "dje", "zf2", "act", "act"}, //3
			{"act", "act", "zf2", "zf2", "zf2", "zf2", "zf2", "act", "act"}, //4
			{"act", "act", "sto", "sto", "zf2", "sto", "sto", "act", "act"}, //5
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //6
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //7
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}}; //8
	
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(25));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(25000));
		// Stars 25000, 45000 and 65000, evenly spaced by 20000.
		VictoryConditionManager.SetStarsCondidion(25000, 45000, 65000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings
			(
				horisontal_size:		9,
				vertical_size:	9,
				candyTypes:	6,
				candies_matrix:		frostingField,
				gameField_matrix:		jellyField,
				levelSettings:	new LevelSettings()
			);
	}

	/// <summary>
	/// Level 111 has the highest score target in this file, 100000, with stars spaced by 30000. It
	/// is the only level whose candies grid comes from GenArray rather than a literal, and the only
	/// one using "zf1" tokens.
	/// </summary>
	public void LoadLevel_111(){ //Jellie 11 // OK
		// This method does not touch the returned array before passing it on as candies_matrix.
		string[,] frostingField = GenArray();
		// "pas" appears at row 0 columns 3 to 5, at column 4 of rows 1 and 2, and in the lower
		// corners. "zf1|dje" sits at row 4 columns 0, 1, 7 and 8, and "zf2|dje" in rows 5 to 8
		// flanks an "act" column 4 in rows 6 and 7.
		string[,] jellyField = new string[9, 9]
			{{"dje|spp", "dje|spp", "dje|spp", "pas|spp", "pas|spp", "pas|spp", "dje|spp", "dje|spp", "dje|spp"}, //0
				{"dje", "act", "dje", "dje", "pas", "dje", "dje", "act", "dje"}, //1
				{"dje", "act", "act", "dje", "pas", "dje", "act", "act", "dje"}, //2
				{"dje", "act", "act", "dje", "dje", "dje", "act", "act", "dje"}, //3
				{"zf1|dje", "zf1|dje", "act", "act", "act", "act", "act", "zf1|dje", "zf1|dje"}, //4
				{"pas", "zf2|dje", "act", "act", "act", "act", "act", "zf2|dje", "pas"}, //5
				{"pas", "zf2|dje", "zf2|dje", "zf2|dje", "act", "zf2|dje", "zf2|dje", "zf2|dje", "pas"}, //6
				{"pas", "pas", "pas", "zf2|dje", "act", "zf2|dje", "pas", "pas", "pas"}, //7
				{"pas", "pas", "pas", "zf2|dje", "zf2|dje", "zf2|dje", "pas", "pas", "pas"}}; //8

		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(100000));
		// Stars 100000, 130000 and 160000, evenly spaced by 30000.
		VictoryConditionManager.SetStarsCondidion(100000, 130000, 160000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings
			(
				horisontal_size:		9,
				vertical_size:	9,
				candyTypes:	6,
				candies_matrix:		frostingField,
				gameField_matrix:		jellyField,
				levelSettings:	new LevelSettings()
			);
	}

	/// <summary>
	/// Level 123 uses CherryVictoryCondition(3, 1) and 40 moves. Its eight "Co" entries, five in
	/// row 7 columns 2 to 6 and three in row 8 columns 3 to 5, sit exactly on the non-"pas" cells
	/// of those rows in jellyField. Row 8's three are also the only "dmt" cells.
	/// </summary>
	public void LoadLevel_123(){ //Cocoa 23 // OK		
		string[,] frostingField = new string[9, 9]
			{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //0
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //1
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //2
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //3
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //4
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //5
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, //6
			{CRn, CRn, "Co", "Co", "Co", "Co", "Co", CRn, CRn}, //7
			{CRn, CRn, CRn, "Co", "Co", "Co", CRn, CRn, CRn} //8
			};

		// Row 0 alternates "sto" in even columns with "act|spp" in odd ones. Row 6 puts "zf2"
		// across columns 1 to 7 between two "pas" ends, directly above the "Co" area.
		string[,] jellyField = new string[9, 9]
			{{"sto", "act|spp", "sto", "act|spp", "sto", "act|spp", "sto", "act|spp", "sto"}, //0
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //1
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //2
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //3
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //4
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}, //5
			{"pas", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "pas"}, //6
			{"pas", "pas", "act", "act", "act", "act", "act", "pas", "pas"}, //7
			{"pas", "pas", "pas", "act|dmt", "act|dmt", "act|dmt", "pas", "pas", "pas"}}; //8

		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition(3, 1));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(35000));
		// Stars 35000, 70000 and 105000, evenly spaced by 35000.
		VictoryConditionManager.SetStarsCondidion(35000, 70000, 105000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
	
		gameController.SetLevelSettings
			(
				horisontal_size:		9,
				vertical_size:	9,
				candyTypes:	7,
				candies_matrix:		frostingField,
				gameField_matrix:		jellyField,
				levelSettings:	new LevelSettings()
			);
	}

	/// <summary>
	/// Level 122 places full columns of "Cc" in columns 3 and 5, either side of column 4, which
	/// jellyField fills with "zf2|dje" below a "sto" at row 0. The two "Co" entries sit at the
	/// bottom corners, [8,0] and [8,8].
	/// </summary>
	public void LoadLevel_122(){ //Cocoa 22 // OK		
		string[,] frostingField = new string[9, 9]
			{
			{CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn}, //0
			{CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn}, //1
			{CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn}, //2
			{CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn}, //3
			{CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn}, //4
			{CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn}, //5
			{CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn}, //6
			{CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn}, //7
			{"Co", CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, "Co"} //8
			};

		// Row 0 is "act|spp" everywhere except column 4, so column 4 has no "spp" cell, while all
		// eight other columns do.
		string[,] jellyField = new string[9, 9]
			{{"act|spp", "act|spp", "act|spp", "act|spp", "sto", "act|spp", "act|spp", "act|spp", "act|spp"}, //0
			{"act", "act", "act", "act", "zf2|dje", "act", "act", "act", "act"}, //1
			{"act", "act", "act", "act", "zf2|dje", "act", "act", "act", "act"}, //2
			{"act", "act", "act", "act", "zf2|dje", "act", "act", "act", "act"}, //3
			{"act", "act", "act", "act", "zf2|dje", "act", "act", "act", "act"}, //4
			{"act", "act", "act", "act", "zf2|dje", "act", "act", "act", "act"}, //5
			{"act", "act", "act", "act", "zf2|dje", "act", "act", "act", "act"}, //6
			{"act", "act", "act", "act", "zf2|dje", "act", "act", "act", "act"}, //7
			{"act", "act", "act", "act", "zf2|dje", "act", "act", "act", "act"}}; //8
	
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(25000));
		// Stars 25000, 50000 and 75000, evenly spaced by 25000.
		VictoryConditionManager.SetStarsCondidion(25000, 50000, 75000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings
			(
				horisontal_size:		9,
				vertical_size:	9,
				candyTypes:	7,
				candies_matrix:		frostingField,
				gameField_matrix:		jellyField,
				levelSettings:	new LevelSettings()
			);
	}
}
