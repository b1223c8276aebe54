/*
 * Sets up ten puzzle levels as methods of the partial GameLevelManagerScript. Each method fills a
 * candies grid (a literal 9×9 array, or GenArray's result for level 258) and a 9×9 gameboardData
 * grid of string codes. It then registers a moves limit, a score target and sometimes a jelly,
 * cherry, bomb or candy-order goal with VictoryConditionManager, sets star thresholds and switches
 * boosters through BoosterManager. Every method ends with gameController.SetLevelSettings, after
 * all goals and boosters are registered. Levels with a candy order also store that same
 * CandyOrderVictoryCondition instance in LevelSettings.CandyOrderCondition.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
    /// <summary>
    /// Level 234 has a cherry goal on a board whose top row mixes can_d_0_10 cells with spp cells,
    /// and whose bottom row carries dmt tokens.
    /// </summary>
    public void LoadLevel_234()
    {
        // Row-major 9×9 grid. A rectangular string[,] initializer must give every row the same
        // length, so adding or dropping a cell in one row fails to compile. Cells hold either the
        // CRn value or a literal code such as "MC_Rn" or "Ch".
        string[,] candiesData = new string[,] {
                {CRn, CRn, "MC_Rn", CRn, CRn, CRn, "MC_Rn", CRn, "Ch"},
                {CRn, "MC_Rn", "MC_Rn", CRn, CRn, CRn, "MC_Rn", "MC_Rn", CRn},
                {CRn, CRn, "MC_Rn", CRn, CRn, CRn, "MC_Rn", CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}};

        // Each cell is one code or several codes joined by "|", for example "act|spp". The grid
        // uses the same 9×9 indexing as candiesData.
        string[,] gameboardData = new string[,] {
                {"act|can_d_0_10", "sto", "act|spp", "act|spp", "act|can_d_0_10", "act|spp", "act|spp", "sto", "act|can_d_0_10"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "sto", "act", "act", "act", "act", "act", "sto", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
                {"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
                {"sto", "act", "act", "act", "sto", "act", "act", "act", "sto"},
                {"sto", "act|dmt", "act|dmt", "sto", "sto", "sto", "act|dmt", "act|dmt", "sto"}};

        // The arguments 4 and 2 differ from level 248, which passes 4 and 1 to the same class.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));

        // The first star threshold repeats the ScoresVictoryCondition target, 40000 here. Every
        // level in this file follows that pattern, so changing one value without the other breaks
        // the match.
        VictoryConditionManager.SetStarsCondidion(40000, 70000, 90000);

        // Five boosters are switched on and Add5SecondBooster is switched off. Every level in this
        // file disables Add5SecondBooster.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The first two arguments equal the 9-row, 9-column size of both grids. The third is 7
        // here. A fresh LevelSettings is passed because this level sets none of its fields.
        gameController.SetLevelSettings(9, 9, 7, candiesData, gameboardData, new GameLevelManagerScript.LevelSettings());
    }


    /// <summary>
    /// Level 233 combines a striped-and-packed candy order with moves and score goals, on a board
    /// cut into four blocks.
    /// </summary>
    public void LoadLevel_233()
    {
        // MC_Rn cells form a ring in the top-right 4×4 block, around the four zef cells of
        // gameboardData. The bottom row starts with four Co cells and has MCP at columns 6 and 7.
        string[,] candiesData = new string[,] {
                {"SVRn", CRn, CRn, "SVRn", CRn, "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn"},
                {CRn, CRn, CRn, CRn, CRn, "MC_Rn", CRn, CRn, "MC_Rn"},
                {CRn, CRn, CRn, CRn, CRn, "MC_Rn", CRn, CRn, "MC_Rn"},
                {CRn, CRn, CRn, CRn, CRn, "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn"},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {"Co", "Co", "Co", "Co", CRn, CRn, "MCP", "MCP", CRn}};

        // Row 4 and column 4 are all sto, leaving four 4×4 blocks. The SVRn cells at [0,0] and
        // [0,3] and the MCP cells at [8,6] and [8,7] of candiesData sit on cells carrying mar. Row
        // 5 opens the lower blocks, with spp on the left and can_c_0_100 on the right.
        string[,] gameboardData = new string[,] {
                {"mar|act|spp", "act|spp", "act|spp", "mar|act|spp", "sto", "act|spp", "act|spp", "act|spp", "act|spp"},
                {"act", "act", "act", "act", "sto", "act", "zef", "zef", "act"},
                {"act", "act", "act", "act", "sto", "act", "zef", "zef", "act"},
                {"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
                {"sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto"},
                {"act|spp", "act|spp", "act|spp", "act|spp", "sto", "act|can_c_0_100", "act|can_c_0_100", "act|can_c_0_100", "act|can_c_0_100"},
                {"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "sto", "act", "mar", "mar", "act"}};

        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(15000));

        VictoryConditionManager.SetStarsCondidion(15000, 65000, 85000);

        // The order asks for 10 striped and 3 packed candies. This one object is registered below
        // and also stored in levelSettings.
        CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
        candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 10));
        candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed, 3));

        VictoryConditionManager.AddVictoryCondition(candyOrderCondition);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // ChocolateBlockerBooster is enabled only in the levels here that have a candy order: 233,
        // 236 and 258.
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Unlike levels without an order, this one passes a LevelSettings that holds
        // candyOrderCondition, the same instance already given to VictoryConditionManager.
        LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.CandyOrderCondition = candyOrderCondition;

        gameController.SetLevelSettings(9, 9, 6, candiesData, gameboardData, levelSettings);
    }

    /// <summary>
    /// Level 243 has a jelly goal, with mystery candy production switched on through a chance value
    /// rather than a turn count.
    /// </summary>
    public void LoadLevel_243()
    {
        string[,] candiesData = new string[,] {
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, "MC_Rn", CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, "MC_Rn", CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, "MC_Rn", CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}};

        // In row 6, each middle cell's tlp_0_N token has N equal to its column, with tlp_8_0 and
        // tlp_8_8 at the ends. Row 8's tac_2_N tokens likewise match their columns 1 to 7. The top
        // corners hold tac_2_0 and tac_2_8, and row 7 is all sto.
        string[,] gameboardData = new string[,] {
                {"dje|tac_2_0", "sto", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sto", "dje|tac_2_8"},
                {"dje", "sto", "act", "act", "act", "act", "act", "sto", "dje"},
                {"dje", "sto", "act", "act", "act", "act", "act", "sto", "dje"},
                {"dje", "sto", "act", "act", "act", "act", "act", "sto", "dje"},
                {"sto", "sto", "act", "act", "act", "act", "act", "sto", "sto"},
                {"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
                {"act|tlp_8_0", "act|tlp_0_1", "act|tlp_0_2", "act|tlp_0_3", "act|tlp_0_4", "act|tlp_0_5", "act|tlp_0_6", "act|tlp_0_7", "act|tlp_8_8"},
                {"sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto"},
                {"sto", "dje|tac_2_1", "dje|tac_2_2", "dje|tac_2_3", "dje|tac_2_4", "dje|tac_2_5", "dje|tac_2_6", "dje|tac_2_7", "sto"}};

        // This level and levels 249, 260, 246 and 255 register JellyVictoryCondition. Each of
        // them, and no other level here, has dje cells in gameboardData.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));

        VictoryConditionManager.SetStarsCondidion(30000, 65000, 90000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // produceMysteryCandies is switched on with chanceToProduceMysteryCandy = 3, while level
        // 236 sets turnsToProduceMysteryCandy instead. Fields not set here keep whatever value a
        // new LevelSettings starts with.
        LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.produceMysteryCandies = true;
        levelSettings.chanceToProduceMysteryCandy = 3;

        gameController.SetLevelSettings(9, 9, 6, candiesData, gameboardData, levelSettings);
    }

    /// <summary>
    /// Level 236 has a bomb goal and a StripedAndPacked candy order on an all-act board, with bombs
    /// and mystery candies produced during play.
    /// </summary>
    public void LoadLevel_236()
    {
        // The only special cell is BB_12_Rn at the centre [4,4]. Its 12 matches the
        // bombTimerInitialValue set below.
        string[,] candiesData = new string[,] {
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, "BB_12_Rn", CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}};

        // Every cell is act, and the top row adds spp to each.
        string[,] gameboardData = new string[,] {
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"}};

        // BombVictoryCondition takes no arguments. This is the one level here that also enables
        // BombChillerBooster.
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));

        VictoryConditionManager.SetStarsCondidion(60000, 140000, 180000);

        CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
        // A single element asks for 5 candies of type StripedAndPacked, rather than the separate
        // Striped and Packed counts level 233 uses.
        candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndPacked, 5));

        VictoryConditionManager.AddVictoryCondition(candyOrderCondition);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Besides the shared candyOrderCondition, two producers are switched on. Mystery
        // production uses turnsToProduceMysteryCandy = 5. Bomb production uses turnsToProduceBomb
        // = 3, a 100 cap in maxCountOfBombCandiesInTheField and bombTimerInitialValue = 12.
        LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.CandyOrderCondition = candyOrderCondition;
        levelSettings.produceMysteryCandies = true;
        levelSettings.turnsToProduceMysteryCandy = 5;
        levelSettings.produceBombCandies = true;
        levelSettings.maxCountOfBombCandiesInTheField = 100;
        levelSettings.turnsToProduceBomb = 3;
        levelSettings.bombTimerInitialValue = 12;

        gameController.SetLevelSettings(9, 9, 7, candiesData, gameboardData, levelSettings);
    }


    /// <summary>
    /// Level 249 has a jelly goal, with a full column of JF_Rn candies down the middle.
    /// </summary>
    public void LoadLevel_249()
    {
        // Column 4 is JF_Rn from top to bottom, matching the mar cells in column 4 of
        // gameboardData. The Em blocks at rows 6-8, columns 0-2 and 6-8, sit exactly on the dje
        // cells.
        string[,] candiesData = new string[,] {
                {CRn, CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, CRn},
                {"Em", "Em", "Em", CRn, "JF_Rn", CRn, "Em", "Em", "Em"},
                {"Em", "Em", "Em", CRn, "JF_Rn", CRn, "Em", "Em", "Em"},
                {"Em", "Em", "Em", CRn, "JF_Rn", CRn, "Em", "Em", "Em"}};

        // Row 5 is sto except at column 4, and columns 3 and 5 are sto in rows 6-8. This leaves
        // the mar column between two 3×3 dje blocks below the act area.
        string[,] gameboardData = new string[,] {
                {"act|spp", "act|spp", "act|spp", "act|spp", "mar|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
                {"act", "act", "act", "act", "mar", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "mar", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "mar", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "mar", "act", "act", "act", "act"},
                {"sto", "sto", "sto", "sto", "mar", "sto", "sto", "sto", "sto"},
                {"dje", "dje", "dje", "sto", "mar", "sto", "dje", "dje", "dje"},
                {"dje", "dje", "dje", "sto", "mar", "sto", "dje", "dje", "dje"},
                {"dje", "dje", "dje", "sto", "mar", "sto", "dje", "dje", "dje"}};

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));

        VictoryConditionManager.SetStarsCondidion(35000, 65000, 85000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, candiesData, gameboardData, new GameLevelManagerScript.LevelSettings());
    }


    /// <summary>
    /// Level 258 has a colour order of 60 yellow, 60 magenta and 60 blue candies, with coil candies
    /// produced on an all-act board.
    /// </summary>
    public void LoadLevel_258()
    {
        // The candies grid comes from GenArray instead of a literal array, so its contents are
        // whatever GenArray returns.
        string[,] candiesData = GenArray();

        // Every cell is act except the bottom corners, which hold sts|chs. Level 248 uses the same
        // pair at three cells of row 3.
        string[,] gameboardData = new string[,] {
                {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"sts|chs", "act", "act", "act", "act", "act", "act", "act", "sts|chs"}};

        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));

        VictoryConditionManager.SetStarsCondidion(10000, 40000, 65000);

        CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
        // One order condition holds three elements, 60 each of YellowCandy, MagentaCandy and
        // BlueCandy.
        candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.YellowCandy, 60));
        candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MagentaCandy, 60));
        candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 60));

        VictoryConditionManager.AddVictoryCondition(candyOrderCondition);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Coil production is switched on with maxCountOfCoilCandiesInTheField = 30. The order
        // condition is shared with VictoryConditionManager, as in levels 233 and 236.
        LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.CandyOrderCondition = candyOrderCondition;
        levelSettings.produceCoilCandies = true;
        levelSettings.maxCountOfCoilCandiesInTheField = 30;

        gameController.SetLevelSettings(9, 9, 7, candiesData, gameboardData, levelSettings);
    }


    /// <summary>
    /// Level 260 has a jelly goal on a board whose centre is filled with zf2 and zf3 cells and
    /// edged by two dje columns.
    /// </summary>
    public void LoadLevel_260()
    {
        // MC_Rn sits at [4,3] and [6,4], both on act cells. JF_Rn sits at [4,5] and [7,3], and MCP
        // at [8,5], all on mar cells of gameboardData.
        string[,] candiesData = new string[,] {
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, "MC_Rn", CRn, "JF_Rn", CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, "MC_Rn", CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, "MCP", CRn, CRn, CRn}};

        // Columns 1 and 7 are sto in every row, and columns 0 and 8 are dje in every row. zf2
        // fills most of columns 2-6 in rows 3-5, and zf3 fills most of them in rows 6-8, apart
        // from a few act and mar cells.
        string[,] gameboardData = new string[,] {
            {"dje|spp", "sto", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sto", "dje|spp"},
            {"dje", "sto", "act", "act", "act", "act", "act", "sto", "dje"},
            {"dje", "sto", "act", "act", "act", "act", "act", "sto", "dje"},
            {"dje", "sto", "act", "zf2", "zf2", "zf2", "act", "sto", "dje"},
            {"dje", "sto", "zf2", "act", "zf2", "mar", "zf2", "sto", "dje"},
            {"dje", "sto", "zf2", "zf2", "zf2", "zf2", "zf2", "sto", "dje"},
            {"dje", "sto", "zf3", "zf3", "act", "zf3", "zf3", "sto", "dje"},
            {"dje", "sto", "zf3", "mar", "zf3", "zf3", "zf3", "sto", "dje"},
            {"dje", "sto", "zf3", "zf3", "zf3", "mar", "zf3", "sto", "dje"}};

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));

        VictoryConditionManager.SetStarsCondidion(35000, 75000, 90000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, candiesData, gameboardData, new GameLevelManagerScript.LevelSettings());
    }

    /// <summary>
    /// Level 248 has a cherry goal, with a Ch cell near the top and CW candies on the bottom row.
    /// </summary>
    public void LoadLevel_248()
    {
        // Co cells fill most of rows 3 and 4. The three CW cells at [8,0], [8,4] and [8,8] sit on
        // mar|dmt cells, and the Ch cell is at [0,6].
        string[,] candiesData = new string[,] {
            {CRn, CRn, CRn, CRn, CRn, CRn, "Ch", CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {"Co", "Co", CRn, "Co", "Co", "Co", CRn, "Co", "Co"},
            {CRn, "Co", CRn, "Co", CRn, "Co", CRn, "Co", CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {"CW", CRn, CRn, CRn, "CW", CRn, CRn, CRn, "CW"}};

        // Row 1 is all zf2, and row 4 is zf3 between sto ends. Row 3 has sts|chs at columns 0, 4
        // and 8. Cell [0,4] is the only top-row cell with no spp token.
        string[,] gameboardData = new string[,] {
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"sts|chs", "act", "act", "act", "sts|chs", "act", "act", "act", "sts|chs"},
            {"sto", "zf3", "zf3", "zf3", "zf3", "zf3", "zf3", "zf3", "sto"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"mar|dmt", "act|dmt", "act|dmt", "act|dmt", "mar|dmt", "act|dmt", "act|dmt", "act|dmt", "mar|dmt"}};

        // This uses the same cherry class as level 234, with 1 as its second argument and 45 moves
        // instead of 50.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 1));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));

        VictoryConditionManager.SetStarsCondidion(40000, 95000, 115000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, candiesData, gameboardData, new GameLevelManagerScript.LevelSettings());
    }

    /// <summary>
    /// Level 246 has a jelly goal with only 25 moves, the fewest of any level here.
    /// </summary>
    public void LoadLevel_246()
    {
        // Em fills columns 0-2 in rows 1-8, over the dje cells, and Cc fills column 4 from top to
        // bottom. JF_Rn fills the 4×4 block at rows 5-8, columns 5-8, matching the mar block of
        // gameboardData.
        string[,] candiesData = new string[,] {
            {CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn},
            {"Em", "Em", "Em", CRn, "Cc", CRn, CRn, CRn, CRn},
            {"Em", "Em", "Em", CRn, "Cc", CRn, CRn, CRn, CRn},
            {"Em", "Em", "Em", CRn, "Cc", CRn, CRn, CRn, CRn},
            {"Em", "Em", "Em", CRn, "Cc", CRn, CRn, CRn, CRn},
            {"Em", "Em", "Em", CRn, "Cc", "JF_Rn", "JF_Rn", "JF_Rn", "JF_Rn"},
            {"Em", "Em", "Em", CRn, "Cc", "JF_Rn", "JF_Rn", "JF_Rn", "JF_Rn"},
            {"Em", "Em", "Em", CRn, "Cc", "JF_Rn", "JF_Rn", "JF_Rn", "JF_Rn"},
            {"Em", "Em", "Em", CRn, "Cc", "JF_Rn", "JF_Rn", "JF_Rn", "JF_Rn"}};

        // Column 3 is all sto and lies between the left dje area, topped by pri|dje|spp cells, and
        // the right act area. Column 4's top cell carries can_oc_0_100, and row 4 puts zf2 above
        // the mar block.
        string[,] gameboardData = new string[,] {
            {"pri|dje|spp", "pri|dje|spp", "pri|dje|spp", "sto", "act|can_oc_0_100", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"dje", "dje", "dje", "sto", "act", "act", "act", "act", "act"},
            {"dje", "dje", "dje", "sto", "act", "act", "act", "act", "act"},
            {"dje", "dje", "dje", "sto", "act", "act", "act", "act", "act"},
            {"dje", "dje", "dje", "sto", "act", "zf2", "zf2", "zf2", "zf2"},
            {"dje", "dje", "dje", "sto", "act", "mar", "mar", "mar", "mar"},
            {"dje", "dje", "dje", "sto", "act", "mar", "mar", "mar", "mar"},
            {"dje", "dje", "dje", "sto", "act", "mar", "mar", "mar", "mar"},
            {"dje", "dje", "dje", "sto", "act", "mar", "mar", "mar", "mar"}};

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(55000));

        VictoryConditionManager.SetStarsCondidion(55000, 75000, 95000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, candiesData, gameboardData, new GameLevelManagerScript.LevelSettings());
    }

    /// <summary>
    /// Level 255 has a jelly goal, with pri|dje cells in two strips two columns wide.
    /// </summary>
    public void LoadLevel_255()
    {
        // The only special cells are four JF_Rn at [6,0], [6,8], [8,0] and [8,8], each on a mar
        // cell. The pri cells at [7,0] and [7,8] lie between them.
        string[,] candiesData = new string[,] {
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {"JF_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "JF_Rn"},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {"JF_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "JF_Rn"}};

        // Columns 2-3 and 5-6 hold pri|dje from row 2 down. Cell [8,4] is the only plain dje cell
        // on this board.
        string[,] gameboardData = new string[,] {
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "pri|dje", "pri|dje", "act", "pri|dje", "pri|dje", "act", "act"},
            {"act", "act", "pri|dje", "pri|dje", "act", "pri|dje", "pri|dje", "act", "act"},
            {"act", "act", "pri|dje", "pri|dje", "act", "pri|dje", "pri|dje", "act", "act"},
            {"act", "act", "pri|dje", "pri|dje", "act", "pri|dje", "pri|dje", "act", "act"},
            {"mar", "act", "pri|dje", "pri|dje", "act", "pri|dje", "pri|dje", "act", "mar"},
            {"pri", "act", "pri|dje", "pri|dje", "act", "pri|dje", "pri|dje", "act", "pri"},
            {"mar", "act", "pri|dje", "pri|dje", "dje", "pri|dje", "pri|dje", "act", "mar"}};

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(55000));

        VictoryConditionManager.SetStarsCondidion(55000, 80000, 110000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 7 here, as in levels 234, 236 and 258. The other six levels in
        // this file pass 6.
        gameController.SetLevelSettings(9, 9, 7, candiesData, gameboardData, new GameLevelManagerScript.LevelSettings());
    }
}
