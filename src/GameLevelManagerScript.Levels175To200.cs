/*
 * Sets up ten levels, one LoadLevel method each, as board data and rules for the game controller.
 * Each method builds a strife grid whose cells are codes joined by '|'. All but levels 175 and 182
 * also build a tiles grid, where cells without a literal code take CRn. Each method then registers
 * victory conditions and star thresholds with VictoryConditionManager and switches boosters
 * through BoosterManager. It ends by passing the row and column counts, numberOfCandies, both
 * grids and a LevelSettings to gameController.SetLevelSettings. The methods declare no state of
 * their own and do not call one another, and in every level each mar cell in the strife grid sits
 * where the tiles grid holds a code such as PRn, SVRn, SHRn, SVGr or PYe.
 */
using UnityEngine;

#region --> Using directives


#endregion

public partial class GameLevelManagerScript : MonoBehaviour
{
	#region --> Members function(s)
	// ------------------------------------------------------------------//
	public void LoadLevel_179()
	{
		// The outer braces are rows and the inner entries are columns, so this literal is 9 by 9
		// to match the row=9, column=9 passed to SetLevelSettings. Level 175 shows the same order,
		// with 9 rows of 8 entries and column=8. C# rejects a rectangular array literal whose rows
		// differ in length, so a cell added to one row must be added to every row.
		string[,] tiles = new string[,] {
			{CRn, CRn, CRn, CRn , CRn , CRn , CRn , CRn , CRn , },
			{CRn, "BB_10_Rn", CRn, "BB_10_Rn", CRn, CRn, CRn , CRn , CRn , },
			{"BB_10_Rn", CRn , "BB_10_Rn", CRn, CRn, CRn, CRn , CRn , CRn , },
			{CRn, CRn,  CRn, CRn, CRn, "Cc", "Cc", "Cc", "Cc", },
			{CRn, CRn, CRn, CRn, CRn, CRn , CRn , CRn , CRn , },
			{CRn, CRn, CRn, CRn, CRn, CRn , CRn , CRn , CRn , },
			{CRn, CRn, CRn, CRn, CRn, CRn , CRn , CRn , CRn , },
			{CRn, CRn, CRn, CRn, CRn, CRn , CRn , CRn , CRn , },
			{CRn, CRn, CRn, CRn, CRn, "Co", CRn, CRn, "Co", },
		};

		// Column 4 holds sto in every row. The two numbers in each tlp and tac token lie in 0–8.
		// Some match the cell's own position (row 3, column 0 holds tlp_3_0) and some do not (row
		// 0, column 5 holds tac_0_0; row 8, column 0 holds tlp_8_5), so they have to be updated by
		// hand when rows or columns shift.
		string[,] strife = new string[,]{
			{  "act|spp"    , "act|spp"     , "act|spp" 	, "act|spp"   , "sto" , "act|tac_0_0","act|tac_0_1", "act|tac_0_2","act|tac_0_3"},
			{      "act"  	, "act"     	,    "act" 		, "act"       , "sto" ,       "act"     , "act"    , "act"    , "act"    },
			{      "act" 	, "act"         ,    "act" 		, "act"       , "sto" ,       "act"     , "act"    , "act"    , "act"    },
			{"act|tlp_3_0" ,"act|tlp_3_1"  ,"act|tlp_3_2"  ,"act|tlp_3_3"  ,"sto" ,"act|tlp_3_5" ,"act|tlp_3_6","act|tlp_3_7","act|tlp_3_8"},
			{      "sto" 	, "sto"         ,    "sto" 		, "sto"       , "sto" ,       "sto"     , "sto"    , "sto"    , "sto"    },
			{"act|tac_5_0" ,"act|tac_5_1"  ,"act|tac_5_2"  ,"act|tac_5_3"  ,"sto" ,"act|tac_5_5" ,"act|tac_5_6","act|tac_5_7","act|tac_5_8"},
			{      "act"    , "act"         ,    "act"     , "act"       , "sto" ,       "act"     , "act"    , "act"    , "act"    },
			{      "act"    , "act"         ,    "act"     , "act"       , "sto" ,       "act"     , "act"    , "act"    , "act"    },
			{"zf4|tlp_8_5" ,"zf4|tlp_8_6"  ,"zf4|tlp_8_7"  ,"zf4|tlp_8_8"  ,"sto" ,        "act"    , "act"    , "act"     ,"act"    }
		};

        // Score and time conditions are registered first and the bomb condition after the star
        // call. The 30000 score target is repeated as the first star threshold, a pairing that
        // every method in this file keeps.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
        VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(120f));

