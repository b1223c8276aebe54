/*
 * Sets up puzzle levels, one public method per level, each building the same kind of configuration
 * and handing it to gameController in a single final call. A method fills two 9 by 9 string grids,
 * a pieces grid and a plate grid, registers victory conditions and star thresholds with
 * VictoryConditionManager, and switches boosters through BoosterManager. It may also fill a
 * LevelSettings object with coil, bomb or candy-order fields. Every method ends with
 * gameController.SetLevelSettings, so all registrations come before it. No state is kept between
 * calls; the methods only read CRn and gameController and go through the two managers.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {


    /// <summary>
    /// Cherry level. The pieces grid has one "Ch" at [0, 2] and a checkerboard of "Cc" in rows 1 to
    /// 7. That checkerboard is offset from the plate's "zef" checkerboard, so in every one of those
    /// rows no "Cc" shares a cell with a "zef".
    /// </summary>
    public void LoadLevel_115() {

        // The first index is the row and the second the column, so candiesAndJellies[0, 2] is the
        // "Ch" entry. C# rejects at compile time any row whose length differs from the others,
        // which keeps every grid here rectangular.
        string[,] candiesAndJellies = new string[,]
	{
	    {CRn ,CRn, "Ch" ,CRn, CRn, CRn,CRn,CRn,CRn},
	    {CRn, CRn, "Cc" ,CRn, "Cc", CRn, "Cc", CRn, CRn},
	    {CRn,"Cc" ,CRn ,"Cc" ,CRn, "Cc" ,CRn, "Cc", CRn},
	    {CRn, CRn, "Cc" ,CRn, "Cc" ,CRn, "Cc", CRn, CRn },
	    {CRn, "Cc" ,CRn ,"Cc" ,CRn, "Cc" ,CRn, "Cc", CRn},
	    {CRn, CRn, "Cc" ,CRn, "Cc" ,CRn, "Cc", CRn, CRn},
	    {CRn,"Cc" ,CRn ,"Cc" ,CRn, "Cc" ,CRn, "Cc", CRn},
	    {CRn, CRn , "Cc" ,CRn, "Cc", CRn , "Cc" ,CRn , CRn},
	    {CRn, CRn , CRn , CRn, CRn, CRn , CRn , CRn , CRn}
	};

        // Row 0 pairs "act" with "spp" in every column and row 8 pairs it with "dmt"; the pipe
        // joins two tokens in one cell. The grid keeps the same 9 by 9 shape as the pieces grid so
        // indices match cell for cell.
        string[,] plate = new string[,]
	{
	    {"act|spp" , "act|spp", "act|spp", "act|spp","act|spp", "act|spp", "act|spp", "act|spp","act|spp"},
	    {"act" , "zef", "act", "zef", "act", "zef", "act",  "zef", "act" },
	    {"act" , "act", "zef", "act", "zef", "act", "zef", "act",  "act" },
	    {"act" , "zef", "act", "zef", "act", "zef", "act", "zef", "act"},
	    {"act" , "act", "zef", "act", "zef", "act", "zef", "act",  "act"},
	    {"act" , "zef", "act", "zef", "act", "zef", "act", "zef", "act"},
	    {"act" , "act", "zef", "act", "zef", "act", "zef", "act",  "act"},
	    {"act" , "zef", "act", "zef", "act", "zef", "act", "zef", "act"},
	    {"act|dmt" , "act|dmt", "act|dmt", "act|dmt","act|dmt", "act|dmt", "act|dmt", "act|dmt","act|dmt"}
	
	};


        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(1, 1));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(11));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));

        // The first threshold equals the 20000 score target, and the three values rise (20000 <
        // 60000 < 105000). Every method here keeps its first star equal to its
        // ScoresVictoryCondition target.
        VictoryConditionManager.SetStarsCondidion(20000, 60000, 105000);
        // Boosters are switched by class name. This level has a move limit and no time limit, so
        // Add5MovesBooster is on and Add5SecondBooster is off; only LoadLevel_112 inverts those
        // two flags.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        // Called last, after every condition and booster is set. The 9, 9 match the grid
        // dimensions, and the third argument differs per level (5 here, 6 or 7 elsewhere). A bare
        // new LevelSettings() means no coil, bomb or order fields are filled for this level.
        gameController.SetLevelSettings(9, 9, 5, candiesAndJellies, plate, new LevelSettings());


    }

    /// <summary>
    /// Jelly level. The plate marks rows 5 to 8 with "dje" in a shape that widens from three cells
    /// to all nine, some cells combined with "pri". The pieces grid puts "Co" in both corners of
    /// row 8 and a column of "Cc" at column 4 that ends in three "Cc" across row 8.
    /// </summary>
    public void LoadLevel_113()
    {

        string[,] candiesAndJellies = new string[,]
	{
	    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	    {CRn ,CRn, CRn , CRn,"Cc", CRn , CRn,CRn, CRn},
	    {CRn ,CRn, CRn , CRn,"Cc", CRn , CRn , CRn , CRn},
	    {"Co" ,CRn, CRn , "Cc" , "Cc" , "Cc" , CRn , CRn , "Co"}

	};

        // Rows 3 and 4 are uniform bands, all "zf2" and then all "pas". They separate the plain
        // "act" rows above from the "dje" area below.
        string[,] plate = new string[,]
	{
	    {"act|spp" , "act|spp", "act|spp", "act|spp","act|spp", "act|spp", "act|spp", "act|spp","act|spp"},
	    {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
	    {"act", "act", "act", "act", "act","act", "act", "act", "act" },
	    {"zf2" , "zf2", "zf2", "zf2","zf2", "zf2", "zf2", "zf2","zf2"},
	    {"pas", "pas", "pas", "pas", "pas",  "pas", "pas",  "pas","pas" },
	    {"act", "act", "act", "dje", "dje",  "dje", "act",  "act", "act"},
	    {"act", "act", "dje", "pri|dje", "dje",  "pri|dje", "dje",  "act", "act"},
	    {"act", "dje", "dje", "pri|dje", "dje",  "pri|dje", "dje",  "dje", "act"},
	    {"dje", "dje", "pri|dje", "dje", "dje",  "dje", "pri|dje",  "dje", "dje"}

	
	};


        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));

        // Stars at 50000, 115000 and 150000; the first again equals the score target registered
        // just above.
        VictoryConditionManager.SetStarsCondidion(50000, 115000, 150000);


        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        // Same call shape as LoadLevel_115, with 6 as the third argument and default settings.
        gameController.SetLevelSettings(9, 9, 6, candiesAndJellies, plate, new LevelSettings());

    }

    /// <summary>
    /// Timed bomb level. A 90f TimeVictoryCondition takes the place of a move limit, and coil and
    /// bomb production are both on with a cap of 2 each. The pieces grid forms a cross of "Cc"
    /// through row 4 and column 4, with "BB_10_Rn" at the centre [4, 4].
    /// </summary>
    public void LoadLevel_112()
    {

        // The number inside the centre token, 10, matches bombTimerInitialValue set below.
        // LoadLevel_114 likewise pairs "BB_15_Rn" with a timer of 15.
        string[,] candiesAndJellies = new string[,]
	{
	    {CRn ,CRn, CRn , CRn,"Cc", CRn , CRn , CRn , CRn},
	    {CRn ,CRn, CRn , CRn,"Cc", CRn , CRn , CRn , CRn},
	    {CRn ,CRn, CRn , CRn,"Cc", CRn , CRn , CRn , CRn},
	    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	    {"Cc" ,"Cc", "Cc" , CRn,"BB_10_Rn", CRn , "Cc" , "Cc"  , "Cc"},
	    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	    {CRn ,CRn, CRn , CRn,"Cc", CRn , CRn , CRn , CRn},
	    {CRn ,CRn, CRn , CRn,"Cc", CRn , CRn , CRn , CRn},
	    {CRn ,CRn, CRn , CRn,"Cc", CRn , CRn , CRn , CRn}

	};

        // A ring of "zf2" in rows 3 to 5 and columns 3 to 5 surrounds [4, 4]. That centre cell
        // stays "act" and holds "BB_10_Rn" in the pieces grid.
        string[,] plate = new string[,]
	{
	    {"act|spp" , "act|spp", "act|spp", "act|spp","act|spp", "act|spp", "act|spp", "act|spp","act|spp"},
	    {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
	    {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
	    {"act" , "act", "act", "zf2","zf2", "zf2", "act", "act","act"},
	    {"act", "act", "act", "zf2", "act",  "zf2", "act",  "act","act" },
	    {"act", "act", "act", "zf2", "zf2",  "zf2", "act",  "act","act"},
	    {"act", "act", "act", "act", "act",  "act", "act",  "act", "act"},
	    {"act", "act", "act", "act", "act",  "act", "act",  "act", "act"},
	    {"act", "act", "act", "act", "act",  "act", "act",  "act", "act"}
    
	};

	
        // Only a score target and a time limit are registered before the settings; no
        // MovesVictoryCondition appears in this method.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
	    VictoryConditionManager.AddVictoryCondition (new TimeVictoryCondition(90f));
	    VictoryConditionManager.SetStarsCondidion (50000, 75000, 100000);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // BombChillerBooster is set only in the three methods that turn on produceBombCandies:
        // this one, LoadLevel_124 and LoadLevel_114.
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        // The only method here that disables Add5MovesBooster and enables Add5SecondBooster,
        // matching its time limit.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);

        // The variable is named levelManager, but it is a LevelSettings like the levelSettings
        // variables elsewhere. Both max counts are 2, and the bomb timer starts at 10.
        LevelSettings levelManager = new LevelSettings();
        levelManager.produceCoilCandies = true;
        levelManager.maxCountOfCoilCandiesInTheField = 2;
        levelManager.produceBombCandies = true;
        levelManager.maxCountOfBombCandiesInTheField = 2;
        levelManager.bombTimerInitialValue = 10;
        // BombVictoryCondition is added after the settings are filled but still before
        // SetLevelSettings, the same placement used in LoadLevel_124 and LoadLevel_114.
        VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());
        gameController.SetLevelSettings(9, 9, 6, candiesAndJellies, plate, levelManager);

    }

    /// <summary>
    /// Bomb level with 35 moves, a 40000 score target and a BombVictoryCondition, with
    /// maxCountOfBombCandiesInTheField at 1 and a "BB_10_Rn" placed at [7, 4].
    /// </summary>
    public void LoadLevel_124()
    {

        // Named candiesAndBombs but passed in the same argument slot as the other methods'
        // candiesAndJellies. "Em" fills a block in rows 1 to 6, and "Co" lines columns 0 and 8
        // from row 2 down and all of row 8.
        string[,] candiesAndBombs = new string[,]
	{
	    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	    {CRn ,"Em", "Em" , "Em","Em", "Em" , "Em" , "Em" , CRn},
	    {"Co" ,CRn, "Em" , "Em" , "Em" , "Em" , "Em" , CRn  ,"Co"},
	    {"Co" ,CRn, "Em" , "Em" , "Em" , "Em" , "Em" , CRn  ,"Co"},
	    {"Co" ,CRn, "Em" , "Em" , "Em" , "Em" , "Em" , CRn  ,"Co"},
	    {"Co" ,CRn, "Em" , "Em" , "Em" , "Em" , "Em" , CRn  ,"Co"},
	    {"Co" ,CRn, "Em" , "Em" , "Em" , "Em" , "Em" , CRn  ,"Co"},
	    {"Co" ,CRn, CRn , CRn,"BB_10_Rn", CRn , CRn , CRn , "Co"},
	    {"Co" ,"Co", "Co" , "Co" , "Co" , "Co" , "Co" , "Co"  , "Co"}

	};

        // "zf2" runs down columns 1 and 7 from row 2 and across row 7, forming a U around the "Em"
        // block. The bomb's cell [7, 4] is the only "pri" cell in this plate.
        string[,] plate = new string[,]
	{
	    {"act|spp" , "act|spp", "act|spp", "act|spp","act|spp", "act|spp", "act|spp", "act|spp","act|spp"},
	    {"zf2" , "act", "act", "act", "act",  "act", "act",  "act", "zf2" },
	    {"act" , "zf2", "act", "act","act", "act", "act", "zf2", "act" },
	    {"act" , "zf2", "act", "act","act", "act", "act", "zf2", "act"},
	    {"act" , "zf2", "act", "act","zef", "act", "act", "zf2", "act"},
	    {"act" , "zf2", "act", "zef","zef", "zef", "act", "zf2", "act"},
	    {"act" , "zf2", "act", "act","act", "act", "act", "zf2", "act"},
	    {"act" , "zf2", "zf2", "zf2","pri", "zf2", "zf2", "zf2", "act"},
	    {"act" , "act", "act", "act","act", "act", "act", "act", "act"}
    
	};

	
	    VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (35));
	    VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(40000));
	    VictoryConditionManager.SetStarsCondidion (40000, 55000, 70000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Only the three bomb fields are filled. Coil production is not touched, unlike in
        // LoadLevel_112 and LoadLevel_114.
        LevelSettings levelSettings = new LevelSettings();
        levelSettings.produceBombCandies = true;
        levelSettings.maxCountOfBombCandiesInTheField = 1;
        levelSettings.bombTimerInitialValue = 10;
	
        VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());
        // Third argument is 7 here; the grid is passed under its own name but in the usual
        // position.
        gameController.SetLevelSettings(9, 9, 7, candiesAndBombs, plate, levelSettings);

    }

    /// <summary>
    /// Jelly level. Rows 4 to 8 of the plate are mostly "dje", framed by "zf2|dje" along rows 4 and
    /// 8 and columns 1 and 7. Row 0 alternates "act|spp" with "sto" at the odd columns.
    /// </summary>
    public void LoadLevel_117()
    {
	    
	    // The row of five "Cc" spans [6, 2] to [6, 6]. In row 6 the plate leaves columns 4 to 6 as
	    // plain "act", so three of those "Cc" sit on cells without "dje".
	    string[,] candiesAndJellies = new string[,]
	    {
		    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
		    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
		    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
		    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
		    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
		    {"Co" ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , "Co"},
		    {"Co" ,CRn, "Cc" , "Cc" , "Cc" , "Cc" , "Cc" , CRn  , "Co"},
		    {"Co" ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , "Co"},
		    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn}
	    };
	
	    string[,] plate = new string[,]
	    {
		    {"act|spp" ,"sto", "act|spp", "sto","act|spp", "sto", "act|spp", "sto","act|spp"},
		    {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
		    {"act" , "act", "act", "act" , "act" , "act" , "act" , "act" , "act" },
		    {"act" , "act", "act", "act","act", "act", "act", "act", "act"},
		    {"zf2|dje" , "zf2|dje", "zf2|dje", "zf2|dje","zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje","zf2|dje"},
		    {"act" , "zf2|dje", "dje", "dje","dje", "dje", "dje", "zf2|dje", "act"},
		    {"act" , "zf2|dje", "dje", "dje","act", "act", "act", "zf2|dje", "act"},
		    {"act" , "zf2|dje", "dje", "dje","dje", "dje", "dje", "zf2|dje", "act"},
		    {"zf2|dje" , "zf2|dje", "zf2|dje", "zf2|dje","zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje","zf2|dje"}
    
	    };
	    // Same order as LoadLevel_113: jelly goal, then 35 moves, then a score of 80000 that also
	    // serves as the first star.
	    VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
	    VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (35));
	    VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(80000));
	    VictoryConditionManager.SetStarsCondidion (80000, 110000, 140000);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);


        // Only coil production is enabled, capped at 5. No bomb fields are set, and no
        // BombVictoryCondition or BombChillerBooster call goes with this level.
        LevelSettings levelSettings = new LevelSettings();
        levelSettings.produceCoilCandies = true;
        levelSettings.maxCountOfCoilCandiesInTheField = 5;
        gameController.SetLevelSettings(9, 9, 6, candiesAndJellies, plate, levelSettings);
			
			
      
    }

    /// <summary>
    /// Cherry and bomb level. Two "Ch" sit in row 0 at columns 1 and 8, all of row 8 is "Cc" over
    /// "act|dmt" cells, and "BB_15_Rn" at [7, 4] is flanked by two "Cc".
    /// </summary>
    public void LoadLevel_114()
    {
      
	      string[,] candiesAndJellies = new string[,]
	      {
		    {CRn ,"Ch", CRn , CRn,CRn, CRn , CRn , CRn ,"Ch" },
		    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
		    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
		    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
		    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
		    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
		    {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
		    {CRn ,CRn, CRn , "Cc" , "BB_15_Rn" , "Cc" , CRn , CRn , CRn},
		    {"Cc" ,"Cc", "Cc" , "Cc" , "Cc" , "Cc" , "Cc"  , "Cc"  , "Cc"}
	
	      };
	
	      // Row 8 is "act|dmt" throughout, as in LoadLevel_115, the other method with a
	      // CherryVictoryCondition. Rows 3 to 6 hold "zf2" and "pas" cells in a V that narrows to
	      // column 4 by row 6.
	      string[,] plate = new string[,]
	      {
		    {"act|spp" , "act|spp", "act|spp", "act|spp","act|spp", "act|spp", "act|spp", "act|spp","act|spp"},
		    {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
		    {"act" , "act", "act", "act", "act",  "act", "act",  "act", "act" },
		    {"zf2" , "zf2", "act", "pas", "pas",  "pas", "act",  "zf2","zf2"},
		    {"act", "act", "zf2", "act", "pas",  "act", "zf2",  "act","act" },
		    {"act", "act", "act", "zf2", "zf2",  "zf2", "act",  "act","act"},
		    {"act", "act", "act", "act", "zf2",  "act", "act",  "act", "act"},
		    {"act", "act", "act", "act", "act",  "act", "act",  "act", "act"},
		    {"act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt",  "act|dmt", "act|dmt",  "act|dmt", "act|dmt"}
	
	      };
	
	      VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(6, 2));
	      VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (50));
	      VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(100000));
	      VictoryConditionManager.SetStarsCondidion (100000, 150000, 180000);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Coil cap 6, bomb cap 1, and the bomb timer starts at 15.
        LevelSettings levelSettings = new LevelSettings();
        levelSettings.produceCoilCandies = true;
        levelSettings.maxCountOfCoilCandiesInTheField = 6;
        levelSettings.produceBombCandies = true;
        levelSettings.maxCountOfBombCandiesInTheField = 1;
        levelSettings.bombTimerInitialValue = 15;

        // With this call the level has four conditions: cherry, moves, score and bomb.
        VictoryConditionManager.AddVictoryCondition (new BombVictoryCondition());


        gameController.SetLevelSettings(9, 9, 6, candiesAndJellies, plate, levelSettings);
    }

    /// <summary>
    /// Jelly level with a 55-move limit. The "dje", "sto" and "pas" cells lie in columns 0, 1, 7
    /// and 8 and in the last two rows. "Cc" zigzags down those side columns and across rows 7 and
    /// 8, while columns 2 to 6 of rows 0 to 6 stay plain "act".
    /// </summary>
    public void LoadLevel_120()
    {
        string[,] candiesAndJellies = new string[,]
        {
            {"Cc" ,CRn, CRn , CRn,CRn, CRn , CRn , CRn,"Cc" },
            {CRn ,"Cc" , CRn , CRn,CRn , CRn , CRn , "Cc" , CRn},
            {"Cc" ,CRn, CRn , CRn,CRn, CRn , CRn , CRn,"Cc" },
            {CRn ,"Cc" , CRn , CRn,CRn , CRn , CRn , "Cc" , CRn},
            {"Cc" ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , "Cc"},
            {CRn ,"Cc" , CRn , CRn,CRn , CRn , CRn , "Cc" , CRn},
            {"Cc" ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , "Cc"},
            {CRn ,"Cc" , CRn , "Cc" , CRn , "Cc" , CRn , "Cc"  , CRn},
            {CRn ,CRn, "Cc" , CRn , "Cc", CRn , "Cc" , CRn , CRn}

        };

        // A cell can combine three tokens, as "zf2|dje|spp" does at [0, 1] and [0, 7]. The four
        // corner cells of rows 7 and 8 on each side are "pas", except [7, 1] and [7, 7], which are
        // "dje".
        string[,] plate = new string[,]
        {
            {"dje|spp" , "zf2|dje|spp", "act|spp", "act|spp","act|spp", "act|spp", "act|spp", "zf2|dje|spp","dje|spp"},
            {"sto" , "dje", "act", "act", "act",  "act", "act",  "dje","sto" },
            {"dje" , "zf2|dje", "act", "act", "act",  "act", "act",  "zf2|dje","dje" },
            {"sto" , "dje", "act", "act", "act",  "act", "act",  "dje","sto"},
            {"dje" , "zf2|dje", "act", "act", "act",  "act", "act",  "zf2|dje","dje"},
            {"sto" , "dje", "act", "act", "act",  "act", "act",  "dje","sto"},
            {"dje" , "zf2|dje", "act", "act", "act",  "act", "act",  "zf2|dje","dje"},
            {"pas" , "dje", "zf2|dje", "dje", "zf2|dje",  "dje", "zf2|dje",  "dje","pas"},
            {"pas" , "pas", "dje", "zf2|dje", "dje",  "zf2|dje", "dje",  "pas","pas"}
        };

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (55));
        VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(60000));
        // The stars are 10000 apart: 60000, 70000 and 80000.
        VictoryConditionManager.SetStarsCondidion (60000, 70000, 80000);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
      
        // Coil production capped at 2; no bomb or order fields are set.
        LevelSettings levelSettings = new LevelSettings();
        levelSettings.produceCoilCandies = true;
        levelSettings.maxCountOfCoilCandiesInTheField = 2;
        gameController.SetLevelSettings(9, 9, 7, candiesAndJellies, plate, levelSettings);

    }


    /// <summary>
    /// Candy-order level. A 3 by 3 block of "Cc" at rows 3 to 5 and columns 3 to 5 sits between two
    /// "zf2" bars in rows 2 and 6, columns 2 to 6.
    /// </summary>
    public void LoadLevel_127()
    {

        string[,] candiesAndJellies = new string[,]
	{
	{CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	{CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	{CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	{CRn ,CRn, CRn , "Cc" , "Cc" , "Cc" , CRn , CRn , CRn},
	{CRn ,CRn, CRn , "Cc" , "Cc" , "Cc" , CRn , CRn , CRn},
	{CRn ,CRn, CRn , "Cc" , "Cc" , "Cc" , CRn , CRn , CRn},
	{CRn ,CRn, CRn , CRn , CRn , CRn , CRn , CRn , CRn},
	{CRn ,CRn, CRn , CRn , CRn , CRn , CRn , CRn , CRn},
	{CRn ,CRn, CRn , CRn, CRn, CRn , CRn , CRn , CRn}

	};

        string[,] plate = new string[,]
	{
	{"act|spp" , "act|spp", "act|spp", "act|spp","act|spp", "act|spp", "act|spp", "act|spp","act|spp"},
	{"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
	{"act" , "act", "zf2", "zf2", "zf2",  "zf2", "zf2",  "act","act"},
	{"act" , "act", "act", "act", "act",  "act", "act",  "act", "act"},
	{"act" , "act", "act", "act", "act",  "act", "act",  "act", "act"},
	{"act" , "act", "act", "act", "act",  "act", "act",  "act","act" },
	{"act" , "act", "zf2", "zf2", "zf2",  "zf2", "zf2",  "act", "act"},
	{"act" , "act", "act", "act", "act",  "act", "act",  "act", "act"},
	{"act" , "act", "act", "act", "act",  "act", "act",  "act", "act"}
    
	};
	
	
	VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (25));
	VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition(10000));
	VictoryConditionManager.SetStarsCondidion (10000, 35000, 55000);
	// One CandyOrderVictoryCondition gathers several elements, each pairing a CandyOrderType with
	// a count. Here three elements of 20 (red, green and blue) are added before the condition is
	// registered.
	CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition ();
	candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.RedCandy, 20));
	candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, 20));
	candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 20));
	VictoryConditionManager.AddVictoryCondition (candyOrderCondition);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings levelSettings = new LevelSettings();
        // The same candyOrderCondition registered above is assigned here. Each method with a candy
        // order does both steps before calling SetLevelSettings.
        levelSettings.CandyOrderCondition = candyOrderCondition;

        gameController.SetLevelSettings(9, 9, 7, candiesAndJellies, plate, levelSettings);
			
	
      
    }

    /// <summary>
    /// Candy-order level asking for 25 magenta and 25 yellow within 25 moves. Row 8 is all "Co",
    /// and the plate makes rows 5 to 7 entirely "zef".
    /// </summary>
    public void LoadLevel_126()
    {
       
        string[,] candiesAndJellies = new string[,]
	      {
	        {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	        {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	        {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	        {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	        {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	        {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	        {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	        {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	        {"Co" ,"Co", "Co" , "Co" , "Co" , "Co" , "Co"  , "Co"  , "Co"}
	
	      };
	
	      string[,] plate = new string[,]
	      {
	        {"act|spp" , "act|spp", "act|spp", "act|spp","act|spp", "act|spp", "act|spp", "act|spp","act|spp"},
	        {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
	        {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
	        {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
	        {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
	        {"zef", "zef", "zef", "zef", "zef",  "zef", "zef",  "zef", "zef" },
	        {"zef", "zef", "zef", "zef", "zef",  "zef", "zef",  "zef", "zef" },
	        {"zef", "zef", "zef", "zef", "zef",  "zef", "zef",  "zef", "zef" },
	        {"act", "act", "act", "act", "act",  "act", "act",  "act", "act"}
    
	      };
	
	
	      VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (25));
	      VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (5000));
	      // These are the lowest targets among these methods: a 5000 score and first star, then
	      // 20000 and 35000.
	      VictoryConditionManager.SetStarsCondidion (5000, 20000, 35000);
	      CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition ();
	      candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MagentaCandy, 25));
	      candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.YellowCandy, 25));
	      VictoryConditionManager.AddVictoryCondition (candyOrderCondition);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings levelSettings = new LevelSettings();
        // Only the order condition is set; no coil or bomb production is enabled for this level.
        levelSettings.CandyOrderCondition = candyOrderCondition;
        gameController.SetLevelSettings(9, 9, 7, candiesAndJellies, plate, levelSettings);
			
			
	
      
    }


    /// <summary>
    /// Single-colour order: 99 red within 50 moves, with coil production capped at 7. Rows 1 and 2
    /// are filled with "Em", and row 0 of the plate is "pri|spp" rather than the "act|spp" that
    /// most methods here use.
    /// </summary>
    public void LoadLevel_129()
    {


        // The last row ends with a trailing comma, which C# accepts in array initializers, so the
        // grid still has exactly 9 rows.
        string[,] candiesAndJellies = new string[,]
	      {
	        {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	        {"Em" , "Em", "Em" , "Em" , "Em" , "Em" , "Em"  , "Em"  , "Em"},
	        {"Em" , "Em", "Em" , "Em" , "Em" , "Em" , "Em"  , "Em"  , "Em"},
	        {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	        {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	        {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	        {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	        {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	        {CRn ,CRn, CRn , CRn,CRn, CRn , CRn , CRn , CRn},
	
	
	      };
	
	      string[,] plate = new string[,]
	      {
	        {"pri|spp" , "pri|spp", "pri|spp", "pri|spp","pri|spp", "pri|spp", "pri|spp", "pri|spp","pri|spp"},
	        {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
	        {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
	        {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
	        {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
	        {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
	        {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
	        {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" },
	        {"act", "act", "act", "act", "act",  "act", "act",  "act", "act" }
	
	      };
	
	      VictoryConditionManager.AddVictoryCondition (new MovesVictoryCondition (50));
	      VictoryConditionManager.AddVictoryCondition (new ScoresVictoryCondition (25000));
	      VictoryConditionManager.SetStarsCondidion (25000, 65000, 85000);
	      CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition ();
	      // 99 is the largest order count here; the other orders ask for 20 or 25 per colour.
	      candyOrderCondition.AddCandyOrderElement (new CandyOrderVictoryCondition.CandyOrderElement (CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.RedCandy, 99));
	      VictoryConditionManager.AddVictoryCondition (candyOrderCondition);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings levelSettings = new LevelSettings();
        levelSettings.produceCoilCandies = true;
        // The coil cap of 7 is the highest among these methods, and the order condition is
        // assigned in the same settings object.
        levelSettings.maxCountOfCoilCandiesInTheField = 7;
        levelSettings.CandyOrderCondition = candyOrderCondition;

        // The final call again comes after every condition, booster and setting is in place.
        gameController.SetLevelSettings(9, 9, 6, candiesAndJellies, plate, levelSettings);
			
			
	
      
    }
}
