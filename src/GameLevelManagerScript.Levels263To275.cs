/*
 * Ten level loaders on the partial GameLevelManagerScript each build one 9 by 9 level and hand it
 * to gameController.SetLevelSettings. Every loader follows the same sequence. It fixes the width,
 * height and number of candy types, then fills a content grid _a, either as a literal table or
 * from GenArray, and a board grid _ba whose cells hold tokens joined by '|'. It then registers
 * victory conditions and star thresholds with VictoryConditionManager, sets each booster on or off
 * through BoosterManager, and finally passes everything to SetLevelSettings, height before width.
 * The three candy-order levels put one CandyOrderVictoryCondition instance both into
 * VictoryConditionManager and into their LevelSettings.
 */
using UnityEngine;


public partial class GameLevelManagerScript : MonoBehaviour {

	/// <summary>
	/// Builds a level split by column 4. In _ba that column is "sto" on every row. The left four
	/// columns are "dje" cells and the right four are "act" cells, ending in a "mar" row. The goal
	/// is a jelly condition with a 35-move limit.
	/// </summary>
	public void LoadLevel_274(){
		// Width and height are kept as uint and cast to int only at the SetLevelSettings call; at
		// 9 the cast is exact.
		uint _w = 9;
		uint _h = 9;
		int amountOfCandiesType = 6;
		// Content grid indexed [row, column]: 9 rows of 9 entries, matching _h and _w. Rows 2 to 8
		// of the left four columns are "Em", and the right block below row 4 holds "MC_Rn" with a
		// "JF_Rn" bottom row.
		string[,] _a = new string[,]{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"Em", "Em", "Em", "Em", CRn, CRn, CRn, CRn, CRn},
			{"Em", "Em", "Em", "Em", CRn, CRn, CRn, CRn, CRn},
			{"Em", "Em", "Em", "Em", CRn, CRn, CRn, CRn, CRn},
			{"Em", "Em", "Em", "Em", CRn, "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn"},
			{"Em", "Em", "Em", "Em", CRn, "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn"},
			{"Em", "Em", "Em", "Em", CRn, "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn"},
			{"Em", "Em", "Em", "Em", CRn, "JF_Rn", "JF_Rn", "JF_Rn", "JF_Rn"},
		};
		
		// Board grid with the same 9 by 9 shape as _a, so each cell here pairs with the _a entry
		// at the same index. A cell may carry several tokens separated by '|', as in "zef|dje".
		string[,] _ba = new string[,]{
			{"act|can_cb_0_10_5_10", "act|can_cb_0_10_5_10", "act|can_cb_0_10_5_10", "act|can_cb_0_10_5_10", "sto", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"zef|dje", "zef|dje", "zef|dje", "zef|dje", "sto", "act", "act", "act", "act"},
			{"dje", "dje", "dje", "dje", "sto", "act", "act", "act", "act"},
			{"dje", "dje", "dje", "dje", "sto", "act", "act", "act", "act"},
			{"dje", "dje", "dje", "dje", "sto", "act", "act", "act", "act"},
			{"dje", "dje", "dje", "dje", "sto", "act", "act", "act", "act"},
			{"dje", "dje", "dje", "dje", "sto", "act", "act", "act", "act"},
			{"dje", "dje", "dje", "dje", "sto", "act", "act", "act", "act"},
			{"dje", "dje", "dje", "dje", "sto", "mar", "mar", "mar", "mar"},
		};
		
