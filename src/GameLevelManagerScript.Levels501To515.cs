/*
 * Holds ten level loaders, each a public parameterless method that sets up one board and its
 * rules, listed in no numeric order. Every loader builds two string grids of the same shape,
 * TableData and TableDataWithGroups, where each inner brace group is one row and its entries are
 * the columns. It then registers goals and star thresholds with VictoryConditionManager and
 * switches boosters on or off through BoosterManager. Last, it hands the row count, column count,
 * a third integer, both grids and a LevelSettings object to gameController.SetLevelSettings. None
 * of the loaders calls another.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {
	
	/// <summary>
	/// Builds a 9 by 9 cherry level with 30 moves, a 20000 score target and a bomb condition;
	/// column 4 of the group table is zef from row 0 down to row 7 and mar in row 8.
	/// </summary>
	public void LoadLevel_510 ()
	{

		// Rows are the outer brace groups, so TableData[8, 4] is the single SVRn cell in the
		// middle of the bottom row; every other cell uses CRn.
		string[,] TableData = new string[,] { {CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,"SVRn",CRn,CRn,CRn,CRn}};

		
		// Each cell holds one or more tokens joined by |, and the table keeps the same 9 by 9
		// shape as TableData to match the single pair of sizes passed to SetLevelSettings. Row 0
		// adds spp to every cell and row 8 adds dmt to every cell; cell [0, 4] also carries
		// can_ofbd_0_50_1_11, passed through exactly as written.
		string[,] TableDataWithGroups = new string[,]{
													{"act|spp","act|spp","act|spp","act|spp","zef|can_ofbd_0_50_1_11|spp","act|spp","act|spp","act|spp","act|spp"},
													{"act","act","act","act","zef","act","act","act","act"},
													{"act","act","sto","sto","zef","sto","sto","act","act"},
													{"act","act","zef","zef","zef","zef","zef","act","act"},
													{"act","act","sto","sto","zef","sto","sto","act","act"},
													{"act","act","zef","zef","zef","zef","zef","act","act"},
													{"act","act","act","sto","zef","sto","act","act","act"},
													{"act","act","act","zef","zef","zef","act","act","act"},
													{"act|dmt","act|dmt","act|dmt","zef|dmt","mar|dmt","zef|dmt","act|dmt","act|dmt","act|dmt"}};



		// Goals are registered in call order. CherryVictoryCondition takes two integers, here 2
		// and 1; the other cherry loaders pass 4,1 (LoadLevel_501), 6,2 (LoadLevel_512) and 4,2
		// (LoadLevel_514).
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2, 1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		// The first star threshold, 20000, is the same number as the ScoresVictoryCondition target
		// above, and this holds in every loader in this file; the other two thresholds rise to
		// 60000 and 80000.
		VictoryConditionManager.SetStarsCondidion(20000, 60000, 80000);
		
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		// Six boosters are turned on by their ClassName keys and Add5SecondBooster is turned off,
		// which every loader here does; LoadLevel_503 and LoadLevel_507 depart from this block as
		// noted there.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// The 9, 9 are the row and column counts of both tables; the third argument is 6 here and
		// in every loader except LoadLevel_513, which passes 7. A fresh LevelSettings with no
		// fields assigned is passed.
		this.gameController.SetLevelSettings(9, 9, 6, TableData, TableDataWithGroups, new LevelSettings ());

	}
	
	
	
	
	
	/// <summary>
	/// Sets up a 9 by 9 jelly level with 40 moves, a 30000 score target and a bomb condition; its
	/// top centre holds Cc and JF_Rn cells inside a funnel of sto cells in columns 2 and 6.
	/// </summary>
	public void LoadLevel_506 ()
	{
		// Each JF_Rn cell here lines up with a mar|dje cell in the group table, for example [2, 3]
		// and the bottom corners [8, 0] and [8, 8], and each Cc cell lines up with a dje cell that
		// has no mar.
		string[,] TableData = new string[,] {   {CRn,CRn,CRn,"Cc","Cc","Cc",CRn,CRn,CRn},
												{CRn,CRn,CRn,"Cc","Cc","Cc",CRn,CRn,CRn},
												{CRn,CRn,CRn,"JF_Rn","Cc","JF_Rn",CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,"JF_Rn",CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{"JF_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"JF_Rn"}};
		
		
		// Columns 2 and 6 are sto in rows 0 to 3, and the spp token also appears below that
		// funnel, on [4, 2], [4, 6] and row 5 columns 3 to 5, not only in row 0.
		string[,] TableDataWithGroups = new string[,]{
						{"act|spp","act|spp","sto","dje|spp","dje|spp","dje|spp","sto","act|spp","act|spp"},
						{"act","act","sto","dje","dje","dje","sto","act","act"},
						{"act","act","sto","mar|dje","dje","mar|dje","sto","act","act"},
						{"act","act","sto","sto","mar|dje","sto","sto","act","act"},
						{"act","act","act|spp","sto","sto","sto","act|spp","act","act"},
						{"act","act","act","act|spp","act|spp","act|spp","act","act","act"},
						{"act","act","act","act","act","act","act","act","act"},
						{"act","act","act","act","act","act","act","act","act"},
						{"mar|dje","act","act","act","act","act","act","act","mar|dje"}};
		
		
		// JellyVictoryCondition is built with no arguments, and every loader that registers it
		// (506, 513, 515 and 511) also places dje tokens in its group table.
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(30000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		VictoryConditionManager.SetStarsCondidion(30000, 60000, 80000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		this.gameController.SetLevelSettings(9, 9, 6, TableData, TableDataWithGroups, new LevelSettings ());
	}
	
	
	
	
	
	/// <summary>
	/// The one loader that fills LevelSettings with bomb fields and passes 7 instead of 6 as the
	/// third SetLevelSettings argument; its targets are 50 moves and 100000 points.
	/// </summary>
	public void LoadLevel_513 ()
	{

		// Only the bottom row differs from CRn: all nine of its cells are Cc, matching the nine
		// plain dje cells in row 8 of the group table.
		string[,] TableData = new string[,] {   {CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{"Cc","Cc","Cc","Cc","Cc","Cc","Cc","Cc","Cc"}};

		
		// Rows 4 to 7, columns 1 to 7, form a zf2|dje frame around two 2 by 2 blocks; in each
		// block ulc and urc sit in the upper row and dlc and drc in the lower row, the same
		// arrangement LoadLevel_511 uses.
		string[,] TableDataWithGroups = new string[,]{
													{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
													{"act","act","act","act","act","act","act","act","act"},
													{"act","act","act","act","act","act","act","act","act"},
													{"act","act","act","act","act","act","act","act","act"},
													{"act","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","act"},
													{"act","zf2|dje","ulc|dje","urc|dje","zf2|dje","ulc|dje","urc|dje","zf2|dje","act"},
													{"act","zf2|dje","dlc|dje","drc|dje","zf2|dje","dlc|dje","drc|dje","zf2|dje","act"},
													{"act","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","act"},
													{"dje","dje","dje","dje","dje","dje","dje","dje","dje"}};

		
		
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(100000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		// The thresholds 100000, 200000 and 450000 start at the score target, as in every loader
		// here.
		VictoryConditionManager.SetStarsCondidion(100000, 200000, 450000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// Built locally and filled before the SetLevelSettings call so the four bomb fields go
		// with it: produceBombCandies true, turnsToProduceBomb 2, maxCountOfBombCandiesInTheField
		// 99 and bombTimerInitialValue 13.
		LevelSettings levelSettings = new LevelSettings ();

		levelSettings.produceBombCandies = true;
		levelSettings.turnsToProduceBomb = 2;
		levelSettings.maxCountOfBombCandiesInTheField = 99;
		levelSettings.bombTimerInitialValue = 13;
		
		// Passes 7 as the third argument, where every other loader in this file passes 6.
		this.gameController.SetLevelSettings(9, 9, 7, TableData, TableDataWithGroups, levelSettings);

	}
	
	
	
	/// <summary>
	/// A cherry level without a bomb condition: 30 moves, 50000 points and
	/// CherryVictoryCondition(4, 1); Ch starts at [0, 3] and Co cells alternate positions on rows
	/// 1, 3, 5 and 7.
	/// </summary>
	public void LoadLevel_501 ()
	{

		string[,] TableData = new string[,] {   {CRn,CRn,CRn,"Ch",CRn,CRn,CRn,CRn,CRn},
												{"Co",CRn,"Co",CRn,CRn,"Co",CRn,"Co",CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,"Co",CRn,"Co",CRn,CRn,"Co",CRn,"Co"},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{"Co",CRn,"Co",CRn,CRn,"Co",CRn,"Co",CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,"Co",CRn,"Co",CRn,CRn,"Co",CRn,"Co"},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}};


		
		// Column 4 alternates sts|chs on even rows and sto on odd rows from top to bottom, so the
		// bottom row's dmt token sits on every column except column 4.
		string[,] TableDataWithGroups = new string[,]{
			{"act|spp","act|spp","act|spp","act|spp","sts|chs","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","sto","act","act","act","act"},
			{"act","act","act","act","sts|chs","act","act","act","act"},
			{"act","act","act","act","sto","act","act","act","act"},
			{"act","act","act","act","sts|chs","act","act","act","act"},
			{"act","act","act","act","sto","act","act","act","act"},
			{"act","act","act","act","sts|chs","act","act","act","act"},
			{"act","act","act","act","sto","act","act","act","act"},
			{"act|dmt","act|dmt","act|dmt","act|dmt","sts|chs","act|dmt","act|dmt","act|dmt","act|dmt"}};



		
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4,1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		
		VictoryConditionManager.SetStarsCondidion(50000, 80000, 110000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		this.gameController.SetLevelSettings(9, 9, 6, TableData, TableDataWithGroups, new LevelSettings ());

	}

	/// <summary>
	/// A jelly level built on a diagonal: BB_30_Rn cells run from [1, 0] to [8, 7], moving one row
	/// down and one column right at each step.
	/// </summary>
	public void LoadLevel_515 ()
	{

		string[,] TableData = new string[,] {   {CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{"BB_30_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,"BB_30_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,"BB_30_Rn",CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,"BB_30_Rn",CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,"BB_30_Rn",CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,"BB_30_Rn",CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,"BB_30_Rn",CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,"BB_30_Rn",CRn}};

		
		// Row r puts sto at column r and pri|dje at column r - 1, with plain dje filling
		// everything to the left, so the dje region is the lower-left triangle under the sto
		// diagonal; row 4, for example, has dje in columns 0 to 2, pri|dje at 3 and sto at 4. The
		// pri|dje cells are exactly the BB_30_Rn cells of TableData, and in row 0 the sto cell at
		// [0, 0] takes the place of an spp cell.
		string[,] TableDataWithGroups = new string[,]{
			{"sto","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"pri|dje","sto","act","act","act","act","act","act","act"},
			{"dje","pri|dje","sto","act","act","act","act","act","act"},
			{"dje","dje","pri|dje","sto","act","act","act","act","act"},
			{"dje","dje","dje","pri|dje","sto","act","act","act","act"},
			{"dje","dje","dje","dje","pri|dje","sto","act","act","act"},
			{"dje","dje","dje","dje","dje","pri|dje","sto","act","act"},
			{"dje","dje","dje","dje","dje","dje","pri|dje","sto","act"},
			{"dje","dje","dje","dje","dje","dje","dje","pri|dje","sto"}};

		
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(80000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		VictoryConditionManager.SetStarsCondidion(80000, 200000, 250000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		this.gameController.SetLevelSettings(9, 9, 6, TableData, TableDataWithGroups, new LevelSettings ());

	}

	
	/// <summary>
	/// The only loader here with 8 columns instead of 9: both tables hold 9 rows of 8 entries each,
	/// and SetLevelSettings receives 9 and 8 to match.
	/// </summary>
	public void LoadLevel_511 ()
	{

		// Cc cells outline a shape in rows 2 to 6 and fill the outer three columns on each side of
		// row 6; changing the column count means editing every row of both tables and the second
		// SetLevelSettings argument together.
		string[,] TableData = new string[,] {   {CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,"Cc","Cc",CRn,CRn,CRn},
												{CRn,CRn,"Cc",CRn,CRn,"Cc",CRn,CRn},
												{CRn,CRn,"Cc",CRn,CRn,"Cc",CRn,CRn},
												{CRn,CRn,"Cc",CRn,CRn,"Cc",CRn,CRn},
												{"Cc","Cc","Cc",CRn,CRn,"Cc","Cc","Cc"},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}};

		
		// Three 2 by 2 ulc/urc/dlc/drc blocks sit inside a dje region padded with zf4|dje: one
		// block at rows 3 to 4, columns 3 to 4, and one in each bottom corner.
		string[,] TableDataWithGroups = new string[,]{
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act"},
			{"act","act","act","ulc|dje","urc|dje","act","act","act"},
			{"act","act","act","dlc|dje","drc|dje","act","act","act"},
			{"act","act","act","zf4|dje","zf4|dje","act","act","act"},
			{"act","act","act","zf4|dje","zf4|dje","act","act","act"},
			{"ulc|dje","urc|dje","zf4|dje","zf4|dje","zf4|dje","zf4|dje","ulc|dje","urc|dje"},
			{"dlc|dje","drc|dje","zf4|dje","zf4|dje","zf4|dje","zf4|dje","dlc|dje","drc|dje"}};

		
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(50000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		VictoryConditionManager.SetStarsCondidion(50000, 200000, 220000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// The second argument is 8, matching the 8 entries per row in both tables rather than the
		// 9 used elsewhere.
		this.gameController.SetLevelSettings(9, 8, 6, TableData, TableDataWithGroups, new LevelSettings ());

	}

	/// <summary>
	/// A cherry level with CherryVictoryCondition(6, 2), 40 moves and 70000 points; Ch starts at
	/// [0, 7].
	/// </summary>
	public void LoadLevel_512 ()
	{

		string[,] TableData = new string[,] {   {CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Ch",CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}};

		
		// Row 0 puts can_d_0_30 on columns 1 to 7. In each tlp_0_N token in rows 5 and 6, and each
		// tac_X_N token in row 8, N equals the token's own column, for example tlp_0_3 at [6, 3]
		// and tac_2_3 at [8, 3]; the middle tac field is 3 in columns 1 and 7 and 2 in between.
		// Rows 6 and 7 are mostly sto, and both bottom corners are sts|chs instead of dmt cells.
		string[,] TableDataWithGroups = new string[,]{
			{"act|spp","act|can_d_0_30|spp","act|can_d_0_30|spp","act|can_d_0_30|spp","act|can_d_0_30|spp","act|can_d_0_30|spp","act|can_d_0_30|spp","act|can_d_0_30|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act|tlp_0_1","act","act","act","act","act","act|tlp_0_7","act"},
			{"sto","sto","act|tlp_0_2","act|tlp_0_3","act|tlp_0_4","act|tlp_0_5","act|tlp_0_6","sto","sto"},
			{"sto","sto","sto","sto","sto","sto","sto","sto","sto"},
			{"sts|chs","act|tac_3_1|dmt","act|tac_2_2|dmt","act|tac_2_3|dmt","act|tac_2_4|dmt","act|tac_2_5|dmt","act|tac_2_6|dmt","act|tac_3_7|dmt","sts|chs"}};
		
		
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition(6,2));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(70000));
		
		VictoryConditionManager.SetStarsCondidion(70000, 90000, 110000);
		
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		this.gameController.SetLevelSettings(9, 9, 6, TableData, TableDataWithGroups, new LevelSettings ());

	}




	/// <summary>
	/// A cherry level with CherryVictoryCondition(4, 2), 35 moves and 50000 points; Ch starts at
	/// [0, 6].
	/// </summary>
	public void LoadLevel_514 ()
	{

		string[,] TableData = new string[,] {   {CRn,CRn,CRn,CRn,CRn,CRn,"Ch",CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}};

		
		// Cell [0, 0] is sto|spp and [0, 8] is plain sto, so spp marks eight of the nine top
		// cells; column 4 is sto in its lower three rows, which leaves dmt on the other eight
		// bottom cells. Columns 0 and 8 are sto from row 0 through row 5.
		string[,] TableDataWithGroups = new string[,]{
			{"sto|spp","act|spp","act|can_d_0_30|spp","act|can_d_0_30|spp","act|can_d_0_30|spp","act|can_d_0_30|spp","act|can_d_0_30|spp","act|spp","sto"},
			{"sto","act","act","act","act","act","act","act","sto"},
			{"sto","act","act","act","act","act","act","act","sto"},
			{"sto","zf5","act","act","act","act","act","zf5","sto"},
			{"sto","zf5","zf5","act","act","act","zf5","zf5","sto"},
			{"sto","zf5","act","act","act","act","act","zf5","sto"},
			{"zf5","act","act","zf5","sto","act","zf5","act","zf5"},
			{"act","act","act","zf5","sto","act","zf5","act","act"},
			{"act|dmt","act|dmt","act|dmt","zf5|dmt","sto","zf5|dmt","act|dmt","act|dmt","act|dmt"}};

		
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition(4,2));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition(35));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(50000));
		
		VictoryConditionManager.SetStarsCondidion(50000, 80000, 110000);
		
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		this.gameController.SetLevelSettings(9, 9, 6, TableData, TableDataWithGroups, new LevelSettings ());

	}



	/// <summary>
	/// A candy-order level: it has no cherry or jelly condition, and besides moves, score and bomb
	/// its goal is an order for 5 MegaCandy items.
	/// </summary>
	public void LoadLevel_503 ()
	{


		string[,] TableData = new string[,] {   {CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,"MC_Rn",CRn,CRn,CRn,CRn,CRn,"MC_Rn",CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,"MC_Rn",CRn,CRn,CRn,"MC_Rn",CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,"MCP",CRn,CRn,CRn,CRn}};

		
		// pri cells form rings around the top corners in rows 1 to 3 and a larger shape around the
		// sto at [5, 4], with mar at [8, 4] in the bottom row.
		string[,] TableDataWithGroups = new string[,]{
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"pri","pri","pri","act","act","act","pri","pri","pri"},
			{"pri","act","pri","act","act","act","pri","act","pri"},
			{"pri","pri","pri","act","act","act","pri","pri","pri"},
			{"act","pri","pri","pri","act","pri","pri","pri","act"},
			{"act","pri","act","pri","sto","pri","act","pri","act"},
			{"act","pri","pri","pri","act","pri","pri","pri","act"},
			{"act","act","act","pri","pri","pri","act","act","act"},
			{"sto","act","act","pri","mar","pri","act","act","sto"}};

		
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		VictoryConditionManager.SetStarsCondidion(60000, 90000, 120000);

		// The order is built here, and the same variable is both registered with
		// VictoryConditionManager and assigned to levelSettings.CandyOrderCondition, so both
		// receive the condition holding the 5 MegaCandy element.
		CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition ();
		candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 5));
		
		VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// Of the loaders in this file, only LoadLevel_503 and LoadLevel_507 switch
		// ChocolateBlockerBooster on.
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// CandyOrderCondition is the only field assigned here; the bomb fields that LoadLevel_513
		// sets are left untouched.
		LevelSettings levelSettings = new LevelSettings ();
		levelSettings.CandyOrderCondition = candyOrderVictoryCondition;
		
		this.gameController.SetLevelSettings(9, 9, 6, TableData, TableDataWithGroups, levelSettings);
	}

	
	/// <summary>
	/// A candy-order level with no bomb condition and no BombChillerBooster call: 55 moves, 50000
	/// points and a three-part order.
	/// </summary>
	public void LoadLevel_507 ()
	{

		// Special cells appear only on rows 5, 6 and 8 near the outer edges, with the same pattern
		// on the left and right: HC_Rn above MCP at columns 0 and 8, and SHRn followed by SVRn at
		// both ends of the bottom row.
		string[,] TableData = new string[,] {   {CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{"HC_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"HC_Rn"},
												{"MCP",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"MCP"},
												{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
												{"SHRn","SVRn",CRn,CRn,CRn,CRn,CRn,"SHRn","SVRn"}};

		
		// Row 4 closes the top area with sto on the outer columns and zf3 in columns 3 to 5; below
		// it, columns 1 and 7 are sts|chs in rows 5 to 7, zf4 lines columns 2 and 6, and [5, 0]
		// and [5, 8] carry spp outside row 0.
		string[,] TableDataWithGroups = new string[,]{
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"sto","sto","sto","zf3","zf3","zf3","sto","sto","sto"},
			{"mar|spp","sts|chs","zf4","act","act","act","zf4","sts|chs","mar|spp"},
			{"mar","sts|chs","zf4","act","act","act","zf4","sts|chs","mar"},
			{"sto","sts|chs","zf4","act","act","act","zf4","sts|chs","sto"},
			{"mar","mar","sto","act","act","act","sto","mar","mar"}};

		
		
		// No BombVictoryCondition is added, so the goals are moves, score and the candy order
		// registered below.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(55));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		
		VictoryConditionManager.SetStarsCondidion(50000, 80000, 120000);
		
		// The order gets three elements on one condition object, added in this order: MegaCandy 5,
		// BlueCandy 55 and Striped 5.
		CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition ();
		candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 5));
		candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 55));
		candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 5));
		
		VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);
		
		// BombChillerBooster gets no SetBoosterState call in this loader, while
		// ChocolateBlockerBooster is turned on, as in LoadLevel_503.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);


		// Follows the same pattern as LoadLevel_503: the order condition registered above is also
		// attached to the settings passed to gameController.
		LevelSettings levelSettings = new LevelSettings ();
		levelSettings.CandyOrderCondition = candyOrderVictoryCondition;


		this.gameController.SetLevelSettings(9, 9, 6, TableData, TableDataWithGroups, levelSettings);

	}
	
	
	
	
	
	
	
	
}
