/*
 * Sets up the starting state of one puzzle level per public LoadLevel_ method, and every method
 * follows the same pattern on this partial class. Each one defines a block grid of string tokens
 * and a candy grid, written either as a literal or taken from GenArray(). It adds its win
 * conditions and star thresholds to VictoryConditionManager and switches boosters through
 * BoosterManager. It then ends with one gameController.SetLevelSettings call that receives the
 * grid size, both grids and a LevelSettings object. In a level with a candy order, the same
 * CandyOrderVictoryCondition variable is both added as a victory condition and stored in
 * LevelSettings.CandyOrderCondition. The methods are not in numeric order; the banner above each
 * one names its level.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
	#region LevelLoadingMechanism
	/*********************** Level 393 ***********************************/
	public void LoadLevel_393 ()
	{
		// Candy grid, written row by row from the top: nine rows of nine tokens, which matches the
		// 9,9 passed to SetLevelSettings at the end. CRn fills most cells and the quoted tokens
		// place fixed pieces. This grid lines up cell for cell with the block grid below: every
		// mar cell there, row 7 columns 2 to 6 and all of row 8, holds MCP here.
		string [,]	candyArray	=	{
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"MC_Rn",CRn,CRn,CRn,CRn},
			{CRn,CRn,"Co","MC_Rn",CRn,"MC_Rn","Co",CRn,CRn},
			{CRn,CRn,"BB_15_Rn","BB_15_Rn","BB_15_Rn","BB_15_Rn","BB_15_Rn",CRn,CRn},
			{"BB_15_Rn","BB_15_Rn","BB_15_Rn","MC_Rn","MC_Rn","MC_Rn","BB_15_Rn","BB_15_Rn","BB_15_Rn"},
			{CRn,"Co","MCP","MCP","MCP","MCP","MCP","Co",CRn},
			{"MCP","MCP","MCP","MCP","MCP","MCP","MCP","MCP","MCP"}
	    };
		

		// [blocktype]|[modifier]|action.
		// there is 3 diferrent action types:
		//     act - activate
		//     spp - spawn point
		//     chs - chocolate spawn
		// example: "dead|act|spp" - dead block with activate and spawn point.
		// Modifiers
		//      sts = stone spawn
		//      bli = honey spawn
		//      mar = marmalad
		//      pri = 1 priston
		//      pib = black priston
		//      dmt = marmalad destoroyer (count - 1)
		//      imb = destroy friend
		//      spd = super destroy
		string [,]	blockArray		=	{
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","sts|chs","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"sts|chs","act","mar","mar","mar","mar","mar","act","sts|chs"},
			{"mar","mar","mar","mar","mar","mar","mar","mar","mar"}
	    };
		
		// Conditions are added to VictoryConditionManager one at a time, and nothing in this
		// method removes earlier ones, so this level adds four: moves, score, bomb and, below, the
		// candy order.
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (200000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition ());
		// Star thresholds rise from 200000 to 800000 to 1000000. The lowest equals the 200000
		// score condition above, as it does in every level in this file, so changing one without
		// the other breaks that match.
		VictoryConditionManager.SetStarsCondidion (200000, 800000, 1000000);
	
        // Created before LevelSettings so that the same variable can be added as a condition below
        // and later stored in levelSettings.CandyOrderCondition.
        CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
		// A single order element: 20 of the MegaCandy type. More types are added with further
		// AddCandyOrderElement calls, as level 386 does with three.
		candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 20));
		VictoryConditionManager.AddVictoryCondition (candyOrderVictoryCondition);
		
		// Seven boosters are switched on and Add5SecondBooster is switched off; every level in
		// this file sets Add5SecondBooster to false. This method does not touch boosters it does
		// not name.
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Levels without extras pass a fresh default LevelSettings. This one fills in the candy
        // order and turns on mystery candy production, with turnsToProduceMysteryCandy at 1 and
        // chanceToProduceMysteryCandy at 2.
        GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.CandyOrderCondition = candyOrderVictoryCondition;
        levelSettings.produceMysteryCandies = true;
        levelSettings.turnsToProduceMysteryCandy = 1;
        levelSettings.chanceToProduceMysteryCandy = 2;        
		// Last step. The 9 by 9 size matches both arrays, and the third argument is 7 here but 6
		// in some other levels. The grids and settings reach gameController only after all
		// conditions and booster states have been set.
		gameController.SetLevelSettings (9,9,7,candyArray,blockArray, levelSettings);
	}

	/*********************** Level 394 ***********************************/
	public void LoadLevel_394 ()
	{
		// The only fixed pieces are SVRn and SHRn, and each sits on a cell that contains mar in
		// the block grid: (0,0) and (0,8), (2,1) and (2,7), and the column of three from (6,4) to
		// (8,4).
		string [,]	candyArray	=	{
			{"SVRn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"SVRn"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,"SVRn",CRn,CRn,CRn,CRn,CRn,"SVRn",CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"SHRn",CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"SHRn",CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"SHRn",CRn,CRn,CRn,CRn}
	    };
		
		// [blocktype]|[modifier]|action.
		// there is 3 diferrent action types:
		//     act - activate
		//     spp - spawn point
		//     chs - chocolate spawn
		// example: "dead|act|spp" - dead block with activate and spawn point.
		// Modifiers
		//      sts = stone spawn
		//      bli = honey spawn
		//      mar = marmalad
		//      pri = 1 priston
		//      pib = black priston
		//      imb = destroy friend
		//      spd = super destroy
		string [,]	blockArray		=	{
			{"can_d_0_30|mar|spp","can_d_0_30|pri|spp","can_d_0_30|zf2|spp","act|spp","act|spp","act|spp","can_d_0_30|zf2|spp","can_d_0_30|pri|spp","can_d_0_30|mar|spp"},
			{"pri","pri","zf2","act","act","act","zf2","pri","pri"},
			{"zf2","mar","zf2","act","act","act","zf2","mar","zf2"},
			{"zf2","zf2","zf2","act","act","act","zf2","zf2","zf2"},
			{"zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf2"},
			{"zf3","zf3","zf3","zf3","zf2","zf3","zf3","zf3","zf3"},
			{"zf3","ulc","urc","zf3","mar","zf3","ulc","urc","zf3"},
			{"zf3","dlc","drc","zf3","mar","zf3","dlc","drc","zf3"},
			{"zf3|dmt","zf3|dmt","zf3|dmt","zf3|dmt","mar|dmt","zf3|dmt","zf3|dmt","zf3|dmt","zf3|dmt"}
	    };
		
		// cherry level conditions
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition (4, 2));
		// The can_d_0_30 tokens in row 0 and the dmt tokens in the bottom row of the block grid
		// also appear in level 381, which adds the same CherryVictoryCondition(4, 2).
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (40000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition ());

		// Thresholds are 40000, 200000 and 300000; the first again equals the 40000 score
		// condition.
		VictoryConditionManager.SetStarsCondidion (40000, 200000, 300000);
		
		// This method does not set BombChillerBooster or ChocolateBlockerBooster, so it leaves
		// their state as it finds it.
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// There are no per-level extras, so a new default LevelSettings is passed, with a 9 by 9
		// grid and 6 as the third argument.
		gameController.SetLevelSettings (9,9,6,candyArray,blockArray, new GameLevelManagerScript.LevelSettings());

	}
	/*********************** Level 386 ***********************************/
	public void LoadLevel_386 ()
	{

		// Columns 0 and 8 are BB_15_Rn from top to bottom. The five MCP tokens in row 8, columns 2
		// to 6, sit on the five mar cells in the bottom row of the block grid.
		string [,]	candyArray	=	{
			{"BB_15_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"BB_15_Rn"},
			{"BB_15_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"BB_15_Rn"},
			{"BB_15_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"BB_15_Rn"},
			{"BB_15_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"BB_15_Rn"},
			{"BB_15_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"BB_15_Rn"},
			{"BB_15_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"BB_15_Rn"},
			{"BB_15_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"BB_15_Rn"},
			{"BB_15_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"BB_15_Rn"},
			{"BB_15_Rn",CRn,"MCP","MCP","MCP","MCP","MCP",CRn,"BB_15_Rn"}
	    };
		
		// Columns 1 and 7 are sto in every row. In row 0, spp is on the two corner
		// can_ofbac_1_2_15 cells and on columns 2 to 6, but not on the sto cells. The zf1 cells
		// form a U: columns 2 and 6 from row 3 to row 6, joined across row 7.
		string [,]	blockArray		=	{
			{"can_ofbac_1_2_15|act|spp","sto","act|spp","act|spp","act|spp","act|spp","act|spp","sto","can_ofbac_1_2_15|act|spp"},
			{"act","sto","act","act","act","act","act","sto","act"},
			{"act","sto","act","act","act","act","act","sto","act"},
			{"act","sto","zf1","act","act","act","zf1","sto","act"},
			{"act","sto","zf1","act","act","act","zf1","sto","act"},
			{"act","sto","zf1","act","act","act","zf1","sto","act"},
			{"act","sto","zf1","act","act","act","zf1","sto","act"},
			{"act","sto","zf1","zf1","zf1","zf1","zf1","sto","act"},
			{"act","sto","mar","mar","mar","mar","mar","sto","act"}
	    };
		
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (40));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (90000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition ());
		
		// A score of 90000 is both the win condition and the first star threshold; the second and
		// third stars need 500000 and 800000.
		VictoryConditionManager.SetStarsCondidion (90000, 500000, 800000);
		
		// The candy order has three elements, by CandyOrderType: 77 yellow, 66 blue and 55 red.
		// That is 198 candies in total against the 40-move limit.
		CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
		candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.YellowCandy, 77));
		candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 66));
        candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.RedCandy, 55));
		VictoryConditionManager.AddVictoryCondition (candyOrderVictoryCondition);
		
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// The order object is stored here as well as being added as a condition above.
		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		levelSettings.CandyOrderCondition = candyOrderVictoryCondition;
		
		// A 9 by 9 grid with 7 as the third argument, plus the settings that carry the candy
		// order.
		gameController.SetLevelSettings (9,9,7,candyArray,blockArray, levelSettings);

	}
	/*********************** Level 391 ***********************************/
		public void LoadLevel_391 ()
		{
		// Row 6 is a full line of Cc. Rows 7 and 8 hold a fixed piece in each even column and CRn
		// in each odd column, which matches mar and sto in the block grid at the same cells.
		string [,]	candyArray	=	{
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"Cc","Cc","Cc","Cc","Cc","Cc","Cc","Cc","Cc"},
			{"SHRn",CRn,"PRn",CRn,"SVRn",CRn,"PRn",CRn,"SVRn"},
			{"PRn",CRn,"SHRn",CRn,"PRn",CRn,"SVRn",CRn,"PRn"}
	    };
		
		// The single sts|chs cell is at row 3, column 4. Rows 7 and 8 put mar in columns 0, 2, 4,
		// 6 and 8 and sto in columns 1, 3, 5 and 7.
		string [,]	blockArray		=	{
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","sts|chs","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"mar","sto","mar","sto","mar","sto","mar","sto","mar"},
			{"mar","sto","mar","sto","mar","sto","mar","sto","mar"}
	    };
		    
		// The conditions are 60 moves, 20000 points and the bomb condition, and the first star
		// threshold below repeats the 20000.
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (60));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (20000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition ());
		
		VictoryConditionManager.SetStarsCondidion (20000, 150000, 180000);
		
		CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();

		// An order for 5 of StripedAndPacked, the only type in this order.
		candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndPacked,5));
		
		VictoryConditionManager.AddVictoryCondition (candyOrderVictoryCondition);

		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		levelSettings.CandyOrderCondition = candyOrderVictoryCondition;
		// Besides the candy order, this level turns on coil candies, capped at 5 by
		// maxCountOfCoilCandiesInTheField. The order count is also 5, but the two values are set
		// separately.
		levelSettings.produceCoilCandies = true;
		levelSettings.maxCountOfCoilCandiesInTheField = 5;
		
		gameController.SetLevelSettings (9,9,6,candyArray,blockArray, levelSettings);
	}
	/*********************** Level 389 ***********************************/
	public void LoadLevel_389 ()
	{
		// The candy grid comes from GenArray() instead of a literal, so its contents are decided
		// there; only the 9 by 9 block grid below is fixed in this method.
		string [,]	candyArray	=	GenArray();
		
		// pri runs down the diagonal from (1,1) to (7,7). A diagonal band of sto lies on each
		// side, zf2|jel lies next to each band, and dje fills the top-right and bottom-left
		// corners. Every cell in row 0 has spp except the sto at column 4.
		string [,]	blockArray		=	{
			{"act|spp","act|spp","act|spp","act|spp","sto","zf2|jel|spp","dje|spp","dje|spp","dje|spp"},
		    {"act","pri","act","act","act","sto","zf2|jel","dje","dje"},
		    {"act","act","pri","act","act","act","sto","zf2|jel","dje"},
		    {"act","act","act","pri","act","act","act","sto","zf2|jel"},
		    {"sto","act","act","act","pri","act","act","act","sto"},
		    {"zf2|jel","sto","act","act","act","pri","act","act","act"},
		    {"dje","zf2|jel","sto","act","act","act","pri","act","act"},
		    {"dje","dje","zf2|jel","sto","act","act","act","pri","act"},
		    {"dje","dje","dje","zf2|jel","sto","act","act","act","act"}
	    };
		
		// A jelly level: JellyVictoryCondition is added ahead of moves and score, and no bomb
		// condition is used.
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (45));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (25000));
		
		// Thresholds are 25000, 70000 and 100000; the first equals the 25000 score condition.
		VictoryConditionManager.SetStarsCondidion (25000, 70000, 100000);
	
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		// Passes a default LevelSettings, with a 9 by 9 grid and 6 as the third argument.
		gameController.SetLevelSettings (9,9,6,candyArray,blockArray, new GameLevelManagerScript.LevelSettings());
	}
	/*********************** Level 385 ***********************************/
	public void LoadLevel_385 ()
	{
		// The JF_Rn pieces at (6,0) and (6,8) sit on the two mar cells of the block grid. The
		// three MC_Rn pieces in the bottom row, columns 3 to 5, sit on plain dje cells.
		string [,]	candyArray	=	{
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"JF_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"JF_Rn"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,"MC_Rn","MC_Rn","MC_Rn",CRn,CRn,CRn}
	    };
		
		// ulc|dje and urc|dje in row 7 sit above dlc|dje and drc|dje in row 8, forming two 2 by 2
		// squares at columns 1 to 2 and 6 to 7. In every level in this file these four tokens
		// appear together in that layout. zf2|dje covers (4,4) and columns 3 to 5 of rows 5 to 7.
		string [,]	blockArray		=	{
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","zf2|dje","act","act","act","act"},
			{"sto","act","act","zf2|dje","zf2|dje","zf2|dje","act","act","sto"},
			{"mar","sto","sto","zf2|dje","zf2|dje","zf2|dje","sto","sto","mar"},
			{"sto","ulc|dje","urc|dje","zf2|dje","zf2|dje","zf2|dje","ulc|dje","urc|dje","sto"},
			{"sto","dlc|dje","drc|dje","dje","dje","dje","dlc|dje","drc|dje","sto"}
	    };
		
		// The conditions are jelly, 50 moves and 40000 points, with stars at 40000, 130000 and
		// 150000.
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (40000));
		
		VictoryConditionManager.SetStarsCondidion (40000, 130000, 150000);

		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		// A default LevelSettings and a 9 by 9 grid, with 7 as the third argument.
		gameController.SetLevelSettings (9,9,7,candyArray,blockArray, new GameLevelManagerScript.LevelSettings());

	}
	/*********************** Level 381 ***********************************/
	public void LoadLevel_381 ()
	{
		// Cc fills columns 6 to 8 from row 1 to row 7, except for SHRn at (2,7) and MCP at (6,7).
		// The other fixed pieces are Ch at (0,2), MCP at (1,1) and SHRn at (5,1). Each of the four
		// MCP and SHRn cells is a mar cell in the block grid.
		string [,]	candyArray	=	{
			{CRn,CRn,"Ch",CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,"MCP",CRn,CRn,CRn,CRn,"Cc","Cc","Cc"},
			{CRn,CRn,CRn,CRn,CRn,CRn,"Cc","SHRn","Cc"},
			{CRn,CRn,CRn,CRn,CRn,CRn,"Cc","Cc","Cc"},
			{CRn,CRn,CRn,CRn,CRn,CRn,"Cc","Cc","Cc"},
			{CRn,"SHRn",CRn,CRn,CRn,CRn,"Cc","Cc","Cc"},
			{CRn,CRn,CRn,CRn,CRn,CRn,"Cc","MCP","Cc"},
			{CRn,CRn,CRn,CRn,CRn,CRn,"Cc","Cc","Cc"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
	    };
		
		// Every cell in row 0 has spp, and can_d_0_30 is on columns 0 to 2 and 6 to 8. Below row
		// 0, columns 0 to 2 are mostly zf2. The bottom row puts dmt|act under those same six
		// columns and sto under columns 3 to 5.
		string [,]	blockArray		=	{
			{"can_d_0_30|act|spp","can_d_0_30|act|spp","can_d_0_30|act|spp","act|spp","act|spp","act|spp","can_d_0_30|act|spp","can_d_0_30|act|spp","can_d_0_30|act|spp"},
			{"zf2","mar","zf2","act","act","act","act","act","act"},
			{"zf2","zf2","zf2","act","act","act","act","mar","act"},
			{"zf2","zf2","zf2","act","act","act","act","act","act"},
			{"zf2","zf2","zf2","act","act","act","act","act","act"},
			{"zf2","mar","zf2","act","act","act","act","act","act"},
			{"zf2","zf2","zf2","act","act","act","act","mar","act"},
			{"zf2","zf2","zf2","act","act","act","act","act","act"},
			{"dmt|act","dmt|act","dmt|act","sto","sto","sto","dmt|act","dmt|act","dmt|act"}
	    };
		
		// Uses the same CherryVictoryCondition(4, 2) as level 394, with 35 moves and 40000 points;
		// stars follow at 40000, 70000 and 100000.
		VictoryConditionManager.AddVictoryCondition (new CherryVictoryCondition (4, 2));
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (35));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (40000));
		
		VictoryConditionManager.SetStarsCondidion (40000, 70000, 100000);
		
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		// A default LevelSettings and a 9 by 9 grid, with 6 as the third argument.
		gameController.SetLevelSettings (9,9,6,candyArray,blockArray, new GameLevelManagerScript.LevelSettings());
	}

	/*********************** Level 398 ***********************************/
	public void LoadLevel_398 ()
	{
		// Every Co piece lies on a dje cell of the block grid. BB_9_Rn sits at (6,4) on dje and at
		// (7,0) and (7,8) on act.
		string [,]	candyArray	=	{
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,"Co",CRn,CRn,CRn,"Co",CRn,CRn},
			{CRn,"Co",CRn,"Co",CRn,"Co",CRn,"Co",CRn},
			{"Co",CRn,CRn,CRn,"Co",CRn,CRn,CRn,"Co"},
			{CRn,"Co",CRn,CRn,CRn,CRn,CRn,"Co",CRn},
			{CRn,CRn,"Co",CRn,"BB_9_Rn",CRn,"Co",CRn,CRn},
			{"BB_9_Rn",CRn,CRn,"Co",CRn,"Co",CRn,CRn,"BB_9_Rn"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
	    };
		
		// The dje cells widen from two in row 2 to six in row 3 and all nine in row 4, then narrow
		// to seven, five and three in rows 5 to 7. The lone sts|chs cell is in the bottom row at
		// column 4.
		string [,]	blockArray		=	{
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","dje","act","act","act","dje","act","act"},
			{"act","dje","dje","dje","act","dje","dje","dje","act"},
			{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
			{"act","dje","dje","dje","dje","dje","dje","dje","act"},
			{"act","act","dje","dje","dje","dje","dje","act","act"},
			{"act","act","act","dje","dje","dje","act","act","act"},
			{"act","act","act","act","sts|chs","act","act","act","act"}
	    };
		
		// The conditions are jelly, 35 moves, 70000 points and bomb, with stars at 70000, 110000
		// and 125000.
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (35));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (70000));
		VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition ());
		
		VictoryConditionManager.SetStarsCondidion (70000, 110000, 125000);
		
		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // In this level BombChillerBooster is switched on alongside the bomb condition.
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// A default LevelSettings and a 9 by 9 grid, with 7 as the third argument.
		gameController.SetLevelSettings (9,9,7,candyArray,blockArray, new GameLevelManagerScript.LevelSettings());


	}
	/*********************** Level 402 ***********************************/
	public void LoadLevel_402 ()
	{
		// This level is 8 by 8, so both literals have eight rows of eight tokens and
		// SetLevelSettings receives 8,8. A row of a different length would not compile, because C#
		// rectangular array initializers need rows of equal length. SVRn and SHRn at (1,1), (1,6),
		// (6,1) and (6,6) sit on the four mar cells.
		string [,]	candyArray	=	{
			{CRn,"Co","Co",CRn,CRn,"Co","Co",CRn},
			{"Co","SVRn",CRn,CRn,CRn,CRn,"SHRn","Co"},
			{"Co",CRn,CRn,CRn,CRn,CRn,CRn,"Co"},
			{"Co",CRn,CRn,CRn,CRn,CRn,CRn,"Co"},
			{"Co",CRn,CRn,CRn,CRn,CRn,CRn,"Co"},
			{"Co",CRn,CRn,CRn,CRn,CRn,CRn,"Co"},
			{"Co","SHRn",CRn,CRn,CRn,CRn,"SVRn","Co"},
			{CRn,"Co","Co","Co","Co","Co","Co",CRn}
	    };
		
		// The corners of row 0 are sto with no spp, so only columns 1 to 6 of that row carry spp.
		// The central 2 by 2 square is ulc, urc, dlc and drc, each combined with act.
		string [,]	blockArray		=	{
			{"sto","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","sto"},
			{"act","mar","act","act","act","act","mar","act"},
			{"act","act","act","act","act","act","act","act"},
			{"act","act","act","ulc|act","urc|act","act","act","act"},
			{"act","act","act","dlc|act","drc|act","act","act","act"},
			{"act","act","act","act","act","act","act","act"},
			{"act","mar","act","act","act","act","mar","act"},
			{"sto","act","act","act","act","act","act","sto"}
	    };
		
		// No bomb condition here: 30 moves and 10000 points, with stars at 10000, 45000 and 60000.
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (30));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (10000));
		
		VictoryConditionManager.SetStarsCondidion (10000, 45000, 60000);
		
		// Two elements of 50 each, BlueCandy and GreenCandy, so the order totals 100 candies
		// within the 30 moves.
		CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
		candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 50));
		candyOrderVictoryCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, 50));
		VictoryConditionManager.AddVictoryCondition (candyOrderVictoryCondition);

		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		levelSettings.CandyOrderCondition = candyOrderVictoryCondition;
		
		// An 8 by 8 grid that matches the literals, with 7 as the third argument, plus the
		// settings that carry the candy order.
		gameController.SetLevelSettings (8,8,7,candyArray,blockArray, levelSettings);
	}
	/*********************** Level 404 ***********************************/
		public void LoadLevel_404 ()
		{
		// The candy grid again comes from GenArray(); only the block grid is fixed here.
		string [,]	candyArray	=	GenArray();
		
		// Every cell in row 0 carries spp. dje fills all of column 4, all of row 4 and both
		// corner-to-corner diagonals. zef fills most other cells, with sto at (6,0), (6,8), (8,2)
		// and (8,6).
		string [,]	blockArray		=	{
			{"dje|spp","zef|spp","zef|spp","zef|spp","dje|spp","zef|spp","zef|spp","zef|spp","dje|spp"},
		    {"zef","dje","zef","zef","dje","zef","zef","dje","zef"},
		    {"zef","zef","dje","zef","dje","zef","dje","zef","zef"},
		    {"zef","zef","zef","dje","dje","dje","zef","zef","zef"},
		    {"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
		    {"zef","zef","zef","dje","dje","dje","zef","zef","zef"},
		    {"sto","zef","dje","zef","dje","zef","dje","zef","sto"},
		    {"zef","dje","zef","zef","dje","zef","zef","dje","zef"},
		    {"dje","zef","sto","zef","dje","zef","sto","zef","dje"}
	    };
		
		// The conditions are jelly, 50 moves and 65000 points, with stars at 65000, 145000 and
		// 165000.
		VictoryConditionManager.AddVictoryCondition (new JellyVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (50));
		VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (65000));
		
		VictoryConditionManager.SetStarsCondidion (65000, 145000, 165000);

		BoosterManager.SetBoosterState (Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// A default LevelSettings and a 9 by 9 grid, with 7 as the third argument; this is the
		// last loader in the region.
		gameController.SetLevelSettings (9,9,7,candyArray,blockArray, new GameLevelManagerScript.LevelSettings());
		}

    #endregion
}
