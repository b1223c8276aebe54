/*
 * Defines level loaders for the partial GameLevelManagerScript class. Each LoadLevel_N method
 * builds two string grids of the same size, indexed [row, column]. It then registers the level's
 * victory conditions and three star thresholds with VictoryConditionManager, switches named
 * boosters on or off through BoosterManager, and ends by handing both grids and a LevelSettings
 * object to gameController.SetLevelSettings. Nothing is stored in this file; every effect goes
 * through those three collaborators. The methods are not in numeric order, so look a level up by
 * its method name.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {
	/// <summary>
	/// Sets up a 9x9 board whose top row alternates "Ch" cells with "act|can_d_0_100|spp" cells in
	/// the second grid, above a checkerboard band of "Co" and "zf2" cells.
	/// </summary>
	public void LoadLevel_478()
	{
		// A rectangular C# array initializer must give every row the same length, otherwise it
		// does not compile, so every row here holds exactly 9 tokens. Row 0 has five "Ch" cells,
		// at columns 0, 2, 4, 6 and 8.
		string[,] firstLairDesign =
		{
			{"Ch","Rn","Ch","Rn","Ch","Rn","Ch","Rn","Ch"},
			{"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"},
			{"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"},
			{"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"},
			{"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"},
			{"Co","Rn","Co","Rn","Co","Rn","Co","Rn","Co"},
			{"Rn","Co","Rn","Co","Rn","Co","Rn","Co","Rn"},
			{"Co","Rn","Co","Rn","Co","Rn","Co","Rn","Co"},
			{"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"},
		};
		
		// Same shape as the first grid, cell for cell. A cell may stack several tokens joined by
		// '|', for example "act|can_d_0_100|spp", which carries three tokens. Each "Ch" cell of
		// the first grid sits on a "can_d_0_100" cell here.
		string[,] secondLairDesign =
		{
			{"act|can_d_0_100|spp","act|spp",                                 "act|can_d_0_100|spp","act|spp",                                 "act|can_d_0_100|spp","act|spp",                             "act|can_d_0_100|spp","act|spp",                                 "act|can_d_0_100|spp"},
			{"act",                "act",                                     "act",                "act",                                     "act",                "act",                                 "act",                "act",                                     "act"},
			{"act",                "act",                                     "act",                "act",                                     "act",                "act",                                 "act",                "act",                                     "act"},
			{"act",                "act",                                     "act",                "act",                                     "act",                "act",                                 "act",                "act",                                     "act"},
			{"zf2",                "act",                                     "zf2",                "act",                                     "zf2",                "act",                                 "zf2",                "act",                                     "zf2"},
			{"act",                "zf2",                                     "act",                "zf2",                                     "act",                "zf2",                                 "act",                "zf2",                                     "act"},
			{"zf2",                "act",                                     "zf2",                "act",                                     "zf2",                "act",                                 "zf2",                "act",                                     "zf2"},
			{"act",                "zf2",                                     "act",                "zf2",                                     "act",                "zf2",                                 "act",                "zf2",                                     "act"},
			{"zf2|dmt",            "sts|chs",                                 "zf2|dmt",            "sts|chs",                                 "zf2|dmt",            "sts|chs",                             "zf2|dmt",            "sts|chs",                                 "zf2|dmt"},		
		};
		
		// The second argument, 5, matches the count of "Ch" cells in row 0 of the first grid.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(5, 5));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		// The first threshold equals the ScoresVictoryCondition value just above (50000), and the
		// three values rise in order. Every level in this file keeps both of these patterns.
		VictoryConditionManager.SetStarsCondidion(50000, 90000, 130000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		// Only the boosters named in these calls are touched. BombChillerBooster is enabled in
		// exactly those levels of this file that register a BombVictoryCondition, and
		// Add5SecondBooster is set to false in every level here.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		// The first two arguments, 9 and 9, equal the dimensions of both grids. This is the last
		// call, so every condition and booster for the level is already registered when the grids
		// are handed over.
		gameController.SetLevelSettings(9, 9, 6, firstLairDesign, secondLairDesign, new LevelSettings());
	}

	/// <summary>
	/// Sets up a 9x9 jelly level. Its special cells in the first grid line up exactly with "mar",
	/// "dje" and "sto" cells in the second grid.
	/// </summary>
	public void LoadLevel_475()
	{
		// Column 2 and column 6 of rows 2–4 hold "JF_Rn", and (3,4) holds "MCP". Each of those
		// five cells sits on a "mar" cell in the second grid. The "Co" cells in rows 7–8 skip
		// columns 2 and 6.
		string[,] firstLairDesign =
		{
			{"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"},
			{"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"},
			{"Rn","Rn","JF_Rn","Rn","Rn","Rn","JF_Rn","Rn","Rn"},
			{"Rn","Rn","JF_Rn","Rn","MCP","Rn","JF_Rn","Rn","Rn"},
			{"Rn","Rn","JF_Rn","Rn","Rn","Rn","JF_Rn","Rn","Rn"},
			{"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"},
			{"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"},
			{"Co","Co","Rn","Co","Co","Co","Rn","Co","Co"},
			{"Co","Co","Rn","Co","Co","Co","Rn","Co","Co"}
		};
		
		// Rows 7–8 place "dje" under every "Co" cell and "sto" in columns 2 and 6. Row 6 has "sto"
		// on both sides and "sts|chs" in columns 3–5.
		string[,] secondLairDesign =
		{
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act",    "act",    "act",    "act",    "act",    "act",    "act",    "act",    "act"},
			{"act",    "act",    "mar",    "act",    "act",    "act",    "mar",    "act",    "act"},
			{"act",    "act",    "mar",    "act",    "mar",    "act",    "mar",    "act",    "act"},
			{"act",    "act",    "mar",    "act",    "act",    "act",    "mar",    "act",    "act"},
			{"act",    "act",    "act",    "act",    "act",    "act",    "act",    "act",    "act"},
			{"sto",    "sto",    "sto",    "sts|chs","sts|chs","sts|chs","sto",    "sto",    "sto"},
			{"dje|spp","dje|spp","sto",    "dje|spp","dje|spp","dje|spp","sto",    "dje|spp","dje|spp"},
			{"dje",    "dje",    "sto",    "dje",    "dje",    "dje",    "sto",    "dje",    "dje"}
		};
		
		// There is no BombVictoryCondition here, and BombChillerBooster is accordingly left
		// untouched below.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.SetStarsCondidion(30000, 100000, 120000);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		// The third argument, 7, differs from the 6 used by several other levels in this file. It
		// is passed through as written.
		gameController.SetLevelSettings(9, 9, 7, firstLairDesign, secondLairDesign, new LevelSettings());
	}
	
	/// <summary>
	/// Sets up the only 8x8 board in this file. A central 2x2 block of corner tokens is ringed by
	/// "pri" and "sts|chs" cells, and everything else is "dje".
	/// </summary>
	public void LoadLevel_489()
	{
	    // Each row ends with a trailing comma inside its braces. C# allows this and adds no
	    // element, so every row still holds 8 strings, matching the 8, 8 passed at the end of the
	    // method.
	    string[,] firstLairDesign = {{"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}};
	    // The four corners carry "zf4". The top two corners also carry "spp", like the rest of row
	    // 0. The "ulc", "urc", "dlc" and "drc" tokens occupy (3,3), (3,4), (4,3) and (4,4), and
	    // are surrounded by "pri" cells and by "sts|chs" at the four diagonal positions.
	    string[,] secondLairDesign = {{"zf4|dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "zf4|dje|spp",}, {"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje",}, {"dje", "dje", "sts|chs", "pri", "pri", "sts|chs", "dje", "dje",}, {"dje", "dje", "pri", "ulc|act", "urc|act", "pri", "dje", "dje",}, {"dje", "dje", "pri", "dlc|act", "drc|act", "pri", "dje", "dje",}, {"dje", "dje", "sts|chs", "pri", "pri", "sts|chs", "dje", "dje",}, {"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje",}, {"zf4|dje", "dje", "dje", "dje", "dje", "dje", "dje", "zf4|dje"}};
    
        // There are 45 moves here, fewer than the 50 used by most levels in this file. The star
        // thresholds start at the same 95000 as the score condition.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(95000));
        VictoryConditionManager.SetStarsCondidion(95000, 145000, 175000);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
	    // The dimensions 8, 8 must match the 8x8 grids above. The other levels here pass 9, 9.
	    gameController.SetLevelSettings(8, 8, 6, firstLairDesign, secondLairDesign, new LevelSettings());
	}

	/// <summary>
	/// Sets up a 9x9 level with one "Ch" cell at the top-left. Its second grid has "sto" walls in
	/// columns 1, 3 and 5, which split the left side into separate lanes.
	/// </summary>
	public void LoadLevel_494()
	{
	    // The only non-"Rn" cell is "Ch" at (0,0), which sits on the "can_d_0_100|act|spp" cell of
	    // the second grid.
	    string[,] firstLairDesign = {{"Ch","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn",}};
	    // Columns 1, 3 and 5 are "sto" from top to bottom. Row 0 of each remaining left-hand lane
	    // carries a different "can_" token. Row 8 pairs "tlp_" tokens with those lanes, and row 0
	    // has "tac_" tokens in columns 6–8 over "dmt" cells in row 8.
	    string[,] secondLairDesign = {{"can_d_0_100|act|spp", "sto", "can_ofbac_5_1_10|act|spp", "sto", "can_ofcac_3_4|act|spp", "sto", "tac_0_0|act", "tac_0_2|act", "tac_0_4|act"}, {"act", "sto", "act", "sto", "act", "sto", "act", "act", "act"}, {"act", "sto", "act", "sto", "act", "sto", "act", "act", "act"}, {"act", "sto", "act", "sto", "act", "sto", "act", "act", "act"}, {"act", "sto", "act", "sto", "act", "sto", "act", "act", "act"}, {"act", "sto", "act", "sto", "act", "sto", "act", "act", "act"}, {"act", "sto", "act", "sto", "act", "sto", "act", "act", "act"}, {"act", "sto", "act", "sto", "act", "sto", "act", "act", "act"}, {"act|tlp_8_6", "sto", "act|tlp_8_7", "sto", "act|tlp_8_8", "sto", "act|dmt", "act|dmt", "act|dmt"}};
	    
	    // The second argument, 1, matches the single "Ch" cell at (0,0).
	    VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(6, 1));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(60000, 180000, 220000);
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
	    // The third argument here is 5, the smallest value passed in this file.
	    gameController.SetLevelSettings(9, 9, 5, firstLairDesign, secondLairDesign, new LevelSettings());
	}

	/// <summary>
	/// Sets up a 9x9 jelly level. A lattice of "zf"/"dje" cells along rows 0, 4 and 8 and columns
	/// 0, 4 and 8 frames four 3x3 blocks of plain "act" cells.
	/// </summary>
	public void LoadLevel_491()
	{
	    // "PRn" fills row 0 except columns 0, 4 and 8. Those three columns are exactly the ones
	    // that carry "zf2|dje|spp" in the second grid, while every "PRn" cell sits on "mar|spp".
	    string[,] firstLairDesign = {{"Rn","PRn","PRn","PRn","Rn","PRn","PRn","PRn","Rn"}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"}};
	    // Rows are separated by tabs only for layout. "zf2" marks the four corners and the
	    // midpoints of each edge, (0,4), (4,0), (4,8) and (8,4). "zf3" covers the rest of the
	    // lattice lines, including the centre (4,4).
	    string[,] secondLairDesign = {{"zf2|dje|spp","mar|spp","mar|spp","mar|spp","zf2|dje|spp","mar|spp","mar|spp","mar|spp","zf2|dje|spp"},		{"zf3|dje","act","act","act","zf3|dje","act","act","act","zf3|dje"},		{"zf3|dje","act","act","act","zf3|dje","act","act","act","zf3|dje"},		{"zf3|dje","act","act","act","zf3|dje","act","act","act","zf3|dje"},		{"zf2|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf2|dje"},		{"zf3|dje","act","act","act","zf3|dje","act","act","act","zf3|dje"},		{"zf3|dje","act","act","act","zf3|dje","act","act","act","zf3|dje"},		{"zf3|dje","act","act","act","zf3|dje","act","act","act","zf3|dje"},		{"zf2|dje","zf3|dje","zf3|dje","zf3|dje","zf2|dje","zf3|dje","zf3|dje","zf3|dje","zf2|dje"}};
	    
	    VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(90000));
        // The gap between the first and second thresholds (90000 to 250000) is the widest among
        // levels with a jelly condition in this file.
        VictoryConditionManager.SetStarsCondidion(90000, 250000, 280000);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
	    gameController.SetLevelSettings(9, 9, 7, firstLairDesign, secondLairDesign, new LevelSettings());
	}

	/// <summary>
	/// Sets up a 9x9 candy-order level. A shared CandyOrderVictoryCondition instance is both
	/// registered as a condition and attached to the LevelSettings.
	/// </summary>
	public void LoadLevel_495()
	{
		// It mixes the CRn member with literal tokens. "Cc" and "BB_9_Rn" alternate between
		// columns 3–4 and column 5 from row 1 down. The rows stay rectangular because CRn fills
		// every other slot.
		string[,] firstLairDesign =
		{
			{CRn,CRn, CRn,    CRn,       CRn,          CRn,       CRn, CRn, CRn},
			{CRn,CRn, CRn,    "Cc",      "BB_9_Rn",    CRn,       CRn, CRn, CRn},
			{CRn,CRn, CRn,    CRn,       CRn,          "Cc",      CRn, CRn, CRn},
			{CRn,CRn, CRn,    "Cc",      "BB_9_Rn",    CRn,       CRn, CRn, CRn},
			{CRn,CRn, CRn,    CRn,       CRn,          "Cc",      CRn, CRn, CRn},
			{CRn,CRn, CRn,    "Cc",      "BB_9_Rn",    CRn,       CRn, CRn, CRn},
			{CRn,CRn, CRn,    CRn,       CRn,          "Cc",      CRn, CRn, CRn},
			{CRn,CRn, CRn,    "Cc",      "BB_9_Rn",    CRn,       CRn, CRn, CRn},
			{CRn,CRn, CRn,    CRn,       CRn,          "Cc",      CRn, CRn, CRn}
		};
		
		// Row 0 carries "can_" tokens only in columns 3–5. The "zf2" cells zigzag between columns
		// 3 and 5 from row 1 down, on the rows where the first grid's "Cc" sits in the other of
		// those two columns.
		string[,] secondLairDesign =
		{
			{"act|spp",    "act|spp", "act|spp",                "can_c_0_100|act|spp", "can_ofbac_2_3_9|act|spp", "can_c_0_100|act|spp",   "act|spp",            "act|spp",      "act|spp" },
			{"act",        "act",     "act",                    "act",                 "act",                     "zf2",                   "act",                "act",          "act" },
			{"act",        "act",     "act",                    "zf2",                 "act",                     "act",                   "act",                "act",          "act" },
			{"act",        "act",     "act",                    "act",                 "act",                     "zf2",                   "act",                "act",          "act" },
			{"act",        "act",     "act",                    "zf2",                 "act",                     "act",                   "act",                "act",          "act" },
			{"act",        "act",     "act",                    "act",                 "act",                      "zf2",                   "act",                "act",          "act" },
			{"act",        "act",     "act",                    "zf2",                 "act",                     "act",                   "act",                "act",          "act" },
			{"act",        "act",     "act",                    "act",                 "act",                      "zf2",                   "act",                "act",          "act" },
			{"act",        "act",     "act",                    "zf2",                 "act",                     "act",                   "act",                "act",          "act" }
		};
		
		// This level has no Jelly or Cherry condition; its goal beyond moves, score and bombs
		// comes from the order registered below.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(30000, 300000, 400000);
		// Each CandyOrderElement pairs a CandyOrderType with a count. Here there are 88 GreenCandy
		// and 88 RedCandy. The element nesting must be reached through the full
		// CandyOrderVictoryCondition.CandyOrderElement path.
		CandyOrderVictoryCondition order = new CandyOrderVictoryCondition();
		order.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, 88));
		order.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.RedCandy, 88));
		// The same order object is registered here and stored in settings.CandyOrderCondition
		// below. Both therefore refer to one instance; building a second instance for either spot
		// would break that link.
		VictoryConditionManager.AddVictoryCondition(order);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// ChocolateBlockerBooster is enabled only in the two candy-order levels of this file, this
		// one and LoadLevel_498.
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		LevelSettings settings = new LevelSettings();
		settings.CandyOrderCondition = order;
		// Unlike most levels here, which pass a fresh LevelSettings, this call passes the one that
		// carries the order.
		gameController.SetLevelSettings(9, 9, 6, firstLairDesign, secondLairDesign, settings );
	}

	/// <summary>
	/// Sets up a 9x9 jelly level. A triangle of "Co" cells at the bottom is backed by "dje" cells
	/// and edged diagonally by "sto" cells.
	/// </summary>
	public void LoadLevel_493()
	{
	    // The "Co" triangle widens by two cells per row: 1 cell in row 5, 3 in row 6, 5 in row 7
	    // and 7 in row 8, all centred on column 4.
	    string[,] firstLairDesign = {{"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"}, {"Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn","Rn"}, {"Rn","Rn","Rn","Rn","Co","Rn","Rn","Rn","Rn"}, {"Rn","Rn","Rn","Co","Co","Co","Rn","Rn","Rn"}, {"Rn","Rn","Co","Co","Co","Co","Co","Rn","Rn"}, {"Rn","Co","Co","Co","Co","Co","Co","Co","Rn"}};
	    // Every "Co" cell sits on a "dje" cell. The cells on the triangle's slanted edges also
	    // carry "can_ofbac_3_2_10". The "sto" cells lie one step outside each edge, from (4,4)
	    // down to (8,0) and (8,8).
	    string[,] secondLairDesign = {{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"}, {"act", "act", "act", "act", "act", "act", "act", "act", "act"}, {"act", "act", "act", "act", "act", "act", "act", "act", "act"}, {"act", "act", "act", "act", "act", "act", "act", "act", "act"}, {"act", "act", "act", "act", "sto", "act", "act", "act", "act"}, {"act", "act", "act", "sto", "dje|can_ofbac_3_2_10", "sto", "act", "act", "act"}, {"act", "act", "sto", "dje|can_ofbac_3_2_10", "dje", "dje|can_ofbac_3_2_10", "sto", "act", "act"}, {"act", "sto", "dje|can_ofbac_3_2_10", "dje", "dje", "dje", "dje|can_ofbac_3_2_10", "sto", "act"}, {"sto", "dje|can_ofbac_3_2_10", "dje", "dje", "dje", "dje", "dje", "dje|can_ofbac_3_2_10", "sto"}};
	    
	    VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(30000, 200000, 250000);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
	    // The same 9, 9, 6 values appear here as in several other levels. Only the grids and the
	    // registered conditions differ.
	    gameController.SetLevelSettings(9, 9, 6, firstLairDesign, secondLairDesign, new LevelSettings());
	}

	/// <summary>
	/// Sets up a 9x9 cherry level with a block of "zf3" and "zf5" cells in the middle columns,
	/// above a bottom row of "dmt" cells.
	/// </summary>
	public void LoadLevel_497()
	{
		// The literal tokens are "SVRn" at (1,3) and (1,5), and "Ch" at (3,3) and (3,5). Those
		// cells sit on "mar" and on "act|can_b_0_100_8" in the second grid.
		string[,] firstLairDesign =
		{
			{CRn,CRn, CRn,       CRn,            CRn,        CRn,               CRn, CRn, CRn},
			{CRn,CRn, CRn,       "SVRn",         CRn,        "SVRn",            CRn, CRn, CRn},
			{CRn,CRn, CRn,       CRn,            CRn,        CRn,               CRn, CRn, CRn},
			{CRn,CRn, CRn,       "Ch",           CRn,        "Ch",              CRn, CRn, CRn},
			{CRn,CRn, CRn,       CRn,            CRn,        CRn,               CRn, CRn, CRn},
			{CRn,CRn, CRn,       CRn,            CRn,        CRn,               CRn, CRn, CRn},
			{CRn,CRn, CRn,       CRn,            CRn,        CRn,               CRn, CRn, CRn},
			{CRn,CRn, CRn,       CRn,            CRn,        CRn,               CRn, CRn, CRn},
			{CRn,CRn, CRn,       CRn,            CRn,        CRn,               CRn, CRn, CRn}
		};
		
		// The "can_b" token has an extra numeric part compared with the "can_d" and "can_c" forms
		// used elsewhere. Row 8 puts "dmt" on every cell, and on columns 3–5 it stacks "dmt" with
		// "zf5".
		string[,] secondLairDesign =
		{
			{"act|spp", "act|spp", "act|spp", "act|spp",         "act|spp",             "act|spp",            "act|spp", "act|spp", "act|spp" },
			{"act",     "act",     "act",     "mar",             "act",                 "mar",                "act",     "act",     "act" },
			{"act",     "act",     "zf3",     "sto",             "zf3",                 "sto",                "zf3",     "act",     "act" },
			{"act",     "act",     "zf3",     "act|can_b_0_100_8",        "zf3",                 "act|can_b_0_100_8",       "zf5",     "act",     "act" },
			{"act",     "act",     "zf5",     "zf3",             "zf3",                 "zf3",                "zf5",     "act",     "act" },
			{"act",     "act",     "zf5",     "zf5",             "zf3",                 "zf5",                "zf5",     "act",     "act" },
			{"act",     "act",     "act",     "zf5",             "zf3",                 "zf5",                "act",     "act",     "act" },
			{"act",     "act",     "act",     "zf5",             "zf3",                 "zf5",                "act",     "act",     "act" },
			{"act|dmt", "act|dmt", "act|dmt", "zf5|dmt",         "zf5|dmt",             "zf5|dmt",            "act|dmt", "act|dmt", "act|dmt" }
		};
		// The second argument, 2, matches the two "Ch" cells in the first grid.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(20000, 170000, 200000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		// The same dimensions and third value as LoadLevel_478 and LoadLevel_495.
		gameController.SetLevelSettings(9, 9, 6, firstLairDesign, secondLairDesign, new LevelSettings());
	}

	/// <summary>
	/// Sets up a 9x9 jelly level. Seven "JF_Rn" cells near the top sit over "mar" cells, and a band
	/// of "zf5|dje" and "pri|dje" cells fills the middle.
	/// </summary>
	public void LoadLevel_487()
	{
		// "JF_Rn" sits on the even columns 2–6 in row 1 and on the odd columns 1–7 in row 2. That
		// makes seven cells, each matching a "mar" in the second grid.
		string[,] firstLairDesign =
		{
			{CRn,CRn,    CRn,     CRn,      CRn,      CRn,        CRn,     CRn,CRn},
			{CRn,CRn,    "JF_Rn", CRn,      "JF_Rn",  CRn,        "JF_Rn", CRn,CRn},
			{CRn,"JF_Rn",CRn,     "JF_Rn",  CRn,      "JF_Rn",    CRn,     "JF_Rn", CRn},
			{CRn,CRn,    CRn,     CRn,      CRn,      CRn,        CRn,     CRn,CRn},
			{CRn,CRn,    CRn,     CRn,      CRn,      CRn,        CRn,     CRn,CRn},
			{CRn,CRn,    CRn,     CRn,      CRn,      CRn,        CRn,     CRn,CRn},
			{CRn,CRn,    CRn,     CRn,      CRn,      CRn,        CRn,     CRn,CRn},
			{CRn,CRn,    CRn,     CRn,      CRn,      CRn,        CRn,     CRn,CRn},
			{CRn,CRn,    CRn,     CRn,      CRn,      CRn,        CRn,     CRn,CRn}
		};
		
		// Rows 5–7 cover columns 1–7 with "zf5|dje". Row 6 swaps in "pri|dje" at columns 2, 4 and
		// 6. Row 8 has a single "sts|chs" at column 4.
		string[,] secondLairDesign =
		{
			{"act|spp", "act|spp",  "act|spp",  "act|spp",  "act|spp",  "act|spp",  "act|spp",   "act|spp",  "act|spp" },
			{"act",     "act",      "mar",      "act",      "mar",      "act",      "mar",       "act",      "act" },
			{"act",     "mar",      "act",      "mar",      "act",      "mar",      "act",       "mar",      "act" },
			{"act",     "act",      "act",      "act",      "act",      "act",      "act",       "act",      "act" },
			{"act",     "act",      "act",      "act",      "act",      "act",      "act",       "act",      "act" },
			{"act",     "zf5|dje",  "zf5|dje",  "zf5|dje",  "zf5|dje",  "zf5|dje",  "zf5|dje",   "zf5|dje",  "act" },
			{"act",     "zf5|dje",  "pri|dje",  "zf5|dje",  "pri|dje",  "zf5|dje",  "pri|dje",   "zf5|dje",  "act" },
			{"act",     "zf5|dje",  "zf5|dje",  "zf5|dje",  "zf5|dje",  "zf5|dje",  "zf5|dje",   "zf5|dje",  "act" },
			{"act",     "act",      "act",      "act",      "sts|chs",  "act",      "act",       "act",      "act" }
		};
		// There is no BombVictoryCondition here, and BombChillerBooster is not set.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
        VictoryConditionManager.SetStarsCondidion(40000, 85000, 100000);
		
		
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		// The third value is 7, the same as LoadLevel_475 and LoadLevel_491.
		gameController.SetLevelSettings(9, 9, 7, firstLairDesign, secondLairDesign, new LevelSettings());
	}

	/// <summary>
	/// Sets up a 9x9 candy-order level that asks for striped candies. Its top area is cut off from
	/// alternating "mar" and "can_c" columns by a wall of "sto" cells.
	/// </summary>
	public void LoadLevel_498()
	{
		// The only "MC_Rn" cells are at (4,1) and (4,7). These are the only "act" cells in row 4
		// of the second grid. In rows 6–8, "SHRn" on the even columns and "Cc" on the odd columns
		// match "mar" and "act" below.
		string[,] firstLairDesign =
		{
			{CRn,CRn,CRn,      CRn,            CRn,   	      CRn,          CRn,     CRn,     CRn},
			{CRn,CRn,CRn,      CRn,            CRn,   	      CRn,          CRn,     CRn,     CRn},
			{CRn,CRn,CRn,      CRn,            CRn,   	      CRn,          CRn,     CRn,     CRn},
			{CRn,CRn,CRn,      CRn,            CRn,   	      CRn,          CRn,     CRn,     CRn},
			{CRn,"MC_Rn",CRn,  CRn,            CRn,   	      CRn,          CRn,     "MC_Rn", CRn},
			{CRn,CRn,CRn,      CRn,            CRn,   	      CRn,          CRn,     CRn,     CRn},
			{"SHRn","Cc","SHRn",  "Cc",           "SHRn",        "Cc",      "SHRn",     "Cc",    "SHRn"},
			{"SHRn","Cc","SHRn",  "Cc",           "SHRn",        "Cc",      "SHRn",     "Cc",    "SHRn"},
			{"SHRn","Cc","SHRn",  "Cc",           "SHRn",        "Cc",      "SHRn",     "Cc",    "SHRn"}
		};
		
		// Row 5 is entirely "sto", and row 4 is "sto" except columns 1 and 7. Row 6 carries "spp"
		// on every cell and "can_c_0_100" on the odd columns.
		string[,] secondLairDesign =
		{
			{"act|spp", "act|spp", "act|spp", "act|spp",             "act|spp",            "act|spp",             "act|spp", "act|spp", "act|spp" },
			{"act",     "act",     "act",     "act",                 "act",                "act",                 "act",     "act",     "act" },
			{"act",     "act",     "act",     "act",                 "act",                "act",                 "act",     "act",     "act" },
			{"act",     "act",     "act",     "act",                 "act",                "act",                 "act",     "act",     "act" },
			{"sto",     "act",     "sto",     "sto",                 "sto",                "sto",                 "sto",     "act",     "sto" },
			{"sto",     "sto",     "sto",     "sto",                 "sto",                "sto",                 "sto",     "sto",     "sto" },
			{"mar|spp", "act|can_c_0_100|spp", "mar|spp", "act|can_c_0_100|spp", "mar|spp", "act|can_c_0_100|spp", "mar|spp", "act|can_c_0_100|spp", "mar|spp" },
			{"mar",     "act",     "mar",     "act",                 "mar",                "act",                 "mar",     "act",     "mar" },
			{"mar",     "act",     "mar",     "act",                 "mar",                "act",                 "mar",     "act",     "mar" },
		};
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(25000, 85000, 100000);
		// The order holds one element, 25 Striped. The same instance is registered as a condition
		// and stored in settings.CandyOrderCondition below, so both refer to one object.
		CandyOrderVictoryCondition order = new CandyOrderVictoryCondition();
		order.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 25));
		VictoryConditionManager.AddVictoryCondition(order);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		LevelSettings settings = new LevelSettings();
		settings.CandyOrderCondition = order;
		// The settings object carries the order built above. It is passed in place of a fresh
		// LevelSettings, as in LoadLevel_495.
		gameController.SetLevelSettings(9, 9, 6, firstLairDesign, secondLairDesign, settings);
	}
}
