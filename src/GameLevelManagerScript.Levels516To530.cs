/*
 * Configures eight levels, each in its own loader, by one fixed sequence: build a 9x9 grid of
 * object codes and a 9x9 grid of indicator codes (several codes per cell joined with "|"), append
 * victory conditions and three star thresholds to VictoryConditionManager, set booster states on
 * BoosterManager, and finally pass both grids and a LevelSettings to
 * gameController.SetLevelSettings. The nested LevelSettings class carries optional per-level
 * extras. Only LoadLevel_530 fills one in, storing its candy-order condition; the rest pass
 * defaults. Besides gameController the loaders read no fields, and each ends with the
 * SetLevelSettings call.
 */
using UnityEngine;

/// <summary>
/// Class that implements level loading and levels-bank. 
/// </summary>
public partial class GameLevelManagerScript : MonoBehaviour
{
	/// <summary>
	/// Holds special level settings.
	/// </summary>
	public class LevelSettings
	{
		/// <summary>
		/// Maximum coil candies in the field when the level is started.
		/// </summary>
		public int maxCountOfCoilCandiesInTheField = 0;

		/// <summary>
		/// The produce coil candies?
		/// </summary>
		public bool produceCoilCandies = false;

		/// <summary>
		/// The maximum count of bomb candies in the field when the level is started.
		/// </summary>
		public int maxCountOfBombCandiesInTheField = 0;

		/// <summary>
		/// The produce bomb candies?
		/// </summary>
		public bool produceBombCandies = false;

		/// <summary>
		/// The bomb timer initial value.
		/// </summary>
		public int bombTimerInitialValue = 99;

		/// <summary>  
		/// Candy order victory condition.
		/// </summary>
		public CandyOrderVictoryCondition CandyOrderCondition = null;

		/// <summary>
		/// The produce mystery candies?
		/// </summary>
		public bool produceMysteryCandies = false;

		/// <summary>
		/// The chance to produce mystery candy?
		/// </summary>
		public int chanceToProduceMysteryCandy = 0;

		/// <summary>
		/// The number of turns to produce bomb.
		/// </summary>
		public int turnsToProduceBomb = 0;

		/// <summary>
		///  The number of turns to produce mystery candy.
		/// </summary>
		public int turnsToProduceMysteryCandy = 0;
	}

