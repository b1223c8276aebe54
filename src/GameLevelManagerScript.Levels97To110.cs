/*
 * Sets up ten levels, one per public LoadLevel_ method. Each method describes a 9×9 board as two
 * parallel string grids and pushes its rules into shared managers before handing the grids over.
 * Within a method the flow is fixed: fill candiesInField and specialCandiesInField, register
 * victory conditions and star thresholds on VictoryConditionManager, set seven booster flags on
 * BoosterManager, optionally fill a LevelSettings, and end with gameController.SetLevelSettings.
 * Every method adds its BombVictoryCondition before that final call, so all conditions are
 * registered by the time the grids are handed over. The methods write no fields of this class;
 * their effects go through VictoryConditionManager, BoosterManager and gameController.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
	#region Methods
	
	/// <summary>
	/// Level 97 is the plainest layout: every candy cell is CRn except one "BB_8_Rn" at the exact
	/// centre, row 4 and column 4. The second grid differs from plain "act" only by a symmetric set
	/// of "pri" cells around that centre and the top row.
	/// </summary>
	public void LoadLevel_97()
	{
		// Grids are written row by row, so candiesInField[r, c] is row r, column c as laid out in
		// the literal. C# rejects a rectangular initializer whose rows differ in length, so a
		// miscounted row fails at compile time rather than at load.
		string[,] candiesInField = new string[,]
		{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, "BB_8_Rn", CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};

		// A cell here can hold several tokens joined by '|', such as "act|spp". In this level
		// every top-row cell carries "spp", and all other cells hold a single token.
		string[,] specialCandiesInField = new string[,]
		{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "pri", "act", "pri", "act", "act", "act"},
			{"act", "act", "act", "pri", "act", "pri", "act", "act", "act"},
			{"act", "pri", "act", "act", "act", "act", "act", "pri", "act"},
			{"act", "pri", "act", "act", "act", "act", "act", "pri", "act"},
			{"act", "pri", "act", "act", "act", "act", "act", "pri", "act"},
			{"act", "act", "act", "pri", "act", "pri", "act", "act", "act"},
			{"act", "act", "act", "pri", "act", "pri", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
		};

		// In this method the score floor is 80000, which is also the first of the three star
		// thresholds passed two lines below.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(80000));	
		// The thresholds rise from 80000 to 130000 to 160000, steps of 50000 then 30000. In every
		// method here the first threshold repeats the ScoresVictoryCondition value, so changing
		// one without the other makes them diverge.
		VictoryConditionManager.SetStarsCondidion(80000, 130000, 160000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		// The same seven booster calls appear unchanged in all ten methods: six boosters switched
		// on and Add5SecondBooster switched off. Each is keyed by the booster class's ClassName
		// rather than a literal string.
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// These bomb fields (production on, at most 3 in the field, timer start 8) reach
		// gameController only through this object. Fields left unset keep whatever LevelSettings
		// initializes them to.
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.produceBombCandies = true;
		levelSettings.maxCountOfBombCandiesInTheField = 3;
		levelSettings.bombTimerInitialValue = 8;
		
		// Called last, after the victory conditions and boosters are in place. The leading 9, 9
		// match the 9 rows and 9 columns of both grids, and the third argument is 7 in some
		// methods and 6 in others.
		gameController.SetLevelSettings (9, 9, 7, candiesInField, specialCandiesInField, levelSettings);
	}

	/// <summary>
	/// Level 106 centres its special layout on a 3×3 block of "pri|dje" cells at rows 3 to 5,
	/// columns 3 to 5, bordered on each side by "zef" cells. Its candy grid is uniform CRn apart
	/// from two "BB_7_Rn" cells on row 7, at columns 1 and 7.
	/// </summary>
	public void LoadLevel_106()
	{
		string[,] candiesInField = new string[,]
		{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, "BB_7_Rn", CRn, CRn, CRn, CRn, CRn, "BB_7_Rn", CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		
		string[,] specialCandiesInField = new string[,]
		{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "zef", "zef", "zef", "act", "act", "act"},
			{"act", "act", "zef", "pri|dje", "pri|dje", "pri|dje", "zef", "act", "act"},
			{"act", "act", "zef", "pri|dje", "pri|dje", "pri|dje", "zef", "act", "act"},
			{"act", "act", "zef", "pri|dje", "pri|dje", "pri|dje", "zef", "act", "act"},
			{"act", "act", "act", "zef", "zef", "zef", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
		};
		
		// Jelly is registered first here, then moves (20), score (65000) and bomb. The thresholds
		// 65000, 110000, 155000 step evenly by 45000.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(20));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(65000));	
		VictoryConditionManager.SetStarsCondidion(65000, 110000, 155000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// Tighter than level 97: at most 2 bomb candies instead of 3, and a timer start of 7
		// instead of 8.
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.produceBombCandies = true;
		levelSettings.maxCountOfBombCandiesInTheField = 2;
		levelSettings.bombTimerInitialValue = 7;

		// Passes 6 as the third argument, unlike the 7 used by level 97 with the same 9×9 size.
		gameController.SetLevelSettings (9, 9, 6, candiesInField, specialCandiesInField, levelSettings);
	}

	/// <summary>
	/// Level 102 fills only the top row with CRn and leaves rows 1 to 8 as "Em", except for a
	/// single "BB_15_Rn" at row 8, column 4. In the second grid that same cell is the only
	/// "pri|dje".
	/// </summary>
	public void LoadLevel_102()
	{
		string[,] candiesInField = new string[,]
		{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"}, 
			{"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"}, 
			{"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"}, 
			{"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"}, 
			{"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"}, 
			{"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"}, 
			{"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"}, 
			{"Em", "Em", "Em", "Em", "BB_15_Rn", "Em", "Em", "Em", "Em"}
		};

		// Rows 2 and 3 form a band of "zef" cells, five and then seven wide. Below it, a block of
		// "dje" and "zef|dje" cells fills columns 2 to 6 from row 4 down to the bottom. The outer
		// corners of rows 7 and 8 are "zef" too.
		string[,] specialCandiesInField = new string[,]
		{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "zef", "zef", "zef", "zef", "zef", "act", "act"},
			{"act", "zef", "zef", "zef", "zef", "zef", "zef", "zef", "act"},
			{"act", "act", "dje", "dje", "dje", "dje", "dje", "act", "act"},
			{"act", "act", "zef|dje", "dje", "zef|dje", "dje", "zef|dje", "act", "act"},
			{"act", "act", "zef|dje", "dje", "zef|dje", "dje", "zef|dje", "act", "act"},
			{"zef", "act", "zef|dje", "dje", "zef|dje", "dje", "zef|dje", "act", "zef"},
			{"zef", "act", "zef|dje", "dje", "pri|dje", "dje", "zef|dje", "act", "zef"}
		};

		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(20));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));	
		// The thresholds 60000, 85000, 110000 step evenly by 25000, giving a total spread of
		// 50000, the narrowest of the ten methods.
		VictoryConditionManager.SetStarsCondidion(60000, 85000, 110000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// No LevelSettings fields are set here, so a freshly constructed default object is passed.
		// What it enables then depends entirely on LevelSettings' own initial values.
		gameController.SetLevelSettings (9, 9, 7, candiesInField, specialCandiesInField, new LevelSettings());
	}

	/// <summary>
	/// Level 104 draws a V of "BB_9_Rn" cells. It starts at both ends of row 1 and steps one column
	/// inward per row until row 4 holds three side by side at columns 3 to 5. "Em" cells fill the
	/// area beneath the V down to row 6, and two "Ch" cells sit in row 0 at columns 3 and 5.
	/// </summary>
	public void LoadLevel_104()
	{
		string[,] candiesInField = new string[,]
		{
			{CRn, CRn, CRn, "Ch", CRn, "Ch", CRn, CRn, CRn}, 
			{"BB_9_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "BB_9_Rn"}, 
			{"Em", "BB_9_Rn", CRn, CRn, CRn, CRn, CRn, "BB_9_Rn", "Em"}, 
			{"Em", "Em", "BB_9_Rn", CRn, CRn, CRn, "BB_9_Rn", "Em", "Em"}, 
			{"Em", "Em", "Em", "BB_9_Rn", "BB_9_Rn", "BB_9_Rn", "Em", "Em", "Em"}, 
			{CRn, "Em", "Em", "Em", "Em", "Em", "Em", "Em", CRn}, 
			{CRn, CRn, "Em", "Em", "Em", "Em", "Em", CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		
		// Every special cell is "act" except the "act|spp" top row and a bottom row in which every
		// cell is "zef|dmt". The "dmt" token appears only in levels 104 and 107 in this set.
		string[,] specialCandiesInField = new string[,]
		{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"zef|dmt", "zef|dmt", "zef|dmt", "zef|dmt", "zef|dmt", "zef|dmt", "zef|dmt", "zef|dmt", "zef|dmt"}
		};

		// CherryVictoryCondition takes 6 and 2. The 2 equals the number of "Ch" cells placed in
		// row 0 above, and level 107 shows the same pairing with one "Ch" cell and arguments 3, 1.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(6, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(70000));	
		VictoryConditionManager.SetStarsCondidion(70000, 100000, 150000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// Default LevelSettings again, as in levels 102 and 103, with 6 as the third argument.
		gameController.SetLevelSettings(9, 9, 6, candiesInField, specialCandiesInField, new LevelSettings());
	}

	/// <summary>
	/// Level 107 lays a full row of "Cc" cells across row 7, a single "Ch" at row 0, column 1, and
	/// one "BB_8_Rn" at row 2, column 4.
	/// </summary>
	public void LoadLevel_107()
	{
		string[,] candiesInField = new string[,]
		{
			{CRn, "Ch", CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, "BB_8_Rn", CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{"Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc"}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};

		// Rows 5 and 6 are uniform "pas" and "zef", and row 8 repeats the "zef|dmt" floor used in
		// level 104. That gives three full-width rows that differ from the "act" default.
		string[,] specialCandiesInField = new string[,]
		{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"pas", "pas", "pas", "pas", "pas", "pas", "pas", "pas", "pas"},
			{"zef", "zef", "zef", "zef", "zef", "zef", "zef", "zef", "zef"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"zef|dmt", "zef|dmt", "zef|dmt", "zef|dmt", "zef|dmt", "zef|dmt", "zef|dmt", "zef|dmt", "zef|dmt"}
		};
		
		// The moves allowance of 40 matches level 97, while the score floor here is 65000. The
		// thresholds 65000, 115000, 145000 step by 50000 then 30000.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(3, 1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(65000));	
		VictoryConditionManager.SetStarsCondidion(65000, 115000, 145000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The only method here that enables both coil and bomb production: up to 2 coil candies,
		// and 1 bomb candy with a timer start of 5, the lowest timer set in these methods.
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.produceCoilCandies = true;
		levelSettings.maxCountOfCoilCandiesInTheField = 2;
		levelSettings.produceBombCandies = true;
		levelSettings.maxCountOfBombCandiesInTheField = 1;
		levelSettings.bombTimerInitialValue = 5;
		// Registered after the settings object is filled but before SetLevelSettings, the same
		// placement as in levels 110, 101 and 99. Where this call sits among the other
		// AddVictoryCondition calls differs between methods.
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		gameController.SetLevelSettings(9, 9, 6, candiesInField, specialCandiesInField, levelSettings);
	}

	/// <summary>
	/// Level 100 is the only layout whose top special row does not carry "spp" in every column;
	/// "spp" appears only at columns 0 and 6. Two cells carry tokens with underscore-separated
	/// numbers: "dje|tac_0_0" in the top row and "act|tlp_8_2" in the bottom-left corner.
	/// </summary>
	public void LoadLevel_100()
	{
		// Column 0 is a vertical run of "Cc" under a "BB_7_Rn" in the top-left corner. Column 6
		// holds "Co" from row 4 to the bottom.
		string[,] candiesInField = new string[,]
		{
			{"BB_7_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{"Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{"Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{"Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{"Cc", CRn, CRn, CRn, CRn, CRn, "Co", CRn, CRn}, 
			{"Cc", CRn, CRn, CRn, CRn, CRn, "Co", CRn, CRn}, 
			{"Cc", CRn, CRn, CRn, CRn, CRn, "Co", CRn, CRn}, 
			{"Cc", CRn, CRn, CRn, CRn, CRn, "Co", CRn, CRn}, 
			{"Cc", CRn, CRn, CRn, CRn, CRn, "Co", CRn, CRn}
		};
		
		// Columns 1, 7 and 8 are "pas" from top to bottom, while columns 2 to 6 are mostly "dje".
		// The "tac" and "tlp" tokens appear nowhere else in these methods.
		string[,] specialCandiesInField = new string[,]
		{
			{"act|spp", "pas", "dje|tac_0_0", "pas", "pas", "pas", "dje|spp", "pas", "pas"},
			{"act", "pas", "dje", "dje", "pas", "dje", "dje", "pas", "pas"},
			{"act", "pas", "dje", "dje", "dje", "dje", "dje", "pas", "pas"},
			{"act", "pas", "dje", "dje", "dje", "dje", "dje", "pas", "pas"},
			{"act", "pas", "dje", "dje", "dje", "dje", "dje", "pas", "pas"},
			{"act", "pas", "dje", "dje", "dje", "dje", "dje", "pas", "pas"},
			{"act", "pas", "dje", "dje", "dje", "dje", "dje", "pas", "pas"},
			{"act", "pas", "dje", "dje", "dje", "dje", "dje", "pas", "pas"},
			{"act|tlp_8_2", "pas", "dje", "dje", "dje", "dje", "act", "pas", "pas"}
		};

		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(100000));	
		// The thresholds 100000, 125000, 175000 step by 25000 then 50000. This is the highest
		// first threshold of the ten methods, matching the 100000 score floor above.
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(100000, 125000, 175000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// Only coil production is set, with a cap of 5, the larger of the two coil caps in this
		// set. The bomb fields stay at their LevelSettings initial values.
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.produceCoilCandies = true;
		levelSettings.maxCountOfCoilCandiesInTheField = 5;
		gameController.SetLevelSettings(9, 9, 6, candiesInField, specialCandiesInField, levelSettings);
	}

	/// <summary>
	/// Level 110 pairs a full "Cc" row 6 with three "BB_8_Rn" cells just above it, at columns 1, 4
	/// and 7. It also places "Co" cells in the bottom row at columns 0, 4 and 8.
	/// </summary>
	public void LoadLevel_110()
	{
		string[,] candiesInField = new string[,]
		{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, "BB_8_Rn", CRn, CRn, "BB_8_Rn", CRn, CRn, "BB_8_Rn", CRn}, 
			{"Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc"}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{"Co", CRn, CRn, CRn, "Co", CRn, CRn, CRn, "Co"}
		};
		
		// The lower rows mix "zef|dje", "pri|dje" and plain "dje". The single "act" at row 8,
		// column 4 sits under the middle "Co" cell of the candy grid.
		string[,] specialCandiesInField = new string[,]
		{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"zef", "act", "zef", "zef", "act", "zef", "zef", "act", "zef"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"zef|dje", "zef|dje", "pri|dje", "pri|dje", "zef|dje", "pri|dje", "pri|dje", "zef|dje", "zef|dje"},
			{"dje", "zef|dje", "pri|dje", "zef|dje", "act", "zef|dje", "pri|dje", "zef|dje", "dje"}
		};

		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(65000));	
		// The widest spread in this set: 65000, 150000, 215000, in steps of 85000 then 65000. The
		// score floor still equals the first threshold, 65000.
		VictoryConditionManager.SetStarsCondidion(65000, 150000, 215000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		LevelSettings levelSettings = new LevelSettings();
		levelSettings.produceBombCandies = true;
		levelSettings.maxCountOfBombCandiesInTheField = 3;
		levelSettings.bombTimerInitialValue = 8;
		// Same bomb settings as level 97 (cap 3, timer 8). Here the condition is registered after
		// the star thresholds and boosters.
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		gameController.SetLevelSettings(9, 9, 6, candiesInField, specialCandiesInField, levelSettings);
	}

	/// <summary>
	/// Level 101 reuses level 97's candy grid with the centre cell changed to "BB_9_Rn". Its
	/// special grid puts "dje" in the four corner 2×2 blocks and around the centre "pri" cell, with
	/// "pas" at column 4 of the top and bottom rows.
	/// </summary>
	public void LoadLevel_101()
	{
		string[,] candiesInField = new string[,]
		{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, "BB_9_Rn", CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		
		string[,] specialCandiesInField = new string[,]
		{
			{"dje|spp", "dje|spp", "act|spp", "act|spp", "pas|spp", "act|spp", "act|spp", "dje|spp", "dje|spp"},
			{"dje", "dje", "act", "act", "act", "act", "act", "dje", "dje"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "dje", "dje", "dje", "act", "act", "act"},
			{"act", "act", "act", "dje", "pri", "dje", "act", "act", "act"},
			{"act", "act", "act", "dje", "dje", "dje", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"dje", "dje", "act", "act", "act", "act", "act", "dje", "dje"},
			{"dje", "dje", "act", "act", "pas", "act", "act", "dje", "dje"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(55000));	
		VictoryConditionManager.SetStarsCondidion(55000, 105000, 145000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// At most one bomb candy, with a timer start of 9, the highest timer set in these methods.
		// It is passed along with 7 as the third SetLevelSettings argument.
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.produceBombCandies = true;
		levelSettings.maxCountOfBombCandiesInTheField = 1;
		levelSettings.bombTimerInitialValue = 9;
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		gameController.SetLevelSettings(9, 9, 7, candiesInField, specialCandiesInField, levelSettings);
	}

	/// <summary>
	/// Level 99 places two "BB_7_Rn" cells on row 6, at columns 2 and 6, each with "Cc" on all four
	/// sides. The special grid rings each of them with "dje" cells while the cell itself stays
	/// "act".
	/// </summary>
	public void LoadLevel_99()
	{
		string[,] candiesInField = new string[,]
		{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, CRn, "Cc", CRn, CRn, CRn, "Cc", CRn, CRn}, 
			{CRn, "Cc", "BB_7_Rn", "Cc", CRn, "Cc", "BB_7_Rn", "Cc", CRn}, 
			{CRn, CRn, "Cc", CRn, CRn, CRn, "Cc", CRn, CRn}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		
		// Rows 1 to 3 hold a "pri" cross: column 4 in all three rows, plus the outer three columns
		// on each side of row 2. Columns 3 and 5 of row 2 stay "act".
		string[,] specialCandiesInField = new string[,]
		{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "pri", "act", "act", "act", "act"},
			{"pri", "pri", "pri", "act", "pri", "act", "pri", "pri", "pri"},
			{"act", "act", "act", "act", "pri", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "dje", "dje", "dje", "act", "dje", "dje", "dje", "act"},
			{"act", "dje", "act", "dje", "act", "dje", "act", "dje", "act"},
			{"act", "dje", "dje", "dje", "act", "dje", "dje", "dje", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
		};
		
		// Jelly, moves 30 and score 60000, with thresholds 60000, 115000, 145000. The bomb
		// condition is added only after the LevelSettings fields below are filled.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
		VictoryConditionManager.SetStarsCondidion(60000, 115000, 145000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		LevelSettings levelSettings = new LevelSettings();
		levelSettings.produceBombCandies = true;
		levelSettings.maxCountOfBombCandiesInTheField = 1;
		levelSettings.bombTimerInitialValue = 7;
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		gameController.SetLevelSettings(9, 9, 7, candiesInField, specialCandiesInField, levelSettings);
	}

	/// <summary>
	/// Level 103 has the largest moves allowance (50) and the lowest score floor (20000) of the ten
	/// methods. Its thresholds step evenly by 40000 up to 100000.
	/// </summary>
	public void LoadLevel_103()
	{
		// Columns 0 and 8 hold "Cc" in rows 0 to 3, and columns 1 and 7 hold "Co" from row 5 down.
		// A "BB_9_Rn" sits beside each upper "Co", at columns 2 and 6.
		string[,] candiesInField = new string[,]
		{
			{"Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc"}, 
			{"Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc"}, 
			{"Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc"}, 
			{"Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc"}, 
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}, 
			{CRn, "Co", "BB_9_Rn", CRn, CRn, CRn, "BB_9_Rn", "Co", CRn}, 
			{CRn, "Co", CRn, CRn, CRn, CRn, CRn, "Co", CRn}, 
			{CRn, "Co", CRn, CRn, CRn, CRn, CRn, "Co", CRn}, 
			{CRn, "Co", CRn, CRn, CRn, CRn, CRn, "Co", CRn}
		};
		
		// Row 4 marks the outer two columns on each side "pas". Below them, columns 0 and 8 use
		// "zef|jel", and "jel" appears in no other method here. Columns 2 and 6 are "pri" from the
		// "BB_9_Rn" row downward.
		string[,] specialCandiesInField = new string[,]
		{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"pas", "pas", "act", "act", "act", "act", "act", "pas", "pas"},
			{"zef|jel", "act", "pri", "act", "act", "act", "pri", "act", "zef|jel"},
			{"zef|jel", "act", "pri", "act", "act", "act", "pri", "act", "zef|jel"},
			{"zef|jel", "act", "pri", "act", "act", "act", "pri", "act", "zef|jel"},
			{"zef|jel", "act", "pri", "act", "act", "act", "pri", "act", "zef|jel"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));	
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(20000, 60000, 100000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// Default LevelSettings with 7 as the third argument, the same final call shape as level
		// 102.
		gameController.SetLevelSettings(9, 9, 7, candiesInField, specialCandiesInField, new LevelSettings());
	}

	#endregion
}