		// Four conditions are registered in this order: jelly, 35 moves, a 35000 score and the
		// bomb condition.
		VictoryConditionManager.AddVictoryCondition( new JellyVictoryCondition() );
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition(35) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition(35000) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		
		// The first star threshold equals the ScoresVictoryCondition value (35000), as in every
		// loader here, so a change to one needs the same change to the other. The three thresholds
		// rise: 35000, 110000, 130000.
		VictoryConditionManager.SetStarsCondidion(35000, 110000, 130000);
		
		
		//ID(class name) for Booster same as them name 
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		// Every move-limited level in this file enables the same six boosters shown from here on
		// and disables Add5SecondBooster.
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// SetLevelSettings is the last call, after all conditions and booster states are in place.
		// This level needs no extra rules, so a fresh LevelSettings is passed.
		gameController.SetLevelSettings((int)_h, (int)_w, amountOfCandiesType, _a, _ba, new LevelSettings());
	}

	/// <summary>
	/// Builds a candy-order level: besides 50 moves and a 50000 score, the player must make four
	/// StripedAndStriped combinations.
	/// </summary>
	public void LoadLevel_271(){
		uint _w = 9;
		uint _h = 9;
		int amountOfCandiesType = 7;
		// Seven candy types are used. Row 0 alternates "MC_Rn" with CRn, rows 1 to 3 put "Em" in
		// every even column, and row 8 is all "MC_Rn", with two "BB_8_Rn" cells in row 6.
		string[,] _a = new string[,]{
			{"MC_Rn", CRn, "MC_Rn", CRn, "MC_Rn", CRn, "MC_Rn", CRn, "MC_Rn"},
			{"Em", CRn, "Em", CRn, "Em", CRn, "Em", CRn, "Em"},
			{"Em", CRn, "Em", CRn, "Em", CRn, "Em", CRn, "Em"},
			{"Em", CRn, "Em", CRn, "Em", CRn, "Em", CRn, "Em"},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, "BB_8_Rn", CRn, CRn, CRn, "BB_8_Rn", CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn"},
		};
		
		// The "sto" cells in rows 0 to 2 line up with the odd columns of _a. Row 4 is a full "zef"
		// row, and four "zf3" cells carry an extra "can_ofb_6_1_8" token.
		string[,] _ba = new string[,]{
			{"act|spp", "sto", "act|spp", "sto", "act|spp", "sto", "act|spp", "sto", "act|spp"},
			{"act", "sto", "act", "sto", "act", "sto", "act", "sto", "act"},
			{"act", "sto", "act", "zf3|can_ofb_6_1_8", "act", "zf3|can_ofb_6_1_8", "act", "sto", "act"},
			{"act", "zf3|can_ofb_6_1_8", "act", "zf3", "act", "zf3", "act", "zf3|can_ofb_6_1_8", "act"},
			{"zef", "zef", "zef", "zef", "zef", "zef", "zef", "zef", "zef"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		};
		
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition(50) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition(50000) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		
		// The first threshold again equals the 50000 score target.
		VictoryConditionManager.SetStarsCondidion(50000, 80000, 110000);
		
		// The order is filled before it is registered. The same object is stored in
		// settings.CandyOrderCondition further down, so both places share one instance.
		CandyOrderVictoryCondition cvc = new CandyOrderVictoryCondition();
		cvc.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndStriped, 4));
		VictoryConditionManager.AddVictoryCondition( cvc );
		
		
		//ID(class name) for Booster same as them name 
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// ChocolateBlockerBooster is enabled only in the candy-order loaders (levels 271, 275 and
		// 269).
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// Unlike the plain levels, this one passes a LevelSettings carrying the candy order
		// created above.
		LevelSettings settings = new LevelSettings();
		settings.CandyOrderCondition = cvc;
		
		// Height and width are passed in that order; both are 9 here, so swapping them would only
		// matter on a non-square board.
		gameController.SetLevelSettings((int)_h, (int)_w, amountOfCandiesType, _a, _ba, settings);
	}

	/// <summary>
	/// Builds a cherry level on a board whose content comes from GenArray, with 40 moves and a
	/// 30000 score.
	/// </summary>
	public void LoadLevel_268(){
		uint _w = 9;
		uint _h = 9;
		int amountOfCandiesType = 6;
		// Only the board grid is written out; the content grid is produced by GenArray instead of
		// a literal table.
		string[,] _a = this.GenArray();
		
		// Two 3-wide "zf2" blocks sit in columns 1 to 3 and 5 to 7, rows 3 to 8. The middle top
		// cell of each block also carries "can_ofbd_1_50_3_8", and the bottom row adds "dmt" to
		// each of these cells.
		string[,] _ba = new string[,]{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "sto", "act", "act", "act", "sto", "act", "act"},
			{"act", "zf2", "zf2|can_ofbd_1_50_3_8", "zf2", "act", "zf2", "zf2|can_ofbd_1_50_3_8", "zf2", "act"},
			{"act", "zf2", "zf2", "zf2", "act", "zf2", "zf2", "zf2", "act"},
			{"act", "zf2", "zf2", "zf2", "act", "zf2", "zf2", "zf2", "act"},
			{"act", "zf2", "zf2", "zf2", "act", "zf2", "zf2", "zf2", "act"},
			{"act", "zf2", "zf2", "zf2", "act", "zf2", "zf2", "zf2", "act"},
			{"sto", "zf2|dmt", "zf2|dmt", "zf2|dmt", "sto", "zf2|dmt", "zf2|dmt", "zf2|dmt", "sto"},
		};
		
		// CherryVictoryCondition is given (3, 2) here; level 263 gives it (2, 2).
		VictoryConditionManager.AddVictoryCondition( new CherryVictoryCondition(3, 2) );
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition(40) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition(30000) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		
		// The thresholds run 30000, 105000, 125000, the first matching the score target.
		VictoryConditionManager.SetStarsCondidion(30000, 105000, 125000);
		
		
		//ID(class name) for Booster same as them name 
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings((int)_h, (int)_w, amountOfCandiesType, _a, _ba, new LevelSettings());
	}

	/// <summary>
	/// Builds a jelly level with 30 moves, whose board alternates "sto" and
	/// "zf2|dje|can_b_0_100_12" down both edge columns.
	/// </summary>
	public void LoadLevel_272(){
		uint _w = 9;
		uint _h = 9;
		int amountOfCandiesType = 6;
		string[,] _a = this.GenArray();
		
		// Columns 0 and 8 mirror each other: even rows are "sto" and odd rows carry the
		// three-token cell, while columns 1 to 7 are plain "act" under a "spp" top row.
		string[,] _ba = new string[,]{
			{"sto", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sto"},
			{"zf2|dje|can_b_0_100_12", "act", "act", "act", "act", "act", "act", "act", "zf2|dje|can_b_0_100_12"},
			{"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
			{"zf2|dje|can_b_0_100_12", "act", "act", "act", "act", "act", "act", "act", "zf2|dje|can_b_0_100_12"},
			{"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
			{"zf2|dje|can_b_0_100_12", "act", "act", "act", "act", "act", "act", "act", "zf2|dje|can_b_0_100_12"},
			{"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
			{"zf2|dje|can_b_0_100_12", "act", "act", "act", "act", "act", "act", "act", "zf2|dje|can_b_0_100_12"},
			{"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
		};
		
		// Registration order matches the other jelly levels: jelly, moves, score, bomb.
		VictoryConditionManager.AddVictoryCondition( new JellyVictoryCondition() );
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition(30) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition(40000) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		
		VictoryConditionManager.SetStarsCondidion(40000, 95000, 115000);
		
		
		//ID(class name) for Booster same as them name 
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings((int)_h, (int)_w, amountOfCandiesType, _a, _ba, new LevelSettings());
	}

	/// <summary>
	/// Builds a candy-order level that asks for five StripedAndStriped combinations within 50
	/// moves.
	/// </summary>
	public void LoadLevel_275(){
		uint _w = 9;
		uint _h = 9;
		int amountOfCandiesType = 6;
		// The "Co" cells form a cross around the centre cell (4, 4), which stays CRn: three cells
		// on each arm along row 4 and column 4.
		string[,] _a = new string[,]{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "Co", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "Co", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "Co", CRn, CRn, CRn, CRn},
			{CRn, "Co", "Co", "Co", CRn, "Co", "Co", "Co", CRn},
			{CRn, CRn, CRn, CRn, "Co", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "Co", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "Co", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		};
		
		// "sts|chs" cells sit at the top and bottom of column 4 and at the left, centre and right
		// of row 4, at the ends and centre of the "Co" cross in _a.
		string[,] _ba = new string[,]{
			{"act|spp", "act|spp", "act|spp", "act|spp", "sts|chs", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
			{"sts|chs", "act", "act", "act", "sts|chs", "act", "act", "act", "sts|chs"},
			{"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
			{"act|can_b_0_100_15", "act", "act", "act", "act", "act", "act", "act", "act|can_b_0_100_15"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "sto", "sts|chs", "sto", "act", "act", "act"},
		};
		
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition(50) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition(25000) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		
		// The thresholds climb steeply, from 25000 through 180000 to 360000; the first equals the
		// score target.
		VictoryConditionManager.SetStarsCondidion(25000, 180000, 360000);
		
		// Asks for five StripedAndStriped combinations; the same instance goes into
		// settings.CandyOrderCondition below.
		CandyOrderVictoryCondition cvc = new CandyOrderVictoryCondition();
		cvc.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndStriped, 5));
		VictoryConditionManager.AddVictoryCondition( cvc );
		
		
		//ID(class name) for Booster same as them name 
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		LevelSettings settings = new LevelSettings();
		settings.CandyOrderCondition = cvc;
		
		gameController.SetLevelSettings((int)_h, (int)_w, amountOfCandiesType, _a, _ba, settings);
	}

	/// <summary>
	/// The only time-limited loader here: a TimeVictoryCondition replaces the move count, and the
	/// booster states are flipped to match.
	/// </summary>
	public void LoadLevel_267(){
		uint _w = 9;
		uint _h = 9;
		int amountOfCandiesType = 7;
		// Four "T_Rn" cells sit in column 4 on rows 1, 3, 5 and 7, lining up with the "mar" cells
		// of _ba.
		string[,] _a = new string[,]{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "T_Rn", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "T_Rn", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "T_Rn", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "T_Rn", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		};
		
		// Columns 3 to 5 form a "zf2" strip whose centre column alternates "zf2" and "mar". The
		// top of that strip is "zf1|can_b_0_100_9", and the whole bottom row is "sts|chs".
		string[,] _ba = new string[,]{
			{"act|can_c_0_10", "act|spp", "act|spp", "zf1|can_b_0_100_9", "zf1|can_b_0_100_9", "zf1|can_b_0_100_9", "act|spp", "act|spp", "act|can_c_0_10"},
			{"act", "act", "act", "zf2", "mar", "zf2", "act", "act", "act"},
			{"act", "act", "act", "zf2", "zf2", "zf2", "act", "act", "act"},
			{"act", "act", "act", "zf2", "mar", "zf2", "act", "act", "act"},
			{"act", "act", "act", "zf2", "zf2", "zf2", "act", "act", "act"},
			{"act", "act", "act", "zf2", "mar", "zf2", "act", "act", "act"},
			{"act", "act", "act", "zf2", "zf2", "zf2", "act", "act", "act"},
			{"act", "act", "act", "zf2", "mar", "zf2", "act", "act", "act"},
			{"sts|chs", "sts|chs", "sts|chs", "sts|chs", "sts|chs", "sts|chs", "sts|chs", "sts|chs", "sts|chs"},
		};
		
		// A limit of 90f is given where the other loaders pass a move count, and no
		// MovesVictoryCondition is registered.
		VictoryConditionManager.AddVictoryCondition( new TimeVictoryCondition(90f) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition(100000) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		
		// The score target 100000 is also the first star threshold, followed by 125000 and 150000.
		VictoryConditionManager.SetStarsCondidion(100000, 125000, 150000);
		
		
		//ID(class name) for Booster same as them name 
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// Unlike every move-limited loader, this one enables Add5SecondBooster and disables
		// Add5MovesBooster, in line with its time condition.
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
		
		gameController.SetLevelSettings((int)_h, (int)_w, amountOfCandiesType, _a, _ba, new LevelSettings());
	}

	/// <summary>
	/// Builds a cherry level with only five candy types and fixed candies placed in the top rows.
	/// </summary>
	public void LoadLevel_263(){
		uint _w = 9;
		uint _h = 9;
		// Five is the lowest candy-type count in this file; the others use six or seven.
		int amountOfCandiesType = 5;
		// Row 0 places "Ch" in both corners and "Gr"/"Bl" in columns 3 to 5, row 1 places
		// "Bl"/"Gr" in those columns and row 2 places "Gr" at column 4. All other cells are CRn.
		string[,] _a = new string[,]{
			{"Ch", CRn, CRn, "Gr", "Gr", "Bl", CRn, CRn, "Ch"},
			{CRn, CRn, CRn, "Bl", "Bl", "Gr", CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "Gr", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		};
		
		// Almost the whole board is "zf2", with a "zf1" shape in columns 3 to 5 of rows 2 to 5.
		// The bottom row adds "dmt", as in level 268, and the top corners carry "can_d_0_10".
		string[,] _ba = new string[,]{
			{"act|can_d_0_10", "zf2|can_b_0_20_5", "zf2|can_b_0_20_5", "act|spp", "act|spp", "act|spp", "zf2|can_b_0_20_5", "zf2|can_b_0_20_5", "act|can_d_0_10"},
			{"zf2", "zf2", "zf2", "act", "act", "act", "zf2", "zf2", "zf2"},
			{"zf2", "zf2", "zf2", "zf1", "act", "zf1", "zf2", "zf2", "zf2"},
			{"zf2", "zf2", "zf2", "zf1", "zf1", "zf1", "zf2", "zf2", "zf2"},
			{"zf2", "zf2", "zf2", "zf2", "zf1", "zf2", "zf2", "zf2", "zf2"},
			{"zf2", "zf2", "zf2", "zf1", "zf1", "zf1", "zf2", "zf2", "zf2"},
			{"zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2"},
			{"zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2"},
			{"zf2|dmt", "zf2|dmt", "zf2|dmt", "zf2|dmt", "zf2|dmt", "zf2|dmt", "zf2|dmt", "zf2|dmt", "zf2|dmt"},
		};
		
		// Uses (2, 2) where level 268 uses (3, 2).
		VictoryConditionManager.AddVictoryCondition( new CherryVictoryCondition(2, 2) );
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition(30) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition(20000) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		
		// The thresholds run 20000, 170000, 220000, the first equal to the score target.
		VictoryConditionManager.SetStarsCondidion(20000, 170000, 220000);
		
		
		//ID(class name) for Booster same as them name 
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings((int)_h, (int)_w, amountOfCandiesType, _a, _ba, new LevelSettings());
	}

	/// <summary>
	/// Builds a jelly level with 50 moves on a board divided by a "sto" wall along row 4 and column
	/// 4.
	/// </summary>
	public void LoadLevel_273(){
		uint _w = 9;
		uint _h = 9;
		int amountOfCandiesType = 7;
		// "JF_Rn" runs down column 0 for rows 0 to 3 and across row 8 in columns 5 to 8. A single
		// "MCP" sits in the top-right corner, and the bottom-left 4 by 4 block is "Cc".
		string[,] _a = new string[,]{
			{"JF_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MCP"},
			{"JF_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"JF_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"JF_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"Cc", "Cc", "Cc", "Cc", CRn, CRn, CRn, CRn, CRn},
			{"Cc", "Cc", "Cc", "Cc", CRn, CRn, CRn, CRn, CRn},
			{"Cc", "Cc", "Cc", "Cc", CRn, CRn, CRn, CRn, CRn},
			{"Cc", "Cc", "Cc", "Cc", CRn, "JF_Rn", "JF_Rn", "JF_Rn", "JF_Rn"},
		};
		
		// The "sto" cells cover row 4 from column 0 to 4 and column 4 from row 4 down, walling off
		// the bottom-left "dje" block. Its top row also carries "can_cb_0_50_10_14".
		string[,] _ba = new string[,]{
			{"mar|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "mar|spp"},
			{"mar", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"mar", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"mar", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"sto", "sto", "sto", "sto", "sto", "act", "act", "act", "act"},
			{"dje|can_cb_0_50_10_14", "dje|can_cb_0_50_10_14", "dje|can_cb_0_50_10_14", "dje|can_cb_0_50_10_14", "sto", "act", "act", "act", "act"},
			{"dje", "dje", "dje", "dje", "sto", "act", "act", "act", "act"},
			{"dje", "dje", "dje", "dje", "sto", "act", "act", "act", "act"},
			{"dje", "dje", "dje", "dje", "sto", "mar", "mar", "mar", "mar"},
		};
		
		VictoryConditionManager.AddVictoryCondition( new JellyVictoryCondition() );
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition(50) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition(30000) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		
		VictoryConditionManager.SetStarsCondidion(30000, 100000, 120000);
		
		
		//ID(class name) for Booster same as them name 
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings((int)_h, (int)_w, amountOfCandiesType, _a, _ba, new LevelSettings());
	}

	/// <summary>
	/// Builds a jelly level from GenArray content, with a "dje" strip down the three middle
	/// columns.
	/// </summary>
	public void LoadLevel_265(){
		uint _w = 9;
		uint _h = 9;
		int amountOfCandiesType = 7;
		// As in levels 268, 269 and 272, the content grid comes from GenArray rather than a
		// literal.
		string[,] _a = this.GenArray();
		
		// Columns 3 to 5 are "dje" on every row, topped with "can_c_0_100". The edge columns
		// alternate "sto" with "act|can_b_5_100_5".
		string[,] _ba = new string[,]{
			{"act|spp", "act|spp", "act|spp", "dje|can_c_0_100", "dje|can_c_0_100", "dje|can_c_0_100", "act|spp", "act|spp", "act|spp"},
			{"sto", "act", "act", "dje", "dje", "dje", "act", "act", "sto"},
			{"act|can_b_5_100_5", "act", "act", "dje", "dje", "dje", "act", "act", "act|can_b_5_100_5"},
			{"sto", "act", "act", "dje", "dje", "dje", "act", "act", "sto"},
			{"act|can_b_5_100_5", "act", "act", "dje", "dje", "dje", "act", "act", "act|can_b_5_100_5"},
			{"sto", "act", "act", "dje", "dje", "dje", "act", "act", "sto"},
			{"act|can_b_5_100_5", "act", "act", "dje", "dje", "dje", "act", "act", "act|can_b_5_100_5"},
			{"sto", "act", "act", "dje", "dje", "dje", "act", "act", "sto"},
			{"act|can_b_5_100_5", "act", "act", "dje", "dje", "dje", "act", "act", "act|can_b_5_100_5"},
		};
		
		// This level registers a BombVictoryCondition, like every other move-limited level
		// shown here.
		VictoryConditionManager.AddVictoryCondition( new JellyVictoryCondition() );
		// 30 moves against a 55000 score target, the highest starting score among the move-limited
		// levels here.
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition(30) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition(55000) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		
		// The thresholds run 55000, 85000, 115000, the first matching the score target.
		VictoryConditionManager.SetStarsCondidion(55000, 85000, 115000);
		
		
		//ID(class name) for Booster same as them name 
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings((int)_h, (int)_w, amountOfCandiesType, _a, _ba, new LevelSettings());
	}

	/// <summary>
	/// Builds a candy-order level on GenArray content, and it is the only loader here that also
	/// sets extra production rules on its LevelSettings.
	/// </summary>
	public void LoadLevel_269(){
		uint _w = 9;
		uint _h = 9;
		int amountOfCandiesType = 7;
		// The content grid again comes from GenArray. The board below is all "act" apart from a
		// "spp" top row and "sto" cells in the corners and at both ends of row 4.
		string[,] _a = this.GenArray();
		
		string[,] _ba = new string[,]{
			{"sto", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sto"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
		};
		
		// 50 moves with a 15000 score, the lowest score target in this file.
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition(50) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition(15000) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		
		VictoryConditionManager.SetStarsCondidion(15000, 80000, 95000);
		
		// The order holds three different combination types, each needed once, rather than several
		// of one type.
		CandyOrderVictoryCondition cvc = new CandyOrderVictoryCondition();
		cvc.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndPacked, 1));
		cvc.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndStriped, 1));
		cvc.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndStriped, 1));
		VictoryConditionManager.AddVictoryCondition( cvc );
		
		
		//ID(class name) for Booster same as them name 
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// Enabled here as in the other two candy-order loaders.
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// The order and all production fields must be set on this object before SetLevelSettings
		// is called, since it is passed only then.
		LevelSettings settings = new LevelSettings();
		settings.CandyOrderCondition = cvc;
		// Turns on bomb candy production for this level only, with a cap of 10 on the field, a
		// value of 5 for turnsToProduceBomb and a starting timer value of 10.
		settings.produceBombCandies = true;
		settings.maxCountOfBombCandiesInTheField = 10;
		settings.turnsToProduceBomb = 5;
		settings.bombTimerInitialValue = 10;
		
		// Coil candies are produced with at most 6 on the field; no turn interval is set for them.
		settings.produceCoilCandies = true;
		settings.maxCountOfCoilCandiesInTheField = 6;
		
		// Mystery candies are produced with turnsToProduceMysteryCandy set to 10; no field cap is
		// set for them.
		settings.produceMysteryCandies = true;
		settings.turnsToProduceMysteryCandy = 10;
		
		// The last step passes the fully prepared settings along with both grids.
		gameController.SetLevelSettings((int)_h, (int)_w, amountOfCandiesType, _a, _ba, settings);
	}

}