	// Init on mystery candies
	public void LoadLevel_528() 
	{
		
		
		// Код поля, для каждой ячейки поля указываем код объекта.
		const string CRn = "Rn";
		// The first index is the row and the second the column, so the first brace row is row 0. A
		// C# rectangular array literal must give every row the same length, so any edit has to
		// keep nine entries per row or the file will not compile. CRn fills every cell that has no
		// specific code; here the "Cc" cells mirror left to right around column 4, which holds
		// "SVRn" in row 1 and "SHRn" in row 7.
		string[,] sourceCodes = 
		{
			{ CRn, CRn, CRn, CRn, CRn, "Ch", CRn, CRn, "Ch"},
			{ CRn, CRn, CRn, CRn, "SVRn", CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn},
			{ CRn, "Cc", CRn, CRn, CRn, CRn, CRn, "Cc", CRn},
			{ "Cc", CRn, "Cc", CRn, CRn, CRn, "Cc", CRn, "Cc"},
			{ CRn, "Cc", CRn, CRn, CRn, CRn, CRn, "Cc", CRn},
			{ CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, "SHRn", CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};
		
		// Код индикаторов, для каждой ячейки поля указываем требуемые индикаторы. 
		
		string[,] indicatorCodes = 
		{
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
			{ "act", "act", "sto", "act", "mar", "act", "zf5", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "sto", "act", "zf5", "act", "act", "act" },
			{ "act", "act", "act", "act", "sts|chs", "act", "act", "act", "act" },
			{ "act", "act", "act", "zf5", "act", "sto", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "zf5", "act", "mar", "act", "sto", "act", "act" },
			{ "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt" }
		

};

		// Conditions accumulate on VictoryConditionManager in call order; every loader in this
		// file adds a MovesVictoryCondition, a ScoresVictoryCondition and a BombVictoryCondition,
		// and this one pairs them with a CherryVictoryCondition.
		VictoryConditionManager.AddVictoryCondition( new CherryVictoryCondition( 4, 2 ) );
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition( 30 ) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition( 40000 ) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		// Thresholds rise in order, and the first one equals the ScoresVictoryCondition target,
		// here 40000; every loader in this file keeps that match, so the two values change
		// together.
		VictoryConditionManager.SetStarsCondidion( 40000, 65000, 90000 );
		
		
		// Other (new) victory conditions directly added to the VictoryConditionManager					    
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		
		// Each loader sets the same seven boosters, enabling six and disabling Add5SecondBooster;
		// LoadLevel_530 additionally enables ChocolateBlockerBooster. Boosters not named in these
		// calls are not touched by the loader.
		BoosterManager.SetBoosterState( Add5MovesBooster.ClassName, true );
		BoosterManager.SetBoosterState( DestroyCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( FreeMoveCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState( StartWithChocolateCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( StartWithStripedAndWrapedCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( Add5SecondBooster.ClassName, false );

		// Called last, after the conditions and boosters above are registered. The first two
		// arguments are both 9, matching the 9x9 literals passed alongside, so resizing a board
		// means changing the literals and these values together. A new LevelSettings carries its
		// defaults: no coil, bomb or mystery candy production, all counts and turn values 0, bomb
		// timer 99 and a null CandyOrderCondition.
		gameController.SetLevelSettings(9, 9, 6, sourceCodes, indicatorCodes,
                                       new LevelSettings());
	}	
    // Init on jelly fish
	public void LoadLevel_526() 
	{
		
		
		// Код поля, для каждой ячейки поля указываем код объекта.
		const string CRn = "Rn";
		// Four "JF_Rn" cells sit at the midpoints of the edges: rows 0 and 8 at column 4, and row
		// 4 at columns 0 and 8; every other cell is CRn.
		string[,] sourceCodes = 
		{
		    { CRn, CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ "JF_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "JF_Rn"},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, CRn }
		};
		
		// Код индикаторов, для каждой ячейки поля указываем требуемые индикаторы. 
		
		string[,] indicatorCodes = 
		{
			{ "dje|spp", "dje|spp", "pri|dje|spp", "act|spp", "mar|spp", "act|spp", "pri|dje|spp", "dje|spp", "dje|spp"  },
			{ "dje", "pri|dje", "sto", "act", "act", "act", "sto", "pri|dje", "dje"  },
			{ "pri|dje", "sto", "act", "act", "act", "act", "act", "sto", "pri|dje"  },
			{ "sto", "act", "act", "act", "act", "act", "act", "act", "sto"  },
			{ "mar", "act", "act", "act", "act", "act", "act", "act", "mar"  },
			{ "sto", "act", "act", "act", "act", "act", "act", "act", "sto"  },
			{ "pri|dje", "sto", "act", "act", "act", "act", "act", "sto", "pri|dje"  },
			{ "dje", "pri|dje", "sto", "act", "act", "act", "sto", "pri|dje", "dje"  },
			{ "dje", "dje", "pri|dje", "sto", "mar", "sto", "pri|dje", "dje", "dje"  }
		};
		
		// A JellyVictoryCondition takes the place of the cherry condition used elsewhere; the
		// three loaders that register it (526, 521, 529) are also the only ones whose indicator
		// grids contain "dje" codes.
		VictoryConditionManager.AddVictoryCondition( new JellyVictoryCondition() );
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition( 35 ) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition( 50000 ) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		VictoryConditionManager.SetStarsCondidion( 50000, 70000, 90000 );
		
		BoosterManager.SetBoosterState( Add5MovesBooster.ClassName, true );
		BoosterManager.SetBoosterState( DestroyCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( FreeMoveCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState( StartWithChocolateCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( StartWithStripedAndWrapedCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( Add5SecondBooster.ClassName, false );

		gameController.SetLevelSettings(9, 9, 6, sourceCodes, indicatorCodes,  
                                        new LevelSettings());
    }

    // Init on garlands - wave 1
	public void LoadLevel_516()
	{
		
		
		// Код поля, для каждой ячейки поля указываем код объекта.
		const string CRn = "Rn";
		// Row 0 holds three "BB_10_Rn" cells (columns 1, 5, 7) and a "Ch" at column 3; all other
		// rows are CRn. In the indicator grid those same four columns of row 0 carry
		// "act|spp|can_ofbd_3_100_1_10", the even columns of row 0 are "sto", and row 1 places
		// "zf3" under each of the four.
		string[,] sourceCodes = 
		{
		    { CRn, "BB_10_Rn", CRn, "Ch", CRn, "BB_10_Rn", CRn, "BB_10_Rn", CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};
		
		// Код индикаторов, для каждой ячейки поля указываем требуемые индикаторы. 
		
		string[,] indicatorCodes = 
		{
		    { "sto", "act|spp|can_ofbd_3_100_1_10", "sto", "act|spp|can_ofbd_3_100_1_10", "sto", "act|spp|can_ofbd_3_100_1_10", "sto", "act|spp|can_ofbd_3_100_1_10", "sto"  },
			{ "sto", "zf3", "act", "zf3", "act", "zf3", "act", "zf3", "sto" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"  },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"  },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"  },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"  },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"  },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt" }
		};
		
		// CherryVictoryCondition(5, 2) with 30 moves; the 60000 score target is also the first
		// star threshold set just below.
		VictoryConditionManager.AddVictoryCondition( new CherryVictoryCondition( 5, 2 ) );
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition( 30 ) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition( 60000 ) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		VictoryConditionManager.SetStarsCondidion( 60000, 120000, 150000 );
		
		
		// Other (new) victory conditions directly added to the VictoryConditionManager					    
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		
		
		BoosterManager.SetBoosterState( Add5MovesBooster.ClassName, true );
		BoosterManager.SetBoosterState( DestroyCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( FreeMoveCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState( StartWithChocolateCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( StartWithStripedAndWrapedCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( Add5SecondBooster.ClassName, false );

		gameController.SetLevelSettings(9, 9, 6, sourceCodes, indicatorCodes,  
                                         new LevelSettings());
	}

    // Init w/ garlands - wave 2
    public void LoadLevel_521()
    {
		
		
        // Код поля, для каждой ячейки поля указываем код объекта.
        const string CRn = "Rn";
        // "Cc" cells run along the anti-diagonal from row 0 column 8 to row 8 column 0 and fill
        // the rest of column 8 and row 8, leaving "BB_20_Rn" alone in the bottom-right corner. The
        // indicator grid follows that frame with "dje" down column 8 and across row 8, whose
        // corner cell is plain "act".
        string[,] sourceCodes = 
		{
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc"},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc", "Cc"},
			{ CRn, CRn, CRn, CRn, CRn, CRn, "Cc", CRn, "Cc"},
			{ CRn, CRn, CRn, CRn, CRn, "Cc", CRn, CRn, "Cc"},
			{ CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, "Cc"},
			{ CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn, "Cc"},
			{ CRn, CRn, "Cc", CRn, CRn, CRn, CRn, CRn, "Cc"},
			{ CRn, "Cc", CRn, CRn, CRn, CRn, CRn, CRn, "Cc"},
			{ "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "BB_20_Rn" }
		};
		
        // Код индикаторов, для каждой ячейки поля указываем требуемые индикаторы. 
		
        string[,] indicatorCodes = 
		{
			{ "sts|chs", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "dje|spp" },
			{ "pri|dje", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "dje", "dje" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "dje" },
			{ "pri|dje", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "act", "pri|dje", "pri|dje", "dje" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "dje" },
			{ "pri|dje", "pri|dje", "pri|dje", "dje", "pri", "pri|dje", "pri|dje", "pri|dje", "dje" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "dje" },
			{ "pri|dje", "act", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "dje" },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "act" }
		};
		
        // Jelly goal on the frame-shaped layout above, with 35 moves and a 100000 score target
        // that again doubles as the first star threshold.
        VictoryConditionManager.AddVictoryCondition( new JellyVictoryCondition() );
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition( 35 ) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition( 100000 ) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		// Thresholds step by 50000: 100000, 150000, 200000.
		VictoryConditionManager.SetStarsCondidion( 100000, 150000, 200000 );
		
		
		BoosterManager.SetBoosterState( Add5MovesBooster.ClassName, true );
		BoosterManager.SetBoosterState( DestroyCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( FreeMoveCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState( StartWithChocolateCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( StartWithStripedAndWrapedCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( Add5SecondBooster.ClassName, false );
		
		gameController.SetLevelSettings(9, 9, 6, sourceCodes, indicatorCodes,
                                        new LevelSettings());    
	}
    // Sweets #2
	public void LoadLevel_519() 
	{
		
		
		// Код поля, для каждой ячейки поля указываем код объекта.
		const string CRn = "Rn";
		// Four "HC_Rn" cells form a plus around "MCP" at the centre cell, row 4 column 4. The
		// matching indicator cells are "sto" on the four diagonals around it, "mar" down column 4,
		// and "mar|can_b_0_100_6" on the plus's left and right arms.
		string[,] sourceCodes = 
		{
		    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, "HC_Rn", CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, "HC_Rn", "MCP", "HC_Rn", CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, "HC_Rn", CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};
		
		// Код индикаторов, для каждой ячейки поля указываем требуемые индикаторы. 
		
		string[,] indicatorCodes = 
		{
		    { "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"  },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "sto", "mar", "sto", "act", "act", "act"  },
			{ "act", "act", "act", "mar|can_b_0_100_6", "mar", "mar|can_b_0_100_6", "act", "act", "act"  },
			{ "act", "act", "act", "sto", "mar", "sto", "act", "act", "act"  },
			{ "zf3", "zf3", "zf3", "zf3|can_d_0_100", "zf3", "zf3|can_d_0_100", "zf3", "zf3", "zf3"  },
			{ "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2" },
			{ "zf3|dmt", "zf3|dmt", "zf3|dmt", "zf3|dmt", "zf3|dmt", "zf3|dmt", "zf3|dmt", "zf3|dmt", "zf3|dmt" }
		};
		
		
		// CherryVictoryCondition(2, 1) with 40 moves, the loosest limit in this file; the bottom
		// three indicator rows are all "zf3" or "zf2" codes, unlike the mostly "act" rows above.
		VictoryConditionManager.AddVictoryCondition( new CherryVictoryCondition( 2, 1 ) );
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition( 40 ) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition( 30000 ) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		VictoryConditionManager.SetStarsCondidion( 30000, 80000, 130000 );
		
		
		// Other (new) victory conditions directly added to the VictoryConditionManager					    
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		
		
		BoosterManager.SetBoosterState( Add5MovesBooster.ClassName, true );
		BoosterManager.SetBoosterState( DestroyCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( FreeMoveCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( BombChillerBooster.ClassName, true );
		BoosterManager.SetBoosterState( StartWithChocolateCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( StartWithStripedAndWrapedCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( Add5SecondBooster.ClassName, false );

		gameController.SetLevelSettings(9, 9, 6, sourceCodes, indicatorCodes,
                                        new LevelSettings());
	}
    // Sweets #1
	public void LoadLevel_517() 
	{
		
		
		// Код поля, для каждой ячейки поля указываем код объекта.
		const string CRn = "Rn";
		// Mirrored left to right: "Ch" in both top corners, "HC_Rn" in rows 1 and 2 of both edge
		// columns, and "MC_Rn" in both bottom corners. The indicator grid mirrors as well: each
		// left-side "tlp_" or "tac_" code has a right-side twin with the same first number and a
		// second number equal to 8 minus the left one, for example "tlp_5_1" at column 1 and
		// "tlp_5_7" at column 7, or "tlp_2_0" with "tlp_2_8".
		string[,] sourceCodes = 
		{
			{ "Ch", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Ch"},
			{ "HC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "HC_Rn"},
			{ "HC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "HC_Rn"},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ "MC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MC_Rn" }
		};
		
		// Код индикаторов, для каждой ячейки поля указываем требуемые индикаторы. 
		
		string[,] indicatorCodes = 
		{
		    { "act|spp", "act|tlp_5_1|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|tlp_5_7|spp", "act|spp"  },
			{ "act", "sto", "act", "act", "act", "act", "act", "sto", "act" },
			{ "act|tlp_2_0", "sto", "act", "act", "act", "act", "act", "sto", "act|tlp_2_8" },
			{ "sto", "act|tac_8_1", "act", "act", "act", "act", "act", "act|tac_8_7", "sto"  },
			{ "sto", "act", "act", "act", "act", "act", "act", "act", "sto"  },
			{ "sto", "act|tlp_0_1", "act", "act", "act", "act", "act", "act|tlp_0_7", "sto"  },
			{ "zf2|tac_6_0", "sto", "act", "act", "act", "act", "act", "sto", "zf2|tac_6_8"  },
			{ "zf2", "sto", "act", "act", "act", "act", "act", "sto", "zf2" },
			{ "act|dmt", "zf2|tac_3_1|dmt", "sto", "act|dmt", "act|dmt", "act|dmt", "sto", "zf2|tac_3_7|dmt", "act|dmt" }
		

};
		
		
		// CherryVictoryCondition(2, 2) over 30 moves; the thresholds set below are the closest
		// together in this file, 30000, 40000 and 50000.
		VictoryConditionManager.AddVictoryCondition( new CherryVictoryCondition( 2, 2 ) );
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition( 30 ) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition( 30000 ) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		VictoryConditionManager.SetStarsCondidion( 30000, 40000, 50000 );
		
		
		// Other (new) victory conditions directly added to the VictoryConditionManager					    
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		
		
		BoosterManager.SetBoosterState( Add5MovesBooster.ClassName, true );
		BoosterManager.SetBoosterState( DestroyCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( FreeMoveCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( BombChillerBooster.ClassName, true );
		BoosterManager.SetBoosterState( StartWithChocolateCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( StartWithStripedAndWrapedCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( Add5SecondBooster.ClassName, false );

		gameController.SetLevelSettings(9, 9, 6, sourceCodes, indicatorCodes,
                                        new LevelSettings());
	}
	// candy order
	public void LoadLevel_530() 
	{
		
		
		// Код поля, для каждой ячейки поля указываем код объекта.
		const string CRn = "Rn";
		// Every cell is CRn, so this level's layout comes only from the indicator grid: row 0 is
		// all "act|spp", the centre cell carries "act|can_ofbac_2_2_6" under a "sto" in row 3, and
		// the lower rows alternate "zf3", "zf4" and "zf5" codes with "act".
		string[,] sourceCodes = 
		{
		    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn   },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn   },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn  },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn  },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn  },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn  }
		};
		
		// Код индикаторов, для каждой ячейки поля указываем требуемые индикаторы. 
		
		string[,] indicatorCodes = 
		{
		    { "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"  },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"  },
			{ "act", "act", "act", "act", "sto", "act", "act", "act", "act"   },
			{ "act", "act", "act", "zf3", "act|can_ofbac_2_2_6", "zf3", "act", "act", "act"  },
			{ "act", "act", "zf3", "act", "zf3", "act", "zf3", "act", "act"  },
			{ "act", "zf3", "act", "zf3", "act", "zf3", "act", "zf3", "act"  },
			{ "zf4", "act", "zf4", "act", "zf4", "act", "zf4", "act", "zf4" },
			{ "act", "zf5", "act", "zf5", "act", "zf5", "act", "zf5", "act" }
		};
		
		// No cherry or jelly condition here; alongside the moves, score and bomb conditions, the
		// goal is the CandyOrderVictoryCondition assembled below.
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition( 35 ) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition( 50000 ) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		VictoryConditionManager.SetStarsCondidion( 50000, 110000, 170000 );
		
		// Candy Order VC
		CandyOrderVictoryCondition candyOrderVC = new CandyOrderVictoryCondition();
		// The order is built up before registration: each AddCandyOrderElement call appends one
		// element made of a CandyOrderType and a count, here 2 MegaCandy, then 100 BlueCandy and
		// 100 RedCandy.
		candyOrderVC.AddCandyOrderElement( 
            new CandyOrderVictoryCondition.CandyOrderElement(
                CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy,
                2 ) );
		candyOrderVC.AddCandyOrderElement( 
            new CandyOrderVictoryCondition.CandyOrderElement(
                CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy,
                100 ) );
		candyOrderVC.AddCandyOrderElement( 
            new CandyOrderVictoryCondition.CandyOrderElement(
                CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.RedCandy,
                100 ) );
		// The same candyOrderVC object is registered here and stored in LevelSettings further
		// down; as a reference type it is one shared instance for both the manager and
		// gameController, and all three elements are added before either hand-off.
		VictoryConditionManager.AddVictoryCondition( candyOrderVC );
		
		
		BoosterManager.SetBoosterState( Add5MovesBooster.ClassName, true );
		BoosterManager.SetBoosterState( DestroyCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( FreeMoveCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState( StartWithChocolateCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( StartWithStripedAndWrapedCandyBooster.ClassName, true );
		// Only this loader turns ChocolateBlockerBooster on.
		BoosterManager.SetBoosterState( ChocolateBlockerBooster.ClassName, true );
		BoosterManager.SetBoosterState( Add5SecondBooster.ClassName, false );
		
		
				
		
		// The only loader here that passes a non-default LevelSettings; only CandyOrderCondition
		// is set, so the coil, bomb and mystery options keep their defaults and the bomb timer
		// stays 99.
		LevelSettings ls = new LevelSettings( );
		ls.CandyOrderCondition = candyOrderVC;
		gameController.SetLevelSettings(9, 9, 6, sourceCodes, indicatorCodes,
                                        ls ); // don't forget to setup candy order victory condition
	}
    // Init on Jelly Fish #2
	public void LoadLevel_529() 
	{
		
		
		// Код поля, для каждой ячейки поля указываем код объекта.
		const string CRn = "Rn";
		// Three "JF_Rn" cells sit in row 0 at columns 0, 4 and 8, and the indicator cells at those
		// positions all carry "mar|spp|can_ofbac_5_1_9". Below row 0 the indicator grid is almost
		// all "dje", and its "tlp_" and "tac_" codes pair across columns 2 and 6 (tlp_6_2 with
		// tlp_6_6, tac_8_2 with tac_8_6).
		string[,] sourceCodes = 
		{
			 {"JF_Rn", CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, "JF_Rn"},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		
		// Код индикаторов, для каждой ячейки поля указываем требуемые индикаторы. 
		
		string[,] indicatorCodes = 
		{
		    { "mar|spp|can_ofbac_5_1_9", "sto", "zf2|dje|tlp_6_2|spp", "sto", "mar|spp|can_ofbac_5_1_9", "sto", "zf2|dje|spp|tlp_6_6", "sto", "mar|spp|can_ofbac_5_1_9"  },
			{ "dje", "dje|spp", "sto", "dje|spp", "sts|chs", "dje|spp", "sto", "dje|spp", "dje" },
			{ "dje", "dje", "dje|tac_8_2", "dje", "dje", "dje", "dje|tac_8_6", "dje", "dje" },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"  },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"  },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"  },
			{ "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"  },
			{ "sto", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "sto"  },
			{ "zf2|dje", "sto", "dje", "sto", "dje", "sto", "dje", "sto", "zf2|dje" }
		};
		
		
		// Jelly goal with 33 moves and the highest score target in this file, 150000, which
		// SetStarsCondidion repeats as its first threshold.
		VictoryConditionManager.AddVictoryCondition( new JellyVictoryCondition() );
		VictoryConditionManager.AddVictoryCondition( new MovesVictoryCondition( 33 ) );
		VictoryConditionManager.AddVictoryCondition( new ScoresVictoryCondition( 150000 ) );
		VictoryConditionManager.AddVictoryCondition( new BombVictoryCondition() );
		VictoryConditionManager.SetStarsCondidion( 150000, 240000, 300000 );
		
		BoosterManager.SetBoosterState( Add5MovesBooster.ClassName, true );
		BoosterManager.SetBoosterState( DestroyCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( FreeMoveCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState( StartWithChocolateCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( StartWithStripedAndWrapedCandyBooster.ClassName, true );
		BoosterManager.SetBoosterState( Add5SecondBooster.ClassName, false );

		// Default LevelSettings, as in every loader except LoadLevel_530.
		gameController.SetLevelSettings( 9, 9, 6, sourceCodes, indicatorCodes,
                                         new LevelSettings()
                                         );
	}
}