        // Thresholds are given in ascending order, 30000 < 40000 < 55000, as in every level here.
        VictoryConditionManager.SetStarsCondidion(30000, 40000, 55000);

        // BombVictoryCondition appears only in this level and in level 194, the same two levels
        // that enable BombChillerBooster.
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

        // Only this method sets the coil candy fields. The other levels pass a fresh LevelSettings
        // or set only its CandyOrderCondition.
        LevelSettings l_level_settings = new LevelSettings(); // l_ - local 

        l_level_settings.produceCoilCandies = true;
        l_level_settings.maxCountOfCoilCandiesInTheField = 4;
          
        // Boosters are switched one by one by class name, and any booster not named in a method is
        // left unchanged by that method.
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        // This timed level disables Add5MovesBooster and enables Add5SecondBooster. Every level
        // with a MovesVictoryCondition sets the reverse, and level 200, also timed, enables both.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
        
        // Called last, once conditions, stars and boosters are in place; both grids are 9 by 9.
        gameController.SetLevelSettings(
				/*row=*/9, /*column=*/9, /*numberOfCandies=*/6, tiles, strife, l_level_settings);

	}

	// ------------------------------------------------------------------//
	public void LoadLevel_175()
	{
		// No tiles grid is built for this level, so this literal alone describes the board, and
		// its 9 rows of 8 entries are why column=8 is passed below. Columns 1 and 6 hold sto in
		// every row. The tlp and tac numbers do not follow the cell's own position, as tac_2_3 in
		// the top-left corner shows.
		string[,] strife = {
			{"dje|tac_2_3"  , "sto", "act|spp"     , "act|spp" , "act|spp"    , "act|spp"   , "sto", "dje|tac_2_4" },
			{"sto"          , "sto", "act"         , "act"      , "act"        , "act"        ,"sto" ,   "sto"      },
			{"act|tac_0_2"  , "sto", "act"         , "act"      , "act"        , "act"        ,"sto" , "act|tac_0_5"},
			{"act"          , "sto", "act"         , "act"      , "act"        , "act"        ,"sto" ,   "act"      },
			{"act"          , "sto", "act"         , "act"      , "act"        , "act"        ,"sto" ,   "act"      },
			{"act"          , "sto", "act"         , "act"      , "act"        , "act"        ,"sto" ,   "act"      },
			{"act"          , "sto", "act"         , "act|tlp_8_0", "act|tlp_8_7", "act"        ,"sto" ,   "act"      },
			{"act"          , "sto", "act"         , "sto"      , "sto"        , "act"        ,"sto" ,   "act"      },
			{"sto"          , "sto", "act|tlp_6_0" , "sto"      , "sto"        , "act|tlp_6_7","sto",    "sto"      },
		};

	    // Jelly, moves (50) and score (50000) conditions; the 50000 target reappears as the first
	    // star threshold.
	    VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));

		VictoryConditionManager.SetStarsCondidion( 50000, 100000, 120000);

        // ChocolateBlockerBooster and BombChillerBooster are not named here, so this method leaves
        // their state unchanged.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        
        // tiles is passed as null, as in level 182, and numberOfCandies is 5; the other levels use
        // 6 or 7.
        gameController.SetLevelSettings(
            /*row=*/9, /*column=*/8, /*numberOfCandies=*/5,/*tiles=*/null, /*strife=*/strife,/*level_settings=*/new LevelSettings());
	}
	
	// ------------------------------------------------------------------//
	public void LoadLevel_182()
	{
        // The pattern is mirror-symmetric about column 4. The sts|chs cells peak at row 3, column
        // 4, sit at columns 3 and 5 in row 4, and widen to columns 2 and 6 from row 5 down.
        // zf3|dje fills column 4 in rows 6–8. An edit to one half needs the matching edit to the
        // other to keep that symmetry.
        string[,] strife = new string[,] { 
            { "act|spp"       , "act|spp"       , "act|spp"       , "act|spp"       , "act|spp"       , "act|spp"       , "act|spp"       , "act|spp"       , "act|spp"},
            { "act"           , "act"           , "act"           , "act"           , "act"           , "act"           , "act"           , "act"           , "act"},
			{ "act"           , "act"           , "act"           , "act"           , "act"           , "act"           , "act"           , "act"           , "act"},
            { "act"           , "act"           , "act"           , "act"           , "sts|chs"       , "act"           , "act"           , "act"           , "act"},
            { "act"           , "act"           , "act"   		, "sts|chs"       , "dje"           , "sts|chs"       , "act"           , "act"           , "act"},
            { "act"           , "act"           , "sts|chs"       , "dje"           , "dje"           , "dje"           , "sts|chs"       , "act"           , "act"},
            { "act"           , "act"           , "sts|chs"       , "dje"           , "zf3|dje"       , "dje"           , "sts|chs"       , "act"           , "act"},
            { "act"           , "act"           , "sts|chs"       , "dje"           , "zf3|dje"       , "dje"           , "sts|chs"       , "act"           , "act"},
            { "act"           , "act"           , "sts|chs"       , "dje"           , "zf3|dje"       , "dje"           , "sts|chs"       , "act"           , "act"}
        };

        // Jelly, moves (40) and score (25000); the stars then run 25000, 50000, 70000.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000));

        VictoryConditionManager.SetStarsCondidion(25000, 50000, 70000);

        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // Again null is passed for tiles, so the 9 by 9 strife grid alone shapes the board.
        gameController.SetLevelSettings(
				/*row=*/9, /*column=*/9, /*numberOfCandies=*/6, null, strife,
				/*level_settings=*/new LevelSettings());
	}

	// ------------------------------------------------------------------//
	public void LoadLevel_180()
	{	
		// Only five cells differ from CRn: Ch in both top corners, Re at row 1, columns 3 and 5,
		// and Re at row 2, column 4.
		string[,] tiles = new string[,] {
			{"Ch"	    	, CRn	, CRn     	, CRn	  , CRn , CRn  , CRn	, CRn	, "Ch"  },
			{CRn    		, CRn    , CRn     , "Re"  , CRn , "Re" , CRn	, CRn	, CRn   },
			{CRn	    	, CRn	, CRn	    , CRn   , "Re", CRn  , CRn	, CRn	, CRn   },
			{CRn    		, CRn    , CRn		, CRn   , CRn , CRn  , CRn	, CRn	, CRn   },
			{CRn    		, CRn	, CRn    	, CRn   , CRn , CRn  , CRn	, CRn	, CRn   },
			{CRn    		, CRn	, CRn    	, CRn	, CRn , CRn  , CRn	, CRn	, CRn   },
			{CRn    		, CRn	, CRn		, CRn   , CRn , CRn  , CRn	, CRn	, CRn	},
			{CRn    		, CRn	, CRn		, CRn	, CRn , CRn  , CRn	, CRn	, CRn	},
			{CRn    		, CRn	, CRn		, CRn	, CRn , CRn  , CRn	, CRn	, CRn	}
		};

		// Every row is mirror-symmetric about column 4, and columns 1 and 7 hold zf4 in every row.
		// dmt appears only in row 8, at columns 0, 1, 7 and 8, while columns 2–6 of that row hold
		// sts|chs.
		string[,] strife = {
			{ "act|spp" , "zf4"      , "zef|spp", "zef|spp", "zef|spp", "zef|spp", "zef|spp", "zf4", "act|spp" },
			{ "zf4"     , "zf4"      , "zef"    ,  "act"   ,    "act" ,      "act", "zef"    , "zf4"    , "zf4" },
			{ "act"     , "zf4"      , "act"    ,  "zef" 	 ,    "act" ,      "zef", "act"    , "zf4"    , "act" },
			{ "zf4"     , "zf4"      , "zef"    ,  "act"   , "zef" 	  ,      "act", "zef"    , "zf4"    , "zf4" },
			{ "act"     , "zf4"      , "zef"    , "zef"    ,    "zef" ,      "zef", "zef"    , "zf4"    , "act" },
			{ "zf4"     , "zf4"      , "zef"    , "zef"    ,    "zef" ,      "zef", "zef"    , "zf4"    , "zf4" },
			{ "act"     , "zf4"      , "zef"    , "zef"    ,    "zef" ,      "zef", "zef"    , "zf4"    , "act" },
			{ "zf4"     , "zf4"      , "zef"    , "zef"    ,    "zef" ,      "zef", "zef"    , "zf4"    , "zf4" },
			{ "act|dmt" , "zf4|dmt" , "sts|chs", "sts|chs", "sts|chs", "sts|chs", "sts|chs", "zf4|dmt", "act|dmt"}
		};

		// Cherry (2, 2), moves (30) and score (50000). The star thresholds that follow span 50000
		// to 300000, six times the first.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));

		VictoryConditionManager.SetStarsCondidion(50000, 150000, 300000);

        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        
        // numberOfCandies is 5 here, as in level 175.
        gameController.SetLevelSettings(
            /*row=*/9, /*column=*/9, /*numberOfCandies=*/5, /*tiles=*/tiles, 
            /*strife=*/strife, /*level_settings=*/new LevelSettings());
	}
	
	// ------------------------------------------------------------------//
	public void LoadLevel_193()
	{
		// Rows 0–3 are CRn except for SVGr at row 3, column 4. From row 4 down the grid is Em,
		// apart from the four corners of rows 4 and 8.
		string[,] tiles = new string[,] { 
            {CRn, CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn  },
            {CRn, CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn  },
            {CRn, CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn  },
            {CRn, CRn , CRn , CRn, "SVGr", CRn , CRn , CRn , CRn  },
            {"SHRn", "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "SHRn"},
            {"Em", "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em"},
            {"Em", "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em"},
            {"Em", "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em"},
            {"SVRn", "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "Em" , "SVRn"}
		};

		// The five mar cells sit at row 3, column 4 and at the corners of rows 4 and 8, the same
		// positions as SVGr, SHRn and SVRn in the tiles grid. zf3 runs across row 4 and down
		// column 4 below it.
		string[,] strife = new string[,] {
			{ "act|spp", "act|spp" , "act|spp"  , "act|spp" , "act|spp" , "act|spp" , "act|spp"  , "act|spp"    	 , "act|spp"},
			{ "act"    , "act"     , "act"      , "act"     , "act"     , "act"     , "act"      , "act"     	 , "act"    },
			{ "act"    , "act"     , "act"      , "act"     , "act"     , "act"     , "act"      , "act"     	 , "act"    },
			{ "act"    , "act"     , "act"	    , "act"     , "mar"     , "act"     , "act"      , "act"     	 , "act"    },
			{ "mar"    , "zf3"     , "zf3"      , "zf3"     , "zf3"     , "zf3"     , "zf3"      , "zf3"     	 , "mar"    },
			{ "zf3"    , "zf3"     , "act"      , "act"     , "zf3"     , "act"     , "act"      , "zf3"     	 , "zf3"    },
			{ "act"    , "act"     , "act"      , "act"     , "zf3"     , "act"     , "act"      , "act"     	 , "act"    },
			{ "act"    , "act"     , "act"      , "act"     , "zf3"     , "act"     , "act"      , "act"     	 , "act"    },
			{ "mar"    , "act"     , "act"      , "act"     , "zf3"     , "act"     , "act"      , "act"     	 , "mar"    }
		};

        // Moves (35) and score (10000) are registered before the candy order condition, which is
        // built and added afterwards.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        VictoryConditionManager.SetStarsCondidion(10000, 40000, 65000);

        // The order asks for 10 elements of type Striped. Its element is added before the
        // condition is registered and before it is attached to the level settings.
        CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
        candyOrderCondition.AddCandyOrderElement(
            new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 10));


        VictoryConditionManager.AddVictoryCondition(candyOrderCondition);

        // ChocolateBlockerBooster and BombChillerBooster are not named here and are left as they
        // are.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // The same candyOrderCondition variable registered above is also set on the settings, and
        // numberOfCandies rises to 7; level 187 follows this pattern.
        var l_level_settings = new LevelSettings();
        l_level_settings.CandyOrderCondition = candyOrderCondition;

        gameController.SetLevelSettings(
            /*row=*/9, /*column=*/9, /*numberOfCandies=*/7, /*tiles=*/tiles,
            /*strife=*/strife, /*level_settings=*/l_level_settings);
	}
	
	// ------------------------------------------------------------------//
	public void LoadLevel_192()
	{
		// Ch sits at row 0, column 7. The six PRn cells in rows 4 and 7 line up with the six mar
		// cells of the strife grid below.
		string[,] tiles = new string[,] {
			{CRn	, CRn   , CRn, CRn	, CRn	, CRn	, CRn	, "Ch"  	,CRn    },
			{CRn    , CRn   , CRn, CRn	, CRn	, CRn	, CRn	, CRn   	,CRn    },
			{CRn    , CRn   , CRn, CRn	, CRn	, CRn	, CRn	, CRn   	,CRn    },
			{CRn    , CRn   , CRn, CRn	, CRn	, CRn	, CRn	, CRn   	,CRn    },
			{CRn    , CRn   , "PRn", CRn	, "PRn"	, CRn	, "PRn"	, CRn   	,CRn    },
			{CRn    , CRn   , CRn, CRn	, CRn	, CRn	, CRn	, CRn   	,CRn    },
			{CRn    , CRn   , CRn, CRn	, CRn	, CRn	, CRn	, CRn   	,CRn    },
			{CRn    , "PRn" , CRn, CRn	, "PRn"	, CRn	, CRn	, "PRn"	,CRn    },
			{CRn    , CRn   , CRn, CRn	, CRn	, CRn	, CRn	, CRn   	,CRn    },
		};
		
		// Rows 5–8 hold zf codes in every column except the three mar cells of row 7. Row 6 is zf4
		// throughout, and zf2|dmt fills all of row 8. Columns 0 and 8 hold sto in rows 0–1 and
		// sts|chs in rows 2–3.
		string[,] strife = {
			{"sto", "act|spp", "act|spp"    , "act|spp"   , "act|spp"  , "act|spp"  , "act|spp"   , "act|spp"  , "sto"    },
			{"sto", "act"    ,    "act"     ,     "act"   ,     "act"  ,     "act"  ,     "act"   ,    "act"  , "sto"    },
			{"sts|chs", "act"    ,    "act"     ,     "act"   ,     "act"  ,     "act"  ,     "act"   ,    "act"  , "sts|chs"},
			{"sts|chs", "act"    ,    "zf3"     ,     "act"   ,     "act"  ,     "act"  ,     "zf3"   ,    "act"  , "sts|chs"},
			{ "zf3"   , "zf3"    ,    "mar"     ,     "zf3"   ,     "mar"  ,     "zf3"  ,     "mar"   ,    "zf3"  , "zf3"    },
			{ "zf2"   , "zf2"    ,    "zf2"     ,     "zf2"   ,     "zf2"  ,     "zf2"  , "zf2"   ,    "zf2"  , "zf2"    },
			{ "zf4"   , "zf4"    ,    "zf4"     ,     "zf4"   ,     "zf4"  ,     "zf4"  ,     "zf4"   ,    "zf4"  , "zf4"    },
			{ "zf2"   , "mar"    ,    "zf2"     ,     "zf2"   ,     "mar"  ,     "zf2"  ,     "zf2"   ,    "mar"  , "zf2"    },
			{"zf2|dmt", "zf2|dmt",    "zf2|dmt" ,     "zf2|dmt",    "zf2|dmt", "zf2|dmt",   "zf2|dmt",   "zf2|dmt", "zf2|dmt"},
		};

		// Cherry (4, 2), moves (40) and score (50000); the stars are 50000, 100000, 150000.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));

		VictoryConditionManager.SetStarsCondidion( 50000, 100000, 150000);


        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(
            /*row=*/9, /*column=*/9, /*numberOfCandies=*/6, /*tiles=*/tiles,
            /*strife=*/strife, /*level_settings=*/new LevelSettings());
	}
	
	// ------------------------------------------------------------------//
	public void LoadLevel_191()
	{
        // Row 6 is Co across. Rows 7 and 8 alternate SVRn and PRn at the odd columns, with the
        // order swapped between the two rows.
        string[,] tiles = new string[,] {
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {"Co", "Co", "Co", "Co", "Co", "Co", "Co", "Co", "Co"},
                {CRn, "SVRn", CRn, "PRn", CRn , "SVRn" , CRn, "PRn", CRn},
                {CRn, "PRn", CRn, "SVRn", CRn , "PRn" , CRn, "SVRn", CRn}
            };

        // Rows 0 and 1 put jel or dje at even columns and sto at odd ones. Row 2 is dje
        // throughout, with spp added at the odd columns. Rows 5 and 6 are zf2 and act, and rows
        // 7–8 alternate zef and mar.
        string[,] strife = new string[,]{
                {"jel|spp", "sto", "jel|spp", "sto", "jel|spp", "sto", "jel|spp", "sto" , "jel|spp"},
                {"dje", "sto", "dje", "sto", "dje", "sto", "dje", "sto" , "dje"},
                {"dje", "dje|spp", "dje", "dje|spp", "dje", "dje|spp", "dje", "dje|spp", "dje"},
                {"dje", "dje", "dje", "dje"  , "dje", "dje"    , "dje", "dje"      , "dje"},
                {"dje", "dje", "dje", "dje"  , "dje", "dje"    , "dje", "dje"      , "dje"},
                {"zf2", "zf2", "zf2", "zf2"  , "zf2", "zf2"    , "zf2", "zf2"      , "zf2"},
                {"act", "act", "act", "act"  , "act", "act"    , "act", "act"      , "act"},
                {"zef", "mar", "zef", "mar"  , "zef", "mar"    , "zef", "mar"      , "zef"},
                {"zef", "mar", "zef", "mar"  , "zef", "mar"    , "zef", "mar"      , "zef"}
        };

        // Jelly, 25 moves and a 70000 score target; 25 is the fewest moves of any level here. The
        // stars run 70000, 150000, 190000.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(70000));

        VictoryConditionManager.SetStarsCondidion(70000, 150000, 190000);

        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(
            /*row=*/9, /*column=*/9, /*numberOfCandies=*/6, /*tiles=*/tiles,
            /*strife=*/strife, /*level_settings=*/new LevelSettings());
	}
	
	// ------------------------------------------------------------------//
	public void LoadLevel_200()
	{
		// SVRn at row 3, column 4, PRn at row 4, column 4 and PRn in both row-8 corners are the
		// four non-Co, non-CRn codes. Row 8 also holds Co at columns 1, 3, 4, 5 and 7.
		string[,] tiles = new string[,] {
			{CRn,   CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn},
			{CRn,   CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn},
			{CRn,   CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn},
			{CRn,   CRn,    CRn,    CRn,    "SVRn", CRn,    CRn,    CRn,    CRn},
			{CRn,   CRn,    CRn,    CRn,    "PRn",  CRn,    CRn,    CRn,    CRn},
			{CRn,   CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn},
			{CRn,   CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn},
			{CRn,   CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn,    CRn},
			{"PRn",	"Co",   CRn,    "Co",   "Co",   "Co",   CRn,    "Co",    "PRn"}
		};

	    // Rows 2 and 5 are sto across the full width. In every tlp and tac token here the second
	    // number equals the cell's column. The first number is fixed per row: 5 in row 1, 7 in row
	    // 3, 2 in row 4 and 4 in row 6.
	    string[,] strife = new string[,]{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act|tlp_5_0", "act|tlp_5_1", "act|tlp_5_2", "act|tlp_5_3", "act|tlp_5_4", "act|tlp_5_5", "act|tlp_5_6", "act|tlp_5_7", "act|tlp_5_8"},
			{"sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto"},
			{"act|tac_7_0", "act|tac_7_1", "act|tac_7_2", "act|tac_7_3", "mar|tac_7_4", "act|tac_7_5", "act|tac_7_6", "act|tac_7_7", "act|tac_7_8"},
			{"act|tlp_2_0", "act|tlp_2_1", "act|tlp_2_2", "act|tlp_2_3", "mar|tlp_2_4", "act|tlp_2_5", "act|tlp_2_6", "act|tlp_2_7", "act|tlp_2_8"},
			{"sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto"},
			{"act|tac_4_0", "act|tac_4_1", "act|tac_4_2", "act|tac_4_3", "act|tac_4_4", "act|tac_4_5", "act|tac_4_6", "act|tac_4_7", "act|tac_4_8"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"mar", "act", "act", "act", "act", "act", "act", "act", "mar"}
	    };

        // Score 15000 with TimeVictoryCondition(80f) and no MovesVictoryCondition; the stars are
        // 15000, 25000, 35000.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(15000));
        VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(80f));
		VictoryConditionManager.SetStarsCondidion( 15000, 25000, 35000);

        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        // This is the only method that enables both Add5MovesBooster and Add5SecondBooster.
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
        
        gameController.SetLevelSettings(
            /*row=*/9, /*column=*/9, /*numberOfCandies=*/6, /*tiles=*/tiles, 
            /*strife=*/strife, /*level_settings=*/new LevelSettings());
	}
	
	// ------------------------------------------------------------------//
	public void LoadLevel_187()
	{
		// Row 6 is Cc across. Row 8 holds codes in every column except 2 and 6, which are sto in
		// the strife grid.
		string[,] tiles = new string[,] {
			{CRn,       CRn,    	CRn,    	CRn,    	CRn   , CRn,    	CRn,    	CRn   ,	CRn    },
            {CRn,       CRn,    	CRn,    	CRn,    	CRn   , CRn,    	CRn,    	CRn   ,	CRn    },
            {CRn,       CRn,    	CRn,    	CRn,    	CRn   , CRn,    	CRn,    	CRn   ,	CRn    },
            {CRn,       CRn,    	CRn,    	CRn,    	CRn   , CRn,    	CRn,    	CRn   ,	CRn    },
            {CRn,       CRn,    	CRn,    	CRn,    	CRn   , CRn,    	CRn,    	CRn   ,	CRn    },
            {CRn,       CRn,    	CRn,    	CRn,    	CRn   , CRn,    	CRn,    	CRn   ,	CRn    },
            {"Cc",      "Cc",   	"Cc",   	"Cc",   	"Cc"  , "Cc",   	"Cc",   	"Cc"  ,	"Cc"   },
            {CRn,       CRn,    	CRn,    	CRn,    	CRn   , CRn,    	CRn,    	CRn   ,	CRn    },
            {"SVRn",    "PRn",  	CRn,    	"SVRn", 	"PYe" , "SVRn", 	CRn,    	"PRn" ,	"SVRn" }
		};

	    // Rows 0–6 are act, with spp added in row 0. sto occupies columns 2 and 6 of rows 7 and 8,
	    // and the remaining row-8 cells are mar.
	    string[,] strife = new string[,]{
            { "act|spp" , "act|spp"   , "act|spp"   ,  "act|spp"    , "act|spp"   , "act|spp"    , "act|spp"  , "act|spp" , "act|spp" },
            { "act"     ,  "act"      , "act"       , "act"        , "act"       , "act"        ,"act"       ,   "act"    ,  "act"     },
            { "act"     ,  "act"      , "act"       , "act"        , "act"       , "act"        ,"act"       ,   "act"    ,  "act"     },
            { "act"     ,  "act"      , "act"       , "act"        , "act"       , "act"        ,"act"       ,   "act"    ,  "act"     },
            { "act"     ,  "act"      , "act"       , "act"        , "act"       , "act"        ,"act"       ,   "act"    ,  "act"     },
            { "act"     ,  "act"      , "act"       , "act"        , "act"       , "act"        ,"act"       ,   "act"    ,  "act"     },
            { "act"     ,  "act"      , "act"       , "act"        , "act"       , "act"        ,"act"       ,   "act"    ,  "act"     },
            { "act"     , "act"       , "sto"       , "act"        , "act"       ,"act"         , "sto"      , "act"      , "act"      },
            { "mar"     ,  "mar"      , "sto"       , "mar"        , "mar"       , "mar"        , "sto"      , "mar"      , "mar"      }
	    };

		// Moves (30) and score (20000); the stars are 20000, 30000, 40000.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30)); 
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));

		VictoryConditionManager.SetStarsCondidion(20000, 30000, 40000);

        // The order asks for 3 elements of type StripedAndPacked, built before registration as in
        // level 193.
        CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
        candyOrderCondition.AddCandyOrderElement(
            new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndPacked, 3));


        VictoryConditionManager.AddVictoryCondition(candyOrderCondition);

        // ChocolateBlockerBooster and BombChillerBooster are not named in this method.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Same handoff as in level 193: the candy order condition goes into the settings,
        // alongside numberOfCandies 7.
        var l_level_settings = new LevelSettings();
        l_level_settings.CandyOrderCondition = candyOrderCondition;

        gameController.SetLevelSettings(
            /*row=*/9, /*column=*/9, /*numberOfCandies=*/7, /*tiles=*/tiles, 
            /*strife=*/strife, /*level_settings=*/l_level_settings);
	}
	
	// ------------------------------------------------------------------//
	public void LoadLevel_194()
	{
		// Row 0 is CRn and rows 1–8 are mostly Em. The three BB_30_Rn cells in row 8 sit where the
		// strife grid has pri|dje, and the PRn and SHRn cells of row 3 sit where it has mar|dje.
		string[,] tiles = new string[,] {
			{CRn    , CRn    , CRn    , CRn    , CRn     , CRn	, CRn	, CRn	, CRn	},
			{"Em"   , "Em"   , "Em"   , CRn    , "Em"    , CRn	, "Em"	, "Em"	, "Em"	},
			{"Em"   , "Em"   , "Em"   , "Em"   , "Em"    , "Em"   , "Em"   , "Em"   , "Em"	},
			{"PRn"  , "Em"   , "Em"   , "Em"   , "SHRn" , "Em"   , "Em"   , "Em"   , "PRn"	},
			{"Em"   , "Em"   , "Em"   , "Em"   , "Em"    , "Em"   , "Em"   , "Em"   , "Em"	},
			{"Em"   , "Em"   , "Em"   , "Em"   , "Em"    , "Em"   , "Em"   , "Em"   , "Em"	},
			{"Em"   , "Em"   , "Em"   , "Em"   , "Em"    , "Em"   , "Em"   , "Em"   , "Em"	},
			{"Em"   , "Em"   , "Em"   , "Em"   , "Em"    , "Em"   , "Em"   , "Em"   , "Em"	},
			{"Em"   , "Em"   , "BB_30_Rn", "Em"   , "BB_30_Rn"  , "Em"   , "BB_30_Rn"  , "Em"   , "Em"	}
		};
		
		// Every cell except the sto corners of rows 0 and 8 carries dje, either alone or after
		// zf3, mar or pri. The zf3 cells are mirror-symmetric about column 4.
		string[,] strife = new string[,] {
			{"sto"      , "dje|spp"       , "dje|spp" , "dje|spp" , "dje|spp" , "dje|spp" , "dje|spp" , "dje|spp" , "sto" },
			{"dje"      ,		 "dje"	  , "dje" 	  , "dje"     , "dje" 	  , "dje"	  , "dje"	  , "dje" 	  , "dje" },
			{"zf3|dje"  ,"zf3|dje" , "dje"     ,"dje" 	  , "dje"     , "dje"     ,"dje" ,"zf3|dje" ,"zf3|dje"  },
			{"mar|dje"  ,"zf3|dje" ,"dje"      ,"dje"     ,"mar|dje" , "dje" 	  ,"dje"	  ,"zf3|dje" ,"mar|dje" },
			{ "dje"     ,"zf3|dje" ,"zf3|dje"  ,"dje"     ,"dje"      , "dje"     ,"zf3|dje" ,"zf3|dje" , "dje"    },
			{ "dje"     ,"dje"     , "zf3|dje" ,"dje"     , "dje" 	 , "dje"     ,"zf3|dje" ,"dje" 	  , "dje" },
			{ "dje"     ,"dje"	  , "zf3|dje" ,"dje"     , "dje" 	 , "dje"     ,"zf3|dje" ,"dje" 	  , "dje" },
			{ "dje"     ,"dje"     , "zf3|dje" ,"zf3|dje" ,"zf3|dje" , "zf3|dje" ,"zf3|dje" ,"dje" 	  , "dje" },
			{ "sto"     ,"dje"     ,"pri|dje" , "zf3|dje"  , "pri|dje" ,"zf3|dje"  , "pri|dje" ,"dje"      , "sto" }
		};

        // Jelly, 55 moves (the most of any level here) and a 170000 score target, plus the bomb
        // condition also used in level 179. The stars that follow start at the same 170000.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(55));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(170000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

        VictoryConditionManager.SetStarsCondidion(170000, 280000, 310000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // BombChillerBooster is enabled only here and in level 179. ChocolateBlockerBooster is not
        // named.
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // numberOfCandies is 7, and the settings are a fresh LevelSettings with no candy order
        // attached.
        gameController.SetLevelSettings(
            /*row=*/9, /*column=*/9, /*numberOfCandies=*/7, /*tiles=*/tiles, 
            /*strife=*/strife, /*level_settings=*/new LevelSettings());
	}
	
	// ------------------------------------------------------------------//
	#endregion
}
