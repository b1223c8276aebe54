/*
 * Holds level setup methods for a set of 9x9 levels in the partial GameLevelManagerScript class.
 * Each LoadLevel_N method builds two 9 by 9 string grids, one named creators and one of
 * pipe-separated cell tokens. It then registers its victory conditions and star score thresholds
 * with VictoryConditionManager, switches boosters on or off through BoosterManager, and passes
 * both grids with a LevelSettings object to gameController.SetLevelSettings. The methods keep no
 * fields of their own: apart from reading CRn, each builds its data locally and reaches shared
 * state only through those two managers and gameController. Three levels also store a candy order
 * goal on LevelSettings, and two set its bomb candy fields.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

    /// <summary>
    /// Level 262 pairs a CherryVictoryCondition with move, score and bomb conditions over a board
    /// of plain act cells between a special top row and a special bottom row.
    /// </summary>
    public void LoadLevel_262() {
        // Rows are the outer index and columns the inner. Three 9-entry rows are packed per source
        // line, so the literal still has 9 rows. Only row 8 differs from CRn, and its CW entries
        // at columns 2 and 6 sit over the same columns that hold mar|dmt in levelCells.
        string[,] creators = {
				{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
				{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
                {CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
				{"Co","Co","CW","Co","Co","Co","CW","Co","Co"}
			};

        // Each entry is a pipe-separated list of tokens for one cell. Row 0 puts zf2 cells with
        // can_ tokens (can_ofb at columns 0, 4 and 8, can_d at 2 and 6) between act|spp cells, and
        // every row 8 entry ends in dmt. A C# rectangular array literal whose rows differ in
        // length does not compile, so edits must keep nine entries in every row.
        string[,] levelCells = {
				{"zf2|can_ofb_4_3_6","act|spp","zf2|can_d_0_70","act|spp","zf2|can_ofb_4_3_6","act|spp","zf2|can_d_0_70","act|spp","zf2|can_ofb_4_3_6"},
				{"act","act","act","act","act","act","act","act","act"},
				{"act","act","act","act","act","act","act","act","act"},
				{"act","act","act","act","act","act","act","act","act"},
				{"act","act","act","act","act","act","act","act","act"},
				{"act","act","act","act","act","act","act","act","act"},
				{"act","act","act","act","act","act","act","act","act"},
				{"act","act","act","act","act","act","act","act","act"},
				{"act|dmt","act|dmt","mar|dmt","act|dmt","act|dmt","act|dmt","mar|dmt","act|dmt","act|dmt"}
			};

        // CherryVictoryCondition takes two integers, here 10 and 4; level 276 uses 2 and 1.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(10, 4));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(100000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // The three star thresholds ascend, and the first equals the ScoresVictoryCondition target
        // above (100000). Every level in this file keeps that pairing, so changing the score goal
        // alone would break it.
        VictoryConditionManager.SetStarsCondidion(100000, 220000, 280000);

        // Each level enables the same core boosters. BombChillerBooster appears only in levels
        // that also add a BombVictoryCondition, and Add5SecondBooster is set to false in every
        // level here.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The first two arguments, 9 and 9, equal the row and column counts of both grids. The
        // third is 7 here and ranges from 5 to 7 across the file. This call comes last in every
        // method, after all condition and booster calls.
        gameController.SetLevelSettings(9, 9, 7, creators, levelCells, new LevelSettings());
    }

    /// <summary>
    /// Level 270 is the only one here that takes its creators grid from GenArray instead of a
    /// literal.
    /// </summary>
    public void LoadLevel_270() {
        string[,] creators = GenArray();

        // In row 0 each tac_0_k sits at column k, and in row 8 each tlp_8_k sits at column k, so
        // every suffix repeats that cell's own row and column. Moving one of these cells without
        // renumbering it would break that match. Rows 3 to 6 are uniform bands of jel and dje with
        // zf2 to zf4 added, and row 7 is all sto.
        string[,] levelCells = {
				{"act|tac_0_0","act|tac_0_1","act|tac_0_2","act|tac_0_3","act|tac_0_4","act|tac_0_5","act|tac_0_6","act|tac_0_7","act|tac_0_8"},
				{"act","act","act","act","act","act","act","act","act"},
				{"act","act","act","act","act","act","act","act","act"},
                {"jel","jel","jel","jel","jel","jel","jel","jel","jel"},
				{"zf2|jel","zf2|jel","zf2|jel","zf2|jel","zf2|jel","zf2|jel","zf2|jel","zf2|jel","zf2|jel"},
				{"zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje"},
				{"zf4|dje","zf4|dje","zf4|dje","zf4|dje","zf4|dje","zf4|dje","zf4|dje","zf4|dje","zf4|dje"},
				{"sto","sto","sto","sto","sto","sto","sto","sto","sto"},
                {"act|can_b_0_5_7|tlp_8_0","act|can_b_0_5_7|tlp_8_1","act|can_b_0_5_7|tlp_8_2","act|can_b_0_5_7|tlp_8_3","act|can_b_0_5_7|tlp_8_4","act|can_b_0_5_7|tlp_8_5","act|can_b_0_5_7|tlp_8_6","act|can_b_0_5_7|tlp_8_7","act|can_b_0_5_7|tlp_8_8"}
			};

        // Same four-part goal pattern as level 261, here with 50 moves and a 75000 score target.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(75000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(75000, 115000, 150000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 6 here, the value most levels in this file use.
        gameController.SetLevelSettings(9, 9, 6, creators, levelCells, new LevelSettings());
    }

    /// <summary>
    /// Level 266 combines move, score and bomb conditions with a GreenCandy order, and sets column
    /// 4 apart in both grids.
    /// </summary>
    public void LoadLevel_266() {
        // Column 4 of every row holds BB_15_Rn, the only non-CRn creator. Its 15 matches the last
        // number of the can_b_0_100_15 token at row 0, column 4 of levelCells.
        string[,] creators = {
				{CRn,CRn,CRn,CRn,"BB_15_Rn",CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,"BB_15_Rn",CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,"BB_15_Rn",CRn,CRn,CRn,CRn},
				{CRn,CRn,CRn,CRn,"BB_15_Rn",CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,"BB_15_Rn",CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,"BB_15_Rn",CRn,CRn,CRn,CRn},
				{CRn,CRn,CRn,CRn,"BB_15_Rn",CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,"BB_15_Rn",CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,"BB_15_Rn",CRn,CRn,CRn,CRn}
			};

        // Columns 3 and 5 hold zf2 in all nine rows, enclosing column 4, whose cells are all act.
        // The rest of row 0 is spp cells.
        string[,] levelCells = {
				{"act|spp","act|spp","act|spp","zf2|spp","act|can_b_0_100_15","zf2|spp","act|spp","act|spp","act|spp"},
				{"act","act","act","zf2","act","zf2","act","act","act"},
				{"act","act","act","zf2","act","zf2","act","act","act"},
                {"act","act","act","zf2","act","zf2","act","act","act"},
				{"act","act","act","zf2","act","zf2","act","act","act"},
				{"act","act","act","zf2","act","zf2","act","act","act"},
				{"act","act","act","zf2","act","zf2","act","act","act"},
                {"act","act","act","zf2","act","zf2","act","act","act"},
				{"act","act","act","zf2","act","zf2","act","act","act"}
			};

        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // The second star threshold, 450000, sits 390000 above the 60000 score goal, the widest
        // such gap of any level here.
        VictoryConditionManager.SetStarsCondidion(60000, 450000, 490000);

        // CandyNumberForVictory is local to this method, so levels 286 and 287 declare their own
        // constant of the same name with other values (19 and 300).
        const int CandyNumberForVictory = 99;
        // bombVictory holds a CandyOrderVictoryCondition with one element, GreenCandy with a count
        // of 99, added before the condition is registered.
        var bombVictory = new CandyOrderVictoryCondition();
        bombVictory.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
          CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, CandyNumberForVictory));
        // In each candy order level here, this condition is the last one added to
        // VictoryConditionManager.
        VictoryConditionManager.AddVictoryCondition(bombVictory);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // ChocolateBlockerBooster is enabled only in the three levels that set a candy order: 266,
        // 286 and 287.
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The bombVictory variable is also assigned to CandyOrderCondition, so the order goal
        // reaches both LevelSettings and VictoryConditionManager. The other levels pass a
        // LevelSettings with no order assigned.
        var lvl = new LevelSettings();
        lvl.CandyOrderCondition = bombVictory;

        gameController.SetLevelSettings(9, 9, 6, creators, levelCells, lvl);
    }

    /// <summary>
    /// Level 261 pairs a jelly goal with 45 moves and fills almost the whole board with dje.
    /// </summary>
    public void LoadLevel_261() {
        // Co appears in columns 0 and 8 of rows 2 to 5. Row 8 has JF_Rn in columns 3 to 5, the
        // same three cells that are mar in levelCells.
        string[,] creators = {
				{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{"Co",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Co"},
				{"Co",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Co"},{"Co",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Co"},{"Co",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Co"},
                {CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,"JF_Rn","JF_Rn","JF_Rn",CRn,CRn,CRn}
			};

        // Both top corners hold zf2 with a can_b_0_100_8 token and sit above sts|chs cells in row
        // 1. sto fills a widening wedge at each side of rows 6 to 8.
        string[,] levelCells = {
				{"zf2|can_b_0_100_8","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","zf2|can_b_0_100_8"},
				{"sts|chs","dje","dje","dje","dje","dje","dje","dje","sts|chs"},
				{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
                {"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
				{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
				{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
                {"sto","dje","dje","dje","dje","dje","dje","dje","sto"},
				{"sto","sto","dje","dje","dje","dje","dje","sto","sto"},
				{"sto","sto","sto","mar","mar","mar","sto","sto","sto"}
			};

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(130000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(130000, 230000, 270000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 7, as in levels 262 and 282.
        gameController.SetLevelSettings(9, 9, 7, creators, levelCells, new LevelSettings());
    }

    /// <summary>
    /// Level 281 adds no BombVictoryCondition and, in step with that, leaves BombChillerBooster out
    /// of its booster calls.
    /// </summary>
    public void LoadLevel_281() {
        // Only row 7 differs from CRn: PRn at columns 2 and 6, the same two cells that hold
        // mar|dje in levelCells.
        string[,] creators = {
				{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
				{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
                 {CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
				{CRn,CRn,"PRn",CRn,CRn,CRn,"PRn",CRn,CRn},
				{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
			};

        // Rows 4 to 8 are all dje, with the zf number rising from 1 in row 4 to 5 in the middle of
        // row 8. Row 6 keeps zf2 at its two edges, and row 8 stays at zf4 outside columns 3 to 5.
        string[,] levelCells = {
				{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
				{"act","act","act","act","act","act","act","act","act"},
				{"act","act","act","act","act","act","act","act","act"},
                {"act","act","act","act","act","act","act","act","act"},
				{"zf1|dje","zf1|dje","zf1|dje","zf1|dje","zf1|dje","zf1|dje","zf1|dje","zf1|dje","zf1|dje"},
				{"zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje"},
				{"zf2|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf2|dje"},
				{"zf3|dje","zf3|dje","mar|dje","zf4|dje","zf4|dje","zf4|dje","mar|dje","zf3|dje","zf3|dje"},
                {"zf4|dje","zf4|dje","zf4|dje","zf5|dje","zf5|dje","zf5|dje","zf4|dje","zf4|dje","zf4|dje"}
			};

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(90000));
        VictoryConditionManager.SetStarsCondidion(90000, 180000, 220000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, creators, levelCells, new LevelSettings());
    }

    /// <summary>
    /// Level 286 asks for 19 Packed candies over a board split into fixed columns: mar down column
    /// 0, sto down column 1 and pri down column 7 above row 7.
    /// </summary>
    public void LoadLevel_286() {
        // Column 0 is PRn in every row, column 8 is Em in every row, and the columns between are
        // CRn.
        string[,] creators = {
				{"PRn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Em"},{"PRn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Em"},{"PRn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Em"},
				{"PRn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Em"},{"PRn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Em"},{"PRn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Em"},
				{"PRn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Em"},{"PRn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Em"},{"PRn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Em"}
			};

        // Row 0, column 0 carries can_b_3_100_15. The numbered tokens sit at opposite corners:
        // tac_0_0 at row 0, column 8 and tlp_8_8 at row 8, column 0. In columns 2 to 7, row 7 is
        // zf5 and row 8 is sts|chs.
        string[,] levelCells = {
				{"mar|can_b_3_100_15","sto","act|spp","act|spp","act|spp","act|spp","act|spp","pri|spp","act|tac_0_0"},
				{"mar","sto","act","act","act","act","act","pri","act"},
				{"mar","sto","act","act","act","act","act","pri","act"},
                {"mar","sto","act","act","act","act","act","pri","act"},
				{"mar","sto","act","act","act","act","act","pri","act"},
				{"mar","sto","act","act","act","act","act","pri","act"},
				{"mar","sto","act","act","act","act","act","pri","act"},
				{"mar","sto","zf5","zf5","zf5","zf5","zf5","zf5","act"},
				{"mar|tlp_8_8","sto","sts|chs","sts|chs","sts|chs","sts|chs","sts|chs","sts|chs","act"}
			};

        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // The 20000 score goal and first star threshold are shared with level 276; only level 287
        // is lower.
        VictoryConditionManager.SetStarsCondidion(20000, 130000, 160000);

        // Packed is the order type here, unlike the GreenCandy orders of levels 266 and 287.
        const int CandyNumberForVictory = 19;
        var bombVictory = new CandyOrderVictoryCondition();
        bombVictory.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
          CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed, CandyNumberForVictory));
        VictoryConditionManager.AddVictoryCondition(bombVictory);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // As in level 266, the order object is stored on LevelSettings before the call below.
        var lvl = new LevelSettings();
        lvl.CandyOrderCondition = bombVictory;

        gameController.SetLevelSettings(9, 9, 6, creators, levelCells, lvl);
    }

    /// <summary>
    /// Level 276 has the shortest move limit here, 20. It is one of two levels that set bomb candy
    /// fields on LevelSettings.
    /// </summary>
    public void LoadLevel_276() {
        // A few entries stand out: Ch at row 0, column 7, CW at row 3, column 4, and CW at row 5,
        // columns 0 and 8. Each CW lines up with a mar cell in levelCells.
        string[,] creators = {
				{CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Ch",CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
				{CRn,CRn,CRn,CRn,"CW",CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{"CW",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"CW"},
				{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
			};

        // Row 8 is zef|dmt throughout. Column 4 stays act in rows 5 to 7 while zf3 and zf4 fill
        // the columns on either side, and the top corners are sto.
        string[,] levelCells = {
				{"sto","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","sto"},
				{"act","act","act","act","act","act","act","act","act"},
				{"act","act","act","act","act","act","act","act","act"},
				{"act","act","act","act","mar","act","act","act","act"},
				{"act","act","act","act","zef","act","act","act","act"},
				{"mar","act","act","act","act","act","act","act","mar"},
				{"zef","zf3","zf3","zf3","act","zf3","zf3","zf3","zef"},
				{"zef","zf4","zf4","zf4","act","zf4","zf4","zf4","zef"},
				{"zef|dmt","zef|dmt","zef|dmt","zef|dmt","zef|dmt","zef|dmt","zef|dmt","zef|dmt","zef|dmt"}
			};

        // CherryVictoryCondition(2, 1) uses smaller numbers than level 262's (10, 4).
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2, 1));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(20));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(20000, 115000, 145000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // manager holds a LevelSettings. Levels 276 and 289 are the only ones here that set these
        // four bomb fields, and both use identical values.
        var manager = new LevelSettings();
        manager.produceBombCandies = true;
        // A cap of 100 is above the 81 cells of a 9x9 board.
        manager.maxCountOfBombCandiesInTheField = 100;
        // Each level builds its own LevelSettings, so changing these numbers here leaves level
        // 289's copy of the values as they are.
        manager.bombTimerInitialValue = 11;
        manager.turnsToProduceBomb = 1;

        gameController.SetLevelSettings(9, 9, 6, creators, levelCells, manager);
    }

    /// <summary>
    /// Level 289 frames the board with sto in columns 0 and 8 and places a block of jel cells in
    /// the middle.
    /// </summary>
    public void LoadLevel_289() {
        // The only non-CRn creator is JF_Rn at row 4, column 4, the cell that is mar|jel in
        // levelCells.
        string[,] creators = {
				{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
				{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,"JF_Rn",CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
                {CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
			};

        // Rows 3 to 5 wrap zf5|jel around the centre cell. Column 4 is sto in rows 5 to 7, and row
        // 8 has jel only at columns 0, 4 and 8, with sto between.
        string[,] levelCells = {
				{"sto","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","sto"},
				{"sto","act","act","act","act","act","act","act","sto"},
				{"sto","act","jel","jel","jel","jel","jel","act","sto"},
                {"sto","act","jel","zf5|jel","zf5|jel","zf5|jel","jel","act","sto"},
				{"sto","act","jel","zf5|jel","mar|jel","zf5|jel","jel","act","sto"},
				{"sto","act","jel","zf5|jel","sto","zf5|jel","jel","act","sto"},
                {"sto","act","act","act","sto","act","act","act","sto"},
                {"sto","act","act","act","sto","act","act","act","sto"},
				{"jel","sto","sto","sto","jel","sto","sto","sto","jel"}
			};

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(40000, 85000, 120000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Same four bomb production values as level 276.
        var manager = new LevelSettings();
        manager.produceBombCandies = true;
        manager.maxCountOfBombCandiesInTheField = 100;
        manager.bombTimerInitialValue = 11;
        manager.turnsToProduceBomb = 1;

        gameController.SetLevelSettings(9, 9, 6, creators, levelCells, manager);
    }

    /// <summary>
    /// Level 282 has 25 moves and no bomb goal. As in levels 281 and 287, BombChillerBooster is not
    /// switched on.
    /// </summary>
    public void LoadLevel_282() {
        // Em fills the four corners. JF_Rn sits at row 3, columns 1 and 7, and at row 7, column 4,
        // each over a mar cell in levelCells.
        string[,] creators = {
				{"Em",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Em"},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
				{CRn,"JF_Rn",CRn,CRn,CRn,CRn,CRn,"JF_Rn",CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
                {CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,"JF_Rn",CRn,CRn,CRn,CRn},{"Em",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Em"}
			};

        // zf5 lines columns 0 and 8 and row 8 between the four dje corners. Inside, a cross of dje
        // runs along row 4 and down column 4.
        string[,] levelCells = {
				{"dje","zf5|spp","act|spp","act|spp","act|spp","act|spp","act|spp","zf5|spp","dje"},
				{"zf5","zf5","act","act","act","act","act","zf5","zf5"},
				{"zf5","act","jel","act","dje","act","jel","act","zf5"},
				{"zf5","mar","act","act","dje","act","act","mar","zf5"},
                {"zf5","act","dje","dje","dje","dje","dje","act","zf5"},
				{"zf5","act","act","act","dje","act","act","act","zf5"},
				{"zf5","act","jel","act","dje","act","jel","act","zf5"},
                {"zf5","zf5","act","act","mar","act","act","zf5","zf5"},
				{"dje","zf5","zf5","zf5","zf5","zf5","zf5","zf5","dje"}
			};

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000));
        VictoryConditionManager.SetStarsCondidion(25000, 60000, 90000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 7.
        gameController.SetLevelSettings(9, 9, 7, creators, levelCells, new LevelSettings());
    }

    /// <summary>
    /// Level 287 has no BombVictoryCondition and asks for 300 GreenCandy, the largest order count
    /// here, within 50 moves.
    /// </summary>
    public void LoadLevel_287() {
        // Bl and Gr are local constants so the creators grid can use them like CRn; each holds its
        // own name as its string value.
        const string Bl = "Bl";
        const string Gr = "Gr";

        // Bl and Gr occupy exactly the act cells of levelCells: rows 0 and 1 at column 4, and row
        // 2 at columns 3 to 5. Every other position is CRn.
        string[,] creators = {
				{CRn,CRn,CRn,CRn,Bl,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,Gr,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,Gr,Bl,Gr,CRn,CRn,CRn},
				{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
                {CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
			};

        // Apart from those five act cells the board is all zf1 to zf5, with a zf1 column down the
        // centre from row 3 and zf5 filling most of the lower middle.
        string[,] levelCells = {
				{"zf5|spp","zf5|spp","zf5|spp","zf1|spp","act|spp","zf1|spp","zf5|spp","zf5|spp","zf5|spp"},
				{"zf2","zf2","zf2","zf1","act","zf1","zf2","zf2","zf2"},
				{"zf2","zf2","zf1","act","act","act","zf1","zf2","zf2"},
				{"zf2","zf5","zf5","zf1","zf1","zf1","zf5","zf5","zf2"},
                {"zf2","zf5","zf5","zf5","zf1","zf5","zf5","zf5","zf2"},
				{"zf2","zf5","zf5","zf2","zf1","zf2","zf5","zf5","zf2"},
                {"zf3","zf5","zf5","zf5","zf1","zf5","zf5","zf5","zf3"},
				{"zf3","zf5","zf5","zf2","zf1","zf2","zf5","zf5","zf3"},
                {"zf3","zf5","zf5","zf5","zf1","zf5","zf5","zf5","zf3"}
			};

        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        // The star thresholds 10000, 20000 and 30000 are the lowest in the file and start at the
        // 10000 score goal.
        VictoryConditionManager.SetStarsCondidion(10000, 20000, 30000);

        const int CandyNumberForVictory = 300;
        var bombVictory = new CandyOrderVictoryCondition();
        bombVictory.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
          CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, CandyNumberForVictory));
        VictoryConditionManager.AddVictoryCondition(bombVictory);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        var lvl = new LevelSettings();
        lvl.CandyOrderCondition = bombVictory;

        // The third argument is 5 here, the only level in the file with that value.
        gameController.SetLevelSettings(9, 9, 5, creators, levelCells, lvl);
    }
}
