/*
 * Loads levels 40 through 51, 55 and 57, one method per level, into the partial
 * GameLevelManagerScript class. Each loader builds a 9 by 9 grid of pipe-joined tile tokens, and
 * some also build a second grid of CRn and "Co" entries. It then registers its goals and three
 * star thresholds on VictoryConditionManager, sets six boosters on or off through BoosterManager,
 * and passes the grids to gameController.SetLevelSettings. The loaders return nothing and keep
 * only locals, so the level lives on only in those managers and in gameController. Each loader
 * creates its own LevelSettings and shares no fields with the others here.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {
	/// <summary>
	/// Builds level 40 from a tile grid and a gum field filled only with CRn, with 35 moves plus a
	/// score goal and a jelly goal. The ScoresVictoryCondition amount matches the first star
	/// threshold in every loader in this file (10000 and 10000 here). To keep that pairing, change
	/// both values together.
	/// </summary>
	public void LoadLevel_40()
	{ 
		// Each row of a C# rectangular array literal must hold exactly nine entries. A row with
		// eight or ten entries fails to compile rather than leaving a gap. The two middle rows
		// alternate pri and zef|dje, shifted one column from each other, and the bottom row is zef
		// with zef|dje in columns 3 and 7.
		string [,] _tiles = {
			{"act|spp",	"act|spp",	"act|spp",	"act|spp",	"act|spp",	"act|spp",	"act|spp",	"act|spp",	"act|spp",}, //r-9
			{"act",		"act",		"act",		"act",		"act",		"act",		"act",		"act",		"act",		},	
			{"act",		"act",		"act",		"act",		"act",		"act",		"act",		"act",		"act",		},	
			{"act",		"act",		"act",		"act",		"act",		"act",		"act",		"act",		"act",		},	
			{"act",		"act",		"act",		"act",		"act",		"act",		"act",		"act",		"act",		},
			{"pri",		"zef|dje",	"pri",		"zef|dje",	"pri",		"zef|dje",	"pri",		"zef|dje",	"pri",		},
			{"zef|dje",	"pri",		"zef|dje",	"pri",		"zef|dje",	"pri",		"zef|dje",	"pri",		"zef|dje",	},
			{"act",		"act",		"act",		"act",		"act",		"act",		"act",		"act",		"act",		},
			{"zef",		"zef",		"zef|dje",	"zef",		"zef",		"zef",		"zef|dje",	"zef",		"zef",		},//r-1
		//   c-1			c-2			c-3			c-4			c-5			c-6			c-7			c-8			c-9
		};
		
		// Same nine by nine shape as _tiles, with CRn in all 81 cells. Levels 41 to 50 pass null
		// in this argument position instead of a gum grid.
		string [,] _gum_field = {
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		}, //r-9
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},	
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},	
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},	
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},//r-1
		//   c-1		c-2			c-3			c-4			c-5			c-6			c-7			c-8			c-9
		};
		
		// Registers a limit of 35 moves. Together with the two AddVictoryCondition calls below and
		// SetStarsCondidion, it gives the full goal set held by VictoryConditionManager for this
		// level.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		// Three rising values, 10000, 20000 and 30000. The first equals the ScoresVictoryCondition
		// amount on the next line.
		VictoryConditionManager.SetStarsCondidion(10000, 20000, 30000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		// JellyVictoryCondition is added in exactly the loaders whose tile grid holds dje or jel
		// tokens. Here those are the two alternating rows and columns 3 and 7 of the bottom row.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
		// Each booster is identified by its ClassName string. Five are switched on, and
		// Add5SecondBooster is switched off on the last call.
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		// Add5SecondBooster is off in every loader here except level 48, which turns it on and
		// turns Add5MovesBooster off.
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// The first two arguments, 9 and 9, match the nine rows and nine columns of both arrays.
		// The third argument is 7 in most loaders and 6 in levels 41, 45, 48 and 49.
		gameController.SetLevelSettings(9, 9, 7, _gum_field, _tiles, new LevelSettings());
	}
	
	/// <summary>
	/// Builds level 41 with no gum grid, 40 moves, and a first star threshold of 140000, the
	/// highest starting threshold in this file.
	/// </summary>
	public void LoadLevel_41 ()
	{
		// Columns 1 and 9 are jel from top to bottom and every other non-pas cell carries dje,
		// which puts a dje or jel token in every cell outside the pas block. A 3 by 3 block of pas
		// sits in columns 4 to 6, with pri|dje above it and on both sides and plain dje below.
		string [,] _tiles = {
			{"jel|spp",	"dje|spp",	"dje|spp",		"dje|spp",		"dje|spp",		"dje|spp",		"dje|spp",		"dje|spp",		"jel|spp",	}, //r-9
			{"jel",		"dje",		"dje",			"dje",			"dje",			"dje",			"dje",			"dje",			"jel",		},	
			{"jel",		"dje",		"pri|dje",		"pri|dje",	"pri|dje",	"pri|dje",	"pri|dje",	"dje",			"jel",				},	
			{"jel",		"dje",		"pri|dje",		"pas",			"pas",			"pas",			"pri|dje",	"dje",			"jel",				},	
			{"jel",		"dje",		"pri|dje",		"pas",			"pas",			"pas",			"pri|dje",	"dje",			"jel",				},
			{"jel",		"dje",		"pri|dje",		"pas",			"pas",			"pas",			"pri|dje",	"dje",			"jel",				},
			{"jel",		"dje",		"pri|dje",		"dje",			"dje",			"dje",			"pri|dje",	"dje",			"jel",				},
			{"jel",	"dje",		"dje",			"dje",			"dje",			"dje",			"dje",			"dje",			"jel",				},
			{"jel",	"dje",		"dje",			"dje",			"dje",			"dje",			"dje",			"dje",			"jel",				},//r-1
		//   c-1		c-2			c-3			c-4			c-5			c-6			c-7			c-8			c-9
		};
		
		// A limit of 40 moves, the same as levels 43, 48 and 55.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		// Star values 140000, 175000 and 250000. The first is reused as the score goal on the next
		// line.
		VictoryConditionManager.SetStarsCondidion(140000, 175000, 250000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(140000));
		// Matches the dje and jel tokens that cover the grid outside the pas block.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);	
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// Passes null where level 40 passed its gum field, and 6 as the third argument.
		gameController.SetLevelSettings(9, 9, 6, null, _tiles, new LevelSettings());
	}
	
	/// <summary>
	/// Builds level 42, one of three cherry levels here (with 47 and 49). Those three are exactly
	/// the loaders whose bottom row carries dmt in all nine cells and whose grids hold no dje or
	/// jel. They add CherryVictoryCondition where the others add JellyVictoryCondition.
	/// </summary>
	public void LoadLevel_42 ()
	{
		// A full row of pri crosses the board third from the bottom. zef occupies columns 3, 4, 6
		// and 7 in the two rows above it and the two rows below it, which leaves columns 1, 2, 5,
		// 8 and 9 as act there.
		string [,] _tiles = {
			{"act|spp",	"act|spp",	"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		}, //r-9
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},	
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},	
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},	
			{"act",		"act",		"zef",			"zef",			"act",			"zef",			"zef",			"act",			"act",			},
			{"act",		"act",		"zef",			"zef",			"act",			"zef",			"zef",			"act",			"act",			},
			{"pri",		"pri",		"pri",			"pri",		"pri",		"pri",			"pri",		"pri",		"pri",		},
			{"act",		"act",		"zef",			"zef",			"act",			"zef",			"zef",			"act",			"act",			},
			{"act|dmt",	"act|dmt",	"zef|dmt",		"zef|dmt",		"act|dmt",		"zef|dmt",		"zef|dmt",		"act|dmt",		"act|dmt"		 },//r-1
		//   c-1		c-2			c-3			c-4			c-5			c-6			c-7			c-8			c-9
		};
		
		// A limit of 35 moves, with star values 20000, 35000 and 65000 on the next line.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		VictoryConditionManager.SetStarsCondidion(20000, 35000, 65000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		// The two numbers are 2 and 1 here, 4 and 2 in level 47, and 3 and 1 in level 49. Their
		// meaning is defined by CherryVictoryCondition.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2, 1));
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 7, null, _tiles, new LevelSettings());
	}
	
	/// <summary>
	/// Builds level 43 with 40 moves, a 20000 score goal and jelly, on a grid with no zef, pas or
	/// gum grid.
	/// </summary>
	public void LoadLevel_43 ()
	{
		// pri|dje forms four corner wedges that are three cells wide at the rows next to the edge
		// and one cell wide two rows further in. The wedges mirror left to right, and top to
		// bottom around the middle row, which is all act. Columns 1 and 9 stay act in every row.
		string [,] _tiles = {
			{"act|spp",	"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",			"act|spp", "act|spp", 	}, //r-9
			{"act",		"pri|dje",	"pri|dje",	"pri|dje",	"act",			"pri|dje",	"pri|dje",		"pri|dje",		"act",			},	
			{"act",		"pri|dje",		"pri|dje",	"act",			"act",			"act",			"pri|dje",	"pri|dje",	"act",			},	
			{"act",		"pri|dje",	"act",			"act",			"act",			"act",			"act",			"pri|dje",	"act",			},	
			{"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			"act",			},
			{"act",		"pri|dje", 	"act",			"act",			"act",			"act",			"act",			"pri|dje",	"act",			},
			{"act",		"pri|dje",		"pri|dje",	"act",			"act",			"act",			"pri|dje",	"pri|dje",	"act",			},
			{"act",		"pri|dje",	"pri|dje",	"pri|dje",	"act",			"pri|dje",	"pri|dje",	"pri|dje",	"act",			},
			{"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act", 		"act",		 },//r-1
		//   c-1		c-2			c-3			c-4			c-5			c-6			c-7			c-8			c-9
		};
		
		// Star values on the next line are 20000, 30000 and 40000. The first of these repeats as
		// the score goal.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.SetStarsCondidion(20000, 30000, 40000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 7, null, _tiles, new LevelSettings());
	}
	
	/// <summary>
	/// Builds level 44 with 45 moves and jelly, with star values 45000, 80000 and 130000.
	/// </summary>
	public void LoadLevel_44 ()
	{
		// A cell can join three tokens, as "zef|dje|spp" in the top corners does. Each corner
		// holds three zef|dje cells in an L shape. A 5 by 3 block of pri|dje fills columns 4 to 6
		// in the third through seventh rows.
		string [,] _tiles = {
			{"zef|dje|spp",	"zef|dje|spp",	"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		"zef|dje|spp",	"zef|dje|spp",			}, //r-9
			{"zef|dje",		"act",		"act",				"act",			"act",			"act",			"act",			"act",			"zef|dje",			},	
			{"act",		"act",			"act",				"pri|dje", "pri|dje", "pri|dje",			"act",			"act",			"act",			},	
			{"act",		"act",			"act",				"pri|dje", "pri|dje", "pri|dje",			"act",			"act",			"act",			},	
			{"act",		"act",			"act",				"pri|dje", "pri|dje", "pri|dje",			"act",			"act",			"act",			},
			{"act",		"act",			"act",				"pri|dje", "pri|dje", "pri|dje",			"act",			"act",			"act",			},
			{"act",		"act",			"act",				"pri|dje", "pri|dje", "pri|dje",			"act",			"act",			"act",			},
			{"zef|dje",	"act",			"act",				"act",			"act",			"act",			"act",			"act",			"zef|dje",			},
			{"zef|dje",	"zef|dje",		"act",				"act",			"act",			"act",			"act",			"zef|dje",			"zef|dje",			},//r-1
		//   c-1		c-2			c-3			c-4			c-5			c-6			c-7			c-8			c-9
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.SetStarsCondidion(45000, 80000, 130000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(45000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 7, null, _tiles, new LevelSettings());
	}
	
	/// <summary>
	/// Builds level 45, whose 22-move limit is the lowest in this file.
	/// </summary>
	public void LoadLevel_45 ()
	{
		// A 5 by 5 ring of pri|jel in columns 3 to 7 surrounds a 3 by 3 core of zef|dje. A single
		// zef cell sits just outside the middle of each side of the ring: above, below, left and
		// right.
		string [,] _tiles = {
			{"act|spp",	"act|spp",	"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		}, //r-9
			{"act",		"act",			"act",			"act",			"zef",			"act",			"act",			"act",			"act",			},
			{"act",		"act",		"pri|jel", "pri|jel", "pri|jel", "pri|jel", "pri|jel", "act",			"act",			},
			{"act",		"act",		"pri|jel", "zef|dje", "zef|dje", "zef|dje", "pri|jel", "act",			"act",			},
			{"act",		"zef",		"pri|jel", "zef|dje", "zef|dje", "zef|dje", "pri|jel", "zef",			"act",			},
			{"act",		"act",		"pri|jel", "zef|dje", "zef|dje", "zef|dje", "pri|jel", "act",			"act",			},
			{"act",		"act",		"pri|jel", "pri|jel", "pri|jel", "pri|jel", "pri|jel", 		"act",			"act",			},
			{"act",		"act",			"act",			"act",			"zef",			"act",			"act",			"act",			"act",			},
			{"act",		"act",			"act",			"act",			"act",						"act",			"act",			"act",			"act",			},//r-1
		
		//   c-1		c-2			c-3			c-4			c-5			c-6			c-7			c-8			c-9
		};
		
		// Star values 30000, 60000 and 80000 follow. The score goal again equals the first.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(22));
		VictoryConditionManager.SetStarsCondidion(30000, 60000, 80000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// Third argument 6, as in levels 41, 48 and 49.
		gameController.SetLevelSettings(9, 9, 6, null, _tiles, new LevelSettings());
	}
	
	/// <summary>
	/// Builds level 46 with 45 moves, jelly, and a first star value of 33000, which also serves as
	/// the score goal.
	/// </summary>
	public void LoadLevel_46 ()
	{
		// zef|dje sits in all four corners, and the top two also carry spp. The centre is a 7 by 5
		// diamond-like patch of zef|dje and pri|dje. Its second and fourth rows alternate the two
		// tokens, and its middle row runs pri|dje from column 3 to column 7.
		string [,] _tiles = {
			{"zef|dje|spp",	"act|spp",	"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",			"act|spp", "zef|dje|spp", 	}, //r-9
			{"act",				"act",			"act",			"act",			"act",			"act",			"act",			"act",			"act",			},	
			{"act",				"act",		"zef|dje",	"pri|dje", "pri|dje", "pri|dje",	"zef|dje",	"act",			"act",			},
			{"act",				"zef|dje", "pri|dje", "zef|dje", "pri|dje", "zef|dje", "pri|dje", "zef|dje",	"act",			},
			{"act",				"zef|dje", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "zef|dje",	"act",			},
			{"act",				"zef|dje", "pri|dje", "zef|dje", "pri|dje", "zef|dje", "pri|dje", "zef|dje", "act",			},
			{"act",				"act",			"zef|dje", "pri|dje", "pri|dje", "pri|dje", "zef|dje",			"act",			"act",			},
			{"act",				"act",			"act",			"act",			"act",			"act",			"act",			"act",			"act",			},
			{"zef|dje",			"act",			"act",			"act",			"act",			"act",			"act",			"act",			"zef|dje",			},//r-1
		
		//   c-1			c-2			c-3			c-4			c-5			c-6			c-7			c-8			c-9
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.SetStarsCondidion(33000, 160000, 200000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(33000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 7, null, _tiles, new LevelSettings());
	}
	
	/// <summary>
	/// Builds level 47, a cherry level with 45 moves and star values 30000, 50000 and 70000.
	/// </summary>
	public void LoadLevel_47 ()
	{
		// Two full rows of pri, at the fourth row and the eighth row, split the act cells into
		// bands. The bottom row is act|dmt in all nine cells, as in the other cherry levels.
		string [,] _tiles = {
			{"act|spp",	"act|spp",	"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		}, //r-9
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},
			{"pri",		"pri",		"pri",			"pri",		"pri",		"pri",			"pri",		"pri",		"pri",		},
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},
			{"pri",		"pri",		"pri",			"pri",		"pri",		"pri",			"pri",		"pri",		"pri",		},
			{"act|dmt",	"act|dmt",	"act|dmt",		"act|dmt",		"act|dmt",		"act|dmt",		"act|dmt",		"act|dmt",		"act|dmt",		}, 
		//       c-1		c-2			c-3			c-4			c-5			c-6			c-7			c-8			c-9
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.SetStarsCondidion(30000, 50000, 70000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		// Uses 4 and 2, the largest pair passed to CherryVictoryCondition in this file.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 7, null, _tiles, new LevelSettings());
	}
	
	/// <summary>
	/// Builds level 48 with 40 moves and jelly. Unlike levels 40 to 47, it adds the jelly goal
	/// before SetStarsCondidion.
	/// </summary>
	public void LoadLevel_48 ()
	{
		// Two full rows of pri|dje sit in the fourth and sixth rows. The row above them has
		// pri|dje in even columns and the row below has it in odd columns. The bottom row holds
		// pas at columns 3 and 7.
		string [,] _tiles = {
			{"act|spp",	"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",			"act|spp", 		"act|spp", 		}, //r-9
			{"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			"act",			},
			{"act",		"pri|dje", 	"act",			"pri|dje", 	"act",			"pri|dje", 	"act",			"pri|dje", 	"act",			},
			{"pri|dje",	"pri|dje", 	"pri|dje", 	"pri|dje", 	"pri|dje", 	"pri|dje", 	"pri|dje", 	"pri|dje", 	"pri|dje", 	},
			{"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			"act",			},
			{"pri|dje", "pri|dje", 	"pri|dje", 	"pri|dje", 	"pri|dje", 	"pri|dje", 	"pri|dje", 	"pri|dje", 	"pri|dje", 	},
			{"pri|dje",	"act",			"pri|dje", 	"act",			"pri|dje", 	"act",			"pri|dje", 	"act",			"pri|dje", 	},
			{"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			"act",			},
			{"act",		"act", 		"pas",			"act",			"act",			"act",			"pas", 		"act",			"act",			}, //r-1
		
		//    c-1		c-2			c-3			c-4			c-5			c-6			c-7			c-8			c-9
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(30000, 50000, 80000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// Add5MovesBooster is switched off here even though a 40-move MovesVictoryCondition is
		// registered above.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		// Add5SecondBooster is switched on only in this loader.
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
		
		// Third argument 6.
		gameController.SetLevelSettings(9, 9, 6, null, _tiles, new LevelSettings());
	}
	
	/// <summary>
	/// Builds level 49, the third cherry level, with 45 moves, a 30000 score goal and
	/// CherryVictoryCondition(3, 1).
	/// </summary>
	public void LoadLevel_49 ()
	{
		// Each zef run has a pas run directly below it. Columns 4 to 6 hold the pair in the third
		// and fourth rows, and columns 1 to 3 and 7 to 9 hold it one row lower. The bottom row is
		// act|dmt throughout.
		string [,] _tiles = {
			{"act|spp", "act|spp", 	"act|spp", 		"act|spp", 		"act|spp", 		"act|spp", 		"act|spp", 		"act|spp", 		"act|spp", 		}, //r9
			{"act", 	"act", 			"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		"act", 		},
			{"act",		"act",			"act", 	"zef",			"zef",			"zef", 		"act",			"act",			"act", 		},
			{"act",		"act",			"act",			"pas",			"pas", 	"pas", 		"act",			"act",			"act",			},
			{"zef",		"zef",			"zef", 		"act",			"act",			"act", 		"zef", 		"zef",			"zef", 		},
			{"pas", 	"pas", 		"pas", 		"act",			"act",			"act", 		"pas", 		"pas", 		"pas", 		},
			{"act", 	"act", 		"act", 		"act",			"act",			"act", 		"act", 		"act", 		"act", 		},
			{"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			"act",			},
			{"act|dmt",	"act|dmt",		"act|dmt",		"act|dmt",		"act|dmt",		"act|dmt",		"act|dmt",		"act|dmt",		"act|dmt",		}, //r1
		//    c-1		c-2			c-3			c-4			c-5			c-6			c-7			c-8			c-9
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.SetStarsCondidion(30000, 50000, 700000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(3, 1));
		
		// This is the only loader here that calls SetLevelSettings before its BoosterManager calls
		// rather than after them.
		gameController.SetLevelSettings(9, 9, 6, null, _tiles, new LevelSettings());
		
		// Same booster states as levels 40 to 47: five on and Add5SecondBooster off.
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
	}
	
	/// <summary>
	/// Builds level 50 with 32 moves, jelly, and star values 60000, 80000 and 110000.
	/// </summary>
	public void LoadLevel_50 ()
	{
		// Column 5 is the one top-row cell without spp, because it is pas. Its spp appears two
		// rows down as dje|spp, at the top of a 5 by 5 block. That block has a zef|dje border and
		// an inner 3 by 3 area where column 5 is zef|dje and columns 4 and 6 are pri|dje. Further
		// pas cells sit at the middle of the left, right and bottom edges.
		string [,] _tiles = {
			{"act|spp", "act|spp",		"act|spp",		"act|spp", 		"pas", 		"act|spp",		"act|spp",		"act|spp",		"act|spp"}, //r-9
			{"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			"act",},
			{"act",		"act",			"zef|dje", "zef|dje", "dje|spp", "zef|dje", "zef|dje", "act",			"act",			},	
			{"act",		"act",			"zef|dje", "pri|dje", "zef|dje", "pri|dje", "zef|dje", "act",			"act",			},	
			{"pas",		"act",			"zef|dje", "pri|dje", "zef|dje", "pri|dje", "zef|dje", "act",			"pas",			},	
			{"act",		"act",			"zef|dje", "pri|dje", "zef|dje", "pri|dje", "zef|dje", "act",			"act",			},
			{"act",		"act",			"zef|dje", "zef|dje", "zef|dje", "zef|dje", "zef|dje", "act",			"act",			},
			{"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			"act",			},
			{"act",		"act",			"act",			"act",			"pas",			"act",			"act",			"act",			"act",			},//r-1
		//     c-1		c-2		    c-3			c-4			c-5			c-6			c-7			c-8			c-9
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(32));
		VictoryConditionManager.SetStarsCondidion(60000, 80000, 110000);
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// Passes null for the gum grid, the last loader in this file to do so.
		gameController.SetLevelSettings(9, 9, 7, null, _tiles, new LevelSettings());
	}
	
	/// <summary>
	/// Builds level 55, defined here between levels 50 and 51. It uses a gum grid, 40 moves, a
	/// 10000 score goal and jelly. Its star values are set after all three conditions.
	/// </summary>
	public void LoadLevel_55 ()
	{
		// Same nine by nine shape as _tile. The sixth and eighth array rows are "Co" in every
		// column, and every other cell is CRn.
		string [,] _gum = {
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{"Co",		"Co",		"Co",		"Co",		"Co",		"Co",		"Co",		"Co",		"Co",		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{"Co",		"Co",		"Co",		"Co",		"Co",		"Co",		"Co",		"Co",		"Co",		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
		};
		
		// A full zef row in the fifth row and a full pri|dje row in the seventh row cross the
		// board. The bottom row is all zef, and the row above it has zef only in columns 1 and 9.
		string [,] _tile = {
			{"act|spp",	"act|spp",	"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		},
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},	
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},	
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},
			{"zef",		"zef",		"zef",			"zef",			"zef",			"zef",			"zef",			"zef",			"zef",			},
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},
			{"pri|dje",	"pri|dje",	"pri|dje",		"pri|dje",		"pri|dje",		"pri|dje",		"pri|dje",		"pri|dje",		"pri|dje",		},
			{"zef",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"zef",			},
			{"zef",		"zef",		"zef",			"zef",			"zef",			"zef",			"zef",			"zef",			"zef",			},
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		// Star values 10000, 25000 and 35000. The first matches the ScoresVictoryCondition amount
		// registered just above.
		VictoryConditionManager.SetStarsCondidion(10000,25000,35000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);	
		// Same booster states as the earlier loaders. Only the call order differs, with
		// FreeMoveCandyBooster set before Add5MovesBooster.
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);		
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// The gum grid goes in the fourth argument, where levels 41 to 50 pass null.
		gameController.SetLevelSettings(9, 9, 7, _gum, _tile, new LevelSettings());
	}
	
	/// <summary>
	/// Builds level 51 with a gum grid and a 50-move limit, the highest in this file.
	/// </summary>
	public void LoadLevel_51 ()
	{
		// Only the fifth array row holds "Co", in every column except column 5, which stays CRn.
		string [,] _gum = {
			{CRn,		CRn,		CRn,		CRn, 		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{"Co",		"Co",		"Co",		"Co",		CRn,		"Co",		"Co",		"Co",		"Co",		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		CRn,		},			
		};
		
		// A full pri row sits in the seventh row. The two rows below it form a checkerboard of zef
		// and zef|jel, which is where this level's jel tokens are.
		string [,] _tile = {
			{"act|spp",	"act|spp",	"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		},
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},	
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},	
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},
			{"act",		"act",		"act",			"act",			"act",			"act",			"act",			"act",			"act",			},	
			{"pri",		"pri",		"pri",			"pri",		"pri",		"pri",			"pri",		"pri",		"pri",		},
			{"zef",		"zef|jel",	"zef",			"zef|jel",	"zef",			"zef|jel",	"zef",			"zef|jel",	"zef",			},
			{"zef|jel",	"zef",		"zef|jel",	"zef",			"zef|jel",	"zef",			"zef|jel",	"zef",			"zef|jel",	},
		};
		
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		// A limit of 50 moves, with a score goal and first star value of 30000 (stars 30000,
		// 40000, 50000).
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.SetStarsCondidion(30000,40000,50000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);	
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// Third argument 7, with the gum grid and tile grid as in levels 55 and 57.
		gameController.SetLevelSettings(9, 9, 7, _gum, _tile, new LevelSettings());
	}
	
	/// <summary>
	/// Builds level 57 with a gum grid, 45 moves, a 25000 score goal and jelly.
	/// </summary>
	public void LoadLevel_57 ()
	{
		// "Co" fills columns 2 and 8 in the bottom four array rows. These are the same cells that
		// hold plain dje in the tile grid below.
		string [,] _gum = {
			{CRn,		CRn,		CRn,		CRn, 	CRn, 	CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,	CRn,	CRn, 	CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,	CRn,	CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,	CRn,	CRn,		CRn,		CRn,		CRn,		},
			{CRn,		CRn,		CRn,		CRn,	CRn,	CRn,		CRn,		CRn,		CRn,		},
			{CRn,		"Co",		CRn, 		CRn, 	CRn, 	CRn, 		CRn,		"Co",		CRn,		},
			{CRn,		"Co",		CRn,		CRn, 	CRn, 	CRn,		CRn,		"Co",		CRn,		},
			{CRn,		"Co",		CRn,		CRn, 	CRn,	CRn,		CRn,		"Co",		CRn,		},
			{CRn,		"Co",		CRn,		CRn,	CRn,	CRn,		CRn,		"Co",		CRn,		},			
		};
		
		// Columns 1, 3, 7 and 9 are pri|dje in the bottom four rows, columns 2 and 8 are dje, and
		// a pri row caps each side in the row above. Columns 4 to 6 are act from top to bottom.
		string [,] _tile = {
			{"act|spp",	"act|spp",	"act|spp",			"act|spp",	"act|spp",		"act|spp",		"act|spp",		"act|spp",		"act|spp",		},
			{"act",		"act",		"act",				"act",			"act",			"act",			"act",			"act",			"act",			},	
			{"act",		"act",		"act",				"act",			"act",			"act",			"act",			"act",			"act",			},	
			{"act",		"act",		"act",				"act",			"act",			"act",			"act",			"act",			"act",			},
			{"pri",		"pri",		"pri",				"act",			"act",			"act",			"pri",		"pri",		"pri",		},
			{"pri|dje",	"dje", 	"pri|dje", 	"act",			"act",			"act",			"pri|dje", 	"dje", 	"pri|dje", 	},
			{"pri|dje",	"dje", 	"pri|dje", 	"act",			"act",			"act",			"pri|dje", 	"dje", 	"pri|dje", 	},	
			{"pri|dje",	"dje", 	"pri|dje", 	"act",			"act",			"act",			"pri|dje", 	"dje", 	"pri|dje", 	},
			{"pri|dje",	"dje", 	"pri|dje", 	"act",			"act",			"act",			"pri|dje", 	"dje", 	"pri|dje", 	},
		};
		
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000));
		// Star values 25000, 50000 and 80000. The first repeats the score goal registered on the
		// line above.
		VictoryConditionManager.SetStarsCondidion(25000, 50000, 80000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);	
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// Passes 7 and the two grids, like levels 51 and 55. This is the last loader in this file.
		gameController.SetLevelSettings(9, 9, 7, _gum, _tile, new LevelSettings());
	}
	
}
