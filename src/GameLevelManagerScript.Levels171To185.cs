/*
 * Defines ten level loaders on the partial GameLevelManagerScript, each describing a 9 by 9 board
 * in broadly the same sequence. A loader fills a string grid of per-cell targets and a string grid
 * of tiles, both indexed [row, column]. It then registers win or limit conditions and star
 * thresholds on VictoryConditionManager and fills a LevelSettings object where the level needs
 * bomb, coil or candy-order behaviour. It sets booster availability through BoosterManager and
 * finally hands both grids and the settings to gameController.SetLevelSettings. The loaders touch
 * no shared fields besides gameController and the CRn value, so each one is self-contained apart
 * from whatever those managers already hold.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

    /// <summary>
    /// Builds a level with jelly, move, score and bomb conditions, and turns on bomb-candy
    /// production through LevelSettings.
    /// </summary>
    public void LoadLevel_178()
    {
        
        // Rows 0 to 4 use the shared CRn value and rows 5 to 8 are "Em", except for one "BB_5_Rn"
        // at row 8, column 4. Its 5 equals the bombTimerInitialValue set below. The grid must stay
        // 9 rows by 9 columns, since the first two SetLevelSettings arguments are both 9.
        string[,] levelTargetData =
        {
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{ "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" },
			{ "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" },
			{ "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" },
			{ "Em" , "Em" , "Em" , "Em" , "BB_5_Rn", "Em" , "Em" , "Em" , "Em" }
        };

        // Rows 5 to 8 are zf4, except for a three-wide pocket of act cells in rows 7 and 8 around
        // the single dje cell at (8,4), the same cell that holds the BB_5_Rn target.
        string[,] tileMap = 
        { 
			{ "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp"  },
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"  },
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"  },
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"  },
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"  },
			{ "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4"  },
			{ "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4"  },
			{ "zf4" , "zf4" , "zf4" , "act" , "act" , "act" , "zf4" , "zf4" , "zf4"  },
			{ "zf4" , "zf4" , "zf4" , "act" , "dje" , "act" , "zf4" , "zf4" , "zf4"  }
        
        };
        
        // The dje tile at (8,4) is the only jel or dje token in this tile grid, so it is the one
        // cell tied to this jelly condition.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(10));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // The stars step up 10000, 20000, 30000, and the first threshold equals the
        // ScoresVictoryCondition target; every loader in this file keeps that pairing.
        VictoryConditionManager.SetStarsCondidion(10000, 20000, 30000);
        
        LevelSettings levelSettings = new LevelSettings();
        
        // Bomb candies are produced with at most 3 on the field and a bombTimerInitialValue of 5,
        // the same figure carried by the BB_5_Rn cell.
        levelSettings.produceBombCandies = true;
        levelSettings.maxCountOfBombCandiesInTheField = 3;
        levelSettings.bombTimerInitialValue = 5;

        // BombChillerBooster is switched on to go with the bomb condition. Add5MovesBooster is on
        // and Add5SecondBooster is off, matching the move limit; level 181 is the only loader here
        // that reverses this pair.
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        
        
        // This call runs last, so every condition, setting and booster call above has been made by
        // the time the controller receives the grids. The third argument, 5 here, ranges from 5 to
        // 7 across the loaders.
        gameController.SetLevelSettings(9 , 9 , 5 , levelTargetData , tileMap , levelSettings);
    }

    /// <summary>
    /// Builds a bomb level that also requires 30 striped candies, through one candy order shared by
    /// the victory list and LevelSettings.
    /// </summary>
    public void LoadLevel_184()
    {
        
        // Only two cells differ from CRn: the "BB_20_Rn" entries at row 4, columns 2 and 6. Each
        // sits on the act cell enclosed by a ring of zf4 in the tile grid.
        string[,] levelTargetData =
        {
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{CRn , CRn ,"BB_20_Rn"   , CRn , CRn , CRn , "BB_20_Rn", CRn , CRn },
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn }
        };

        string[,] tileMap = 
        { 
			{ "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp"  },
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"  },
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"  },
			{ "act" , "zf4" , "zf4" , "zf4" , "act" , "zf4" , "zf4" , "zf4" , "act"  },
			{ "act" , "zf4" , "act" , "zf4" , "act" , "zf4" , "act" , "zf4" , "act"  },
			{ "act" , "zf4" , "zf4" , "zf4" , "act" , "zf4" , "zf4" , "zf4" , "act"  },
			{ "act" , "act" , "zf4" , "act" , "act" , "act" , "zf4" , "act" , "act"  },
			{ "act" , "act" , "zf4" , "act" , "act" , "act" , "zf4" , "act" , "act"  },
			{ "act" , "act" , "zf4" , "act" , "act" , "act" , "zf4" , "act" , "act"  }
        
        };
        
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition( 40 ));
        VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition(70000));
        VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
        // The stars step 70000, 90000, 120000, and the first again equals the score target
        // registered two lines up.
        VictoryConditionManager.SetStarsCondidion( 70000 , 90000 , 120000);
        
        LevelSettings levelSettings = new LevelSettings();
        
        // Bomb candies are produced but capped at one on the field. bombTimerInitialValue 20
        // matches the 20 in both BB_20_Rn targets.
        levelSettings.produceBombCandies = true;
        levelSettings.maxCountOfBombCandiesInTheField = 1;
        levelSettings.bombTimerInitialValue = 20;
        
        // The variable is named chocolateConditon, but its single element orders 30 Striped
        // candies. The same instance goes both to VictoryConditionManager and to
        // levelSettings.CandyOrderCondition, so both references point to one object and any count
        // it keeps is seen through either.
        CandyOrderVictoryCondition chocolateConditon = new CandyOrderVictoryCondition();
        chocolateConditon.AddCandyOrderElement( 
            new CandyOrderVictoryCondition.CandyOrderElement( 
    				CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped , 
                    30));
                    
        VictoryConditionManager.AddVictoryCondition( chocolateConditon );
        levelSettings.CandyOrderCondition = chocolateConditon;

        // This is the same booster set as level 178, listed in a different order, with the moves
        // booster on and the seconds booster off for a move-limited level.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // A LevelSettings carrying both the bomb fields and the candy-order link is handed over,
        // and the third argument is 6.
        gameController.SetLevelSettings(9 , 9 , 6 , levelTargetData , tileMap , levelSettings);
    }

    /// <summary>
    /// Builds a jelly level with bomb targets in the top row, while leaving bomb production at the
    /// values of a fresh LevelSettings.
    /// </summary>
    public void LoadLevel_172()
    {
        
        // The three "BB_20_Rn" targets lie in row 0, columns 3 to 5, directly over the jel|spp
        // tiles of the top tile row; every other cell is CRn.
        string[,] levelTargetData =
        {
			{CRn , CRn, CRn, "BB_20_Rn" , "BB_20_Rn" , "BB_20_Rn", CRn , CRn , CRn },//0
			{CRn , CRn, CRn, CRn , CRn , CRn , CRn , CRn , CRn },//1
			{CRn , CRn, CRn, CRn , CRn , CRn , CRn , CRn , CRn },//2
			{CRn , CRn, CRn, CRn , CRn , CRn , CRn , CRn , CRn },//3
			{CRn , CRn, CRn, CRn , CRn , CRn , CRn , CRn , CRn },//4
			{CRn , CRn, CRn, CRn , CRn , CRn , CRn , CRn , CRn },//5
			{CRn , CRn, CRn, CRn , CRn , CRn , CRn , CRn , CRn },//6
			{CRn , CRn, CRn, CRn , CRn , CRn , CRn , CRn , CRn },//7
			{CRn , CRn, CRn, CRn , CRn , CRn , CRn , CRn , CRn }//8
        };

        // Each row reads the same from both ends, so the layout is mirrored about column 4. Down
        // column 4, the numbered tokens fall from zf4 to zf3, zf2 and then zf1 at rows 7 and 8.
        // Keep the mirror when editing one side.
        string[,] tileMap = 
        { 
			{ "act|spp" , "zf3|spp" , "zf4|spp" , "jel|spp" , "jel|spp" , "jel|spp" , "zf4|spp" , "zf3|spp" , "act|spp" },
			{ "act" , "act" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "act" , "act"  },
			{ "jel" , "act" , "zf2" , "zf4" , "zf4" , "zf4" , "zf2" , "act" , "jel" },
			{ "jel" , "jel" , "act" , "zf3" , "zf4" , "zf3" , "act" , "jel" , "jel" },
			{ "jel" , "jel" , "jel" , "zf2" , "zf3" , "zf2" , "jel" , "jel" , "jel" },
			{ "jel" , "jel" , "jel" , "zf1" , "zf2" , "zf1" , "jel" , "jel" , "jel" },
			{ "zef" , "zef" , "zef" , "zf1" , "zf2" , "zf1" , "zef" , "zef" , "zef"  },
			{ "act" , "act" , "act" , "act" , "zf1" , "act" , "act" , "act" , "act"  },
			{ "act" , "act" , "act" , "act" , "zf1" , "act" , "act" , "act" , "act"  }
        };
        
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition( 20 ));
        VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition(30000));
        // This bomb condition pairs with the three BB_20_Rn targets, because this loader does not
        // switch on bomb production in LevelSettings.
        VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );

        VictoryConditionManager.SetStarsCondidion( 30000 , 70000 , 90000);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // A fresh LevelSettings with no fields changed is passed, unlike loaders 178 and 184,
        // which set the bomb fields.
        gameController.SetLevelSettings(9 , 9 , 6 , levelTargetData , tileMap , new LevelSettings());
    }

    /// <summary>
    /// Builds a cherry level with a coil-candy cap, limited by moves and points and with no bomb
    /// condition.
    /// </summary>
    public void LoadLevel_183()
    {
        
        // "Cc" marks eight cells in a zig-zag over the top three rows, and one "Ch" sits at row 0,
        // column 3; rows 3 to 8 are all CRn.
        string[,] levelTargetData =
        {
			{ "Cc" , CRn , CRn , "Ch" , "Cc" , CRn , CRn , CRn , CRn },
			{ CRn , "Cc" , CRn , "Cc" , CRn , "Cc" , CRn , "Cc" , CRn },
			{ CRn , CRn , "Cc" , CRn , CRn , CRn , "Cc" , CRn , CRn },
			{ CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{ CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{ CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{ CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{ CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },
			{ CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn }
        };

        // Rows 3 to 7 repeat a checkered zf4 pattern. Row 8 tags all nine cells with dmt, on zf4
        // at columns 0, 4 and 8 and on act elsewhere.
        string[,] tileMap = 
        { 
			{ "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp"  },
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"  },
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"  },
			{ "act" , "zf4" , "act" , "zf4" , "act" , "zf4" , "act" , "zf4" , "act"  },
			{ "zf4" , "act" , "act" , "act" , "zf4" , "act" , "act" , "act" , "zf4"  },
			{ "act" , "zf4" , "act" , "zf4" , "act" , "zf4" , "act" , "zf4" , "act"  },
			{ "act" , "act" , "zf4" , "act" , "act" , "act" , "zf4" , "act" , "act"  },
			{ "act" , "zf4" , "act" , "zf4" , "act" , "zf4" , "act" , "zf4" , "act"  },
			{ "zf4|dmt" , "act|dmt" , "act|dmt" , "act|dmt" , "zf4|dmt" , "act|dmt" , "act|dmt" , "act|dmt" , "zf4|dmt" }
        
        };
        
        // This loader passes (4, 2) to CherryVictoryCondition. The three cherry loaders in this
        // file pass (4, 2), (3, 3) and (2, 2), and each of them puts dmt tokens somewhere in its
        // tile grid.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4 , 2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition(40000));
        VictoryConditionManager.SetStarsCondidion( 40000 , 75000 , 110000);
        
        LevelSettings levelSettings = new LevelSettings();
        
        // Coil candies are produced with at most 4 on the field, while the bomb fields keep their
        // LevelSettings defaults.
        levelSettings.produceCoilCandies = true;
        levelSettings.maxCountOfCoilCandiesInTheField = 4;

        // BombChillerBooster is not touched in this loader, which has no bomb condition.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The coil-configured settings are handed over with the third argument 6.
        gameController.SetLevelSettings(9 , 9 , 6 , levelTargetData , tileMap , levelSettings);
    }

    /// <summary>
    /// Builds a level won by filling an order of 2 MegaCandy within 40 moves and with a 10000 score
    /// target, without any target grid.
    /// </summary>
    public void LoadLevel_171()
    {
        
        // zf4 pillars in columns 1, 4 and 7 (rows 3 to 5) and zf4 bars in rows 1 and 7, broken at
        // columns 0, 4 and 8, divide the field; only row 0 carries spp.
        string[,] tileMap = 
        { 
			{ "act|spp" , "act|spp" , "act|spp" , "act|spp" ,"act|spp" ,"act|spp" ,"act|spp" ,"act|spp" ,"act|spp"   },
			{ "act" , "zf4" , "zf4" , "zf4" , "act" , "zf4" , "zf4" , "zf4" , "act"   },
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"   },
			{ "act" , "zf4" , "act" , "act" , "zf4" , "act" , "act" , "zf4" , "act"   },
			{ "act" , "zf4" , "act" , "act" , "zf4" , "act" , "act" , "zf4" , "act"   },
			{ "act" , "zf4" , "act" , "act" , "zf4" , "act" , "act" , "zf4" , "act"   },
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"   },
			{ "act" , "zf4" , "zf4" , "zf4" , "act" , "zf4" , "zf4" , "zf4" , "act"   },
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"   }
        };
				
		// The MegaCandy order of 2 is built first so the same object can be added to the victory
		// list and, at the end, assigned to levelSettings.CandyOrderCondition.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
        candyOrderCondition.AddCandyOrderElement( 
            new CandyOrderVictoryCondition.CandyOrderElement(
    				CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy , 
                    2));
        
        VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition(10000));
        // Stars are set before the candy order is added; across this file, the position of
        // SetStarsCondidion among the AddVictoryCondition calls varies from loader to loader.
        VictoryConditionManager.SetStarsCondidion( 10000 , 25000 , 50000);
		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);
		
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // LevelSettings is created just before the hand-off, and the candy-order link is the only
        // field set on it.
        LevelSettings levelSettings = new LevelSettings();
        levelSettings.CandyOrderCondition = candyOrderCondition;
		// Passes null in place of the target grid, the only loader here that does, so this call
		// depends on SetLevelSettings handling a missing grid. The third argument is 7.
		gameController.SetLevelSettings(9 , 9 , 7 , null , tileMap , levelSettings);
    }

    /// <summary>
    /// Builds a timed score level, limited by the 90 passed to TimeVictoryCondition rather than by
    /// a move count.
    /// </summary>
    public void LoadLevel_181()
    {
        
        // Columns 0 to 3 hold CRn and columns 4 to 8 hold "Em" on every row. Column 4 lines up
        // with the full sto column in the tile grid.
        string[,] levelTargetData =
        {
			{CRn , CRn , CRn , CRn , "Em" , "Em" , "Em" , "Em" , "Em" },//0
			{CRn , CRn , CRn , CRn , "Em" , "Em" , "Em" , "Em" , "Em" },//1
			{CRn , CRn , CRn , CRn , "Em" , "Em" , "Em" , "Em" , "Em" },//2
			{CRn , CRn , CRn , CRn , "Em" , "Em" , "Em" , "Em" , "Em" },//3
			{CRn , CRn , CRn , CRn , "Em" , "Em" , "Em" , "Em" , "Em" },//4
			{CRn , CRn , CRn , CRn , "Em" , "Em" , "Em" , "Em" , "Em" },//5
			{CRn , CRn , CRn , CRn , "Em" , "Em" , "Em" , "Em" , "Em" },//6
			{CRn , CRn , CRn , CRn , "Em" , "Em" , "Em" , "Em" , "Em" },//7
			{CRn , CRn , CRn , CRn , "Em" , "Em" , "Em" , "Em" , "Em" }//8
        };
        
        // Column 4 is sto on all nine rows. The top row has act|spp on columns 0 to 3 and
        // act|tac_0_0 to act|tac_0_3 on columns 5 to 8. The bottom row gives columns 0 to 3 the
        // tokens zf4|tlp_8_5 to zf4|tlp_8_8, with the suffixes running in the same left-to-right
        // order.
        string[,] tileMap = 
        { 
			{ "act|spp" , "act|spp" , "act|spp" , "act|spp" , "sto" , 
			"act|tac_0_0" , "act|tac_0_1" , "act|tac_0_2", "act|tac_0_3" },//0
			{ "act" , "act" , "act" , "act" , "sto" , "act" , "act" , "act" , "act" },//1
			{ "act" , "act" , "act" , "act" , "sto" , "act" , "act" , "act" , "act" },//2
			{ "act" , "act" , "act" , "act" , "sto" , "act" , "act" , "act" , "act" },//3
			{ "act" , "act" , "act" , "act" , "sto" , "act" , "act" , "act" , "act" },//4
			{ "act" , "act" , "act" , "act" , "sto" , "act" , "act" , "act" , "act" },//5
			{ "act" , "act" , "act" , "act" , "sto" , "act" , "act" , "act" , "act" },//6
			{ "act" , "act" , "act" , "act" , "sto" , "act" , "act" , "act" , "act" },//7
			{ "zf4|tlp_8_5" , "zf4|tlp_8_6" , "zf4|tlp_8_7" , "zf4|tlp_8_8" , "sto" , "act" , "act" , "act" , "act" }//8
        
        };
        
        // No MovesVictoryCondition is registered, so the time value is the only limit here,
        // alongside the 15000 score target.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(15000));
        VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition( 90));
        VictoryConditionManager.SetStarsCondidion( 15000 , 25000 , 50000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // The booster pair is flipped compared with every other loader here: Add5MovesBooster is
        // off and Add5SecondBooster is on, fitting the time limit.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);

        // A default LevelSettings is passed, so no production fields are set for this level.
        gameController.SetLevelSettings(9 , 9 , 6 , levelTargetData , tileMap , new LevelSettings());
    }

    /// <summary>
    /// Builds a jelly and bomb level whose right edge is a full sto column beside a column that
    /// alternates tac and sto cells.
    /// </summary>
    public void LoadLevel_173()
    {
        
        // Column 8 is "Em" on all rows. Row 6 holds five "BB_9_Rn" targets in columns 1 to 5,
        // which sit on dje tiles; every other cell is CRn.
        string[,] levelTargetData =
        {
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , "Em" },//0
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , "Em" },//1
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , "Em" },//2
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , "Em" },//3
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , "Em" },//4
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , "Em" },//5
			{CRn , "BB_9_Rn" , "BB_9_Rn" , "BB_9_Rn" , "BB_9_Rn" , "BB_9_Rn" , CRn , CRn , "Em" },//6
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , "Em" },//7
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , "Em" }//8
        };
        
        // Column 7 is sto on every row. Column 8 puts act|tac_1_1 to act|tac_1_5 on the even rows
        // and sto on the odd rows. Rows 5 to 8 are bounded by dje at columns 0 and 6, with zef|tlp
        // cells in row 7 and sto in row 8 between them.
        string[,] tileMap = 
        {
			{ "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "sto" , "act|tac_1_1" },//0
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "sto" , "sto" },//1
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "sto" , "act|tac_1_2" },//2
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "sto" , "sto" },//3
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "sto" , "act|tac_1_3" },//4
			{ "dje" , "dje" , "dje" , "dje" , "dje" , "dje" , "dje" , "sto" , "sto" },//5
			{ "dje" , "dje" , "dje" , "dje" , "dje" , "dje" , "dje" , "sto" , "act|tac_1_4" },//6
			{ "dje" , "zef|tlp_8_8" , "zef|tlp_6_8" , "zef|tlp_4_8" , "zef|tlp_2_8" , "zef|tlp_0_8" , "dje" , "sto" , "sto" },//7
			{ "dje" , "sto" , "sto" , "sto" , "sto" , "sto" , "dje" , "sto" , "act|tac_1_5" }//8
        };
        
        // The jelly condition matches the dje tiles in rows 5 to 8, and BombChillerBooster is
        // enabled below to go with the bomb condition.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion( 60000 , 90000 , 130000);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // A default LevelSettings is passed, so no bomb or coil production field is set here. The
        // third argument is 7, a value shared only with level 171.
        gameController.SetLevelSettings(9 , 9 , 7 , levelTargetData , tileMap , new LevelSettings());
    }

    /// <summary>
    /// Builds a coil-candy level that orders 2 MegaCandy and enables the chocolate blocker booster.
    /// </summary>
    public void LoadLevel_185()
    {
        
        // Row 0 is all "Cc", rows 5 to 7 are all "Em", and rows 1 to 4 and row 8 are CRn.
        string[,] levelTargetData =
        {
			{"Cc" , "Cc" , "Cc" , "Cc" , "Cc" , "Cc" , "Cc" , "Cc" , "Cc" },//0
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },//1
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },//2
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },//3
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },//4
			{"Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" },//5
			{"Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" },//6
			{"Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" },//7
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn }//8
        };
		
        // A full zf4 row at row 4 separates the upper act area from the lower one, and row 8 is
        // sts|chs on all nine cells.
        string[,] tileMap = 
        { 
			{ "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" , "act|spp" ,"act|spp"   },//0
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"  ,"act"  },//1
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"  ,"act" },//2
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"  ,"act"  },//3
			{ "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4"   },//4
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"  ,"act"  },//5
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"  ,"act" },//6
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"  ,"act"  },//7
			{ "sts|chs" , "sts|chs" , "sts|chs" , "sts|chs" , "sts|chs" , "sts|chs" , "sts|chs" , "sts|chs" , "sts|chs" }//8
        
        };
        
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        // The star steps are uneven, 10000, 65000 and 75000, with the first still equal to the
        // score target.
        VictoryConditionManager.SetStarsCondidion( 10000 , 65000 , 75000);
        
        // The MegaCandy order is added to the victory list and, a few lines down, assigned to
        // levelSettings.CandyOrderCondition, so both refer to one object.
        CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
        candyOrderCondition.AddCandyOrderElement( 
            new CandyOrderVictoryCondition.CandyOrderElement(
    				CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy , 
                    2));
					
		 VictoryConditionManager.AddVictoryCondition(candyOrderCondition);
		 
        LevelSettings levelSettings = new LevelSettings();
        
        levelSettings.produceCoilCandies = true;
        // Coil candies are capped at 8 on the field, twice the cap used in level 183.
        levelSettings.maxCountOfCoilCandiesInTheField = 8;
        levelSettings.CandyOrderCondition = candyOrderCondition;
        
        // ChocolateBlockerBooster is enabled in this loader only, within this file.
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9 , 9 , 6 , levelTargetData , tileMap , levelSettings);
    }

    /// <summary>
    /// Builds a cherry level with a two-row band of bomb targets along the bottom.
    /// </summary>
    public void LoadLevel_174()
    {
        
        // Three "Ch" targets sit at row 0, columns 1, 3 and 5. Rows 7 and 8 are "BB_35_Rn" on
        // every column, 18 cells in all.
        string[,] levelTargetData =
        {
			{CRn , "Ch" , CRn , "Ch" , CRn , "Ch" , CRn , CRn , CRn },//0
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },//1
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },//2
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },//3
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },//4
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },//5
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },//6
			{"BB_35_Rn" , "BB_35_Rn" , "BB_35_Rn" , "BB_35_Rn" , "BB_35_Rn" , "BB_35_Rn" , "BB_35_Rn" , "BB_35_Rn" , "BB_35_Rn" },//7
			{"BB_35_Rn" , "BB_35_Rn" , "BB_35_Rn" , "BB_35_Rn" , "BB_35_Rn" , "BB_35_Rn" , "BB_35_Rn" , "BB_35_Rn" , "BB_35_Rn" }//8
        };
        
        // Columns 2 and 6 are sto from row 0 to row 3, so spp appears on the top row at the other
        // seven columns only. Row 6 is zf4, rows 7 and 8 are pri, and row 8 adds dmt to each cell.
        string[,] tileMap = 
        { 
			{ "act|spp" , "act|spp" , "sto" , "act|spp" , "act|spp" , "act|spp" , "sto" , "act|spp" , "act|spp"  },//0
			{ "act" , "act" , "sto" , "act" , "act" , "act" , "sto" , "act" , "act"  },//1
			{ "act" , "act" , "sto" , "act" , "act" , "act" , "sto" , "act" , "act"  },//2
			{ "act" , "act" , "sto" , "act" , "act" , "act" , "sto" , "act" , "act"  },//3
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"  },//4
			{ "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act" , "act"  },//5
			{ "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4" , "zf4"  },//6
			{ "pri" , "pri" , "pri" , "pri" , "pri" , "pri" , "pri" , "pri" , "pri"  },//7
			{ "pri|dmt" , "pri|dmt" , "pri|dmt" , "pri|dmt" , "pri|dmt" , "pri|dmt" , "pri|dmt" , "pri|dmt" , "pri|dmt"  }//8
        
        };
        
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(3 , 3));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(45000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // The stars step 45000, 150000 and 210000, the widest spread in this file, with the first
        // matching the score target.
        VictoryConditionManager.SetStarsCondidion( 45000 , 150000 , 210000);
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // BombChillerBooster is on here, as in the other loaders whose target grids hold BB
        // tokens.
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // A default LevelSettings is passed, so no bomb production field is set.
        gameController.SetLevelSettings(9 , 9 , 6 , levelTargetData , tileMap , new LevelSettings());
    }

    /// <summary>
    /// Builds a cherry level on a narrow central field framed by sto columns.
    /// </summary>
    public void LoadLevel_177()
    {
        
        // Three "Re" targets form a small V at (1,3), (1,5) and (2,4). Two "Ch" targets sit at row
        // 3 on columns 0 and 8, which are act cells in the tile grid.
        string[,] levelTargetData =
        {
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },//0
			{CRn , CRn , CRn , "Re" , CRn , "Re" , CRn , CRn , CRn },//1
			{CRn , CRn , CRn , CRn , "Re" , CRn , CRn , CRn , CRn },//2
			{"Ch" , CRn , CRn , CRn , CRn , CRn , CRn , CRn , "Ch" },//3
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },//4
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },//5
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },//6
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn },//7
			{CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn }//8
        
        };
        
        // Columns 1 and 7 are sto on all rows. Columns 0 and 8 are sto except in rows 3 to 7,
        // where each runs act, zf3, zf4, zf4, zf3|dmt. The spp marks appear only on the five zef
        // cells of row 0.
        string[,] tileMap = 
        {
			{ "sto" , "sto" , "zef|spp" , "zef|spp" , "zef|spp" , "zef|spp" , "zef|spp" , "sto" , "sto" },//0
			{ "sto" , "sto" , "zef" , "act" , "act" , "act" , "zef" , "sto" , "sto" },//1
			{ "sto" , "sto" , "zef" , "zef" , "act" , "zef" , "zef" , "sto" , "sto" },//2
			{ "act" , "sto" , "zef" , "act" , "zef" , "act" , "zef" , "sto" , "act" },//3
			{ "zf3" , "sto" , "zef" , "zef" , "zef" , "zef" , "zef" , "sto" , "zf3" }, //4
			{ "zf4" , "sto" , "zef" , "zef" , "zef" , "zef" , "zef" , "sto" , "zf4" }, //5
			{ "zf4" , "sto" , "zef" , "zef" , "zef" , "zef" , "zef" , "sto" , "zf4" }, //6
			{ "zf3|dmt" , "sto" , "zef" , "zef" , "zef" , "zef" , "zef" , "sto" , "zf3|dmt" }, //7
			{ "sto" , "sto" , "zef" , "zef" , "zef" , "zef" , "zef" , "sto" , "sto" } //8
        };
        
		// Unlike the other two cherry loaders, this one places its dmt cells in row 7 of the outer
		// columns rather than along the bottom row.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2 , 2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(60));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
        VictoryConditionManager.SetStarsCondidion( 20000 , 55000 , 65000);
        // The bomb condition is added after the stars are set, and BombChillerBooster is not among
        // the boosters set below.
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // A default LevelSettings is handed over with the third argument 6.
        gameController.SetLevelSettings(9 , 9 , 6 , levelTargetData , tileMap , new LevelSettings());
        
    }
}
