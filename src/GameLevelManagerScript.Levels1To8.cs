/*
 * Each public method sets up one level. It builds a grid of cell element codes, and for the random
 * level and the tutorials a matching grid of starting candy codes. It then registers victory
 * conditions and star thresholds with VictoryConditionManager and sets the same six boosters
 * through BoosterManager. The last call in every method hands the grid sizes, the grids and a
 * LevelSettings object to gameController.SetLevelSettings, so the victory and booster setup is
 * done before the board is passed on. A tutorial and its plain level share the same element grid,
 * but the tutorial passes a fixed candy layout where the plain level passes null. Cells are short
 * text codes, sometimes two of them joined with '|'.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
    /// <summary>
    /// Builds a 9-by-9 board with a uniform candy grid, 45 moves, a 20000 score target and a
    /// three-part candy order, with five of the six boosters switched on.
    /// </summary>
    public void LoadRandomLevel()
    {
        // field size
        int columns = 9; // col
        int rows = 9; // row
        // Passed as the third SetLevelSettings argument. Across this class it is 6 or 7 regardless
        // of grid size: 7 here for a 9-by-9 board, 6 for the 7-by-7 board of LoadLevel_2.
        int fieldConsistOfRowCount = 7;

        // Every cell holds the same CRn value, not a per-cell two-letter code as in the tutorial
        // layouts. The grid keeps the same 9-by-9 shape as the element grid below.
        string[,] levelCandyConfig = new string[,]
        {
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
        };

        // The top row has the 'spp' suffix on all nine cells. A right-hand block of 'zf1', 'zf2'
        // and 'zf3' cells, each paired with 'dje', covers columns 6 to 8 and reaches column 5 in
        // rows 3, 7 and 8. 'tft' appears on five cells outside that block.
        string[,] levelElementsConfig = new string[,]
        {
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
            {"tft|dje", "act", "act", "act", "act", "act", "zf1|dje", "zf1|dje", "zf1|dje" },
            {"act", "act", "act", "act", "tft|act", "act", "zf1|dje", "zf1|dje", "zf1|dje" },
            {"act", "act", "act", "act", "act", "zf2|dje", "zf1|dje", "zf1|dje", "zf1|dje" },
            {"act", "act", "act", "act", "act", "act", "zf3|dje", "zf3|dje", "zf3|dje" },
            {"act", "act", "tft|act", "act", "act", "act", "zf1|dje", "zf1|dje", "zf1|dje" },
            {"act", "tft|act", "act", "act", "act", "act", "zf1|dje", "zf1|dje", "zf1|dje" },
            {"tft|act", "act", "act", "act", "act", "zf1|dje", "zf1|dje", "zf1|dje", "zf1|dje" },
            {"act", "act", "act", "act", "act", "zf1|dje", "zf1|dje", "zf1|dje", "zf1|dje" },
        };

        // Moves, score and the candy order below are registered as three separate conditions on
        // VictoryConditionManager.
        MovesVictoryCondition mvc = new MovesVictoryCondition(45);
        VictoryConditionManager.AddVictoryCondition(mvc);

        ScoresVictoryCondition svc = new ScoresVictoryCondition(20000);
        VictoryConditionManager.AddVictoryCondition(svc);
        // Star thresholds are given from low to high: 200, 300, 400.
        VictoryConditionManager.SetStarsCondidion(200, 300, 400);

        // The order asks for 35 each of three candy types. Each element pairs a type with a count
        // and is added to co before co is registered.
        CandyOrderVictoryCondition co = new CandyOrderVictoryCondition();
        co.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.RedCandy, 35));
        co.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MagentaCandy, 35));
        co.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 35));

        // co is registered here and also stored in levelSettings below, so the manager and the
        // settings hold the same order object.
        VictoryConditionManager.AddVictoryCondition(co);

        // This is the only method in the class that enables the chocolate, striped-and-wrapped,
        // free-move and add-five-moves boosters.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);

        // The add-five-seconds booster is set to false in every method in this class.
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // This is the only LevelSettings here that gets a property set; the other methods pass a
        // default-constructed new LevelSettings().
        LevelSettings levelSettings = new LevelSettings();
        levelSettings.CandyOrderCondition = co;

        // now we can pass candyOrder condition to game contoller as property to skin
        // do game
        gameController.SetLevelSettings(columns, rows, fieldConsistOfRowCount, levelCandyConfig, levelElementsConfig, levelSettings);
    }

    /// <summary>
    /// Tutorial for level 1: a 6-row by 7-column board with a fixed candy layout and 5 moves. The
    /// score target of 180 equals the first star threshold, every booster is off and early victory
    /// is disabled.
    /// </summary>
    public void LoadLevel_1_Tutorial()
    {
        // 'pas' appears only in the two bottom corners, and the top row has the 'spp' suffix on
        // all seven cells.
        string[,] levelElementsConfig = new string[,]
{
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act"},
            {"pas", "act", "act", "act", "act", "act", "pas"},
};

        // Same 6-by-7 shape as the element grid, with one two-letter code per cell. LoadLevel_1
        // uses the same element grid but passes null in place of this layout.
        string[,] levelCandyConfig = new string[,]
        {
            {"Re", "Gr", "Ma", "Gr", "Bl", "Bl", "Gr"},
            {"Gr", "Gr", "Bl", "Ma", "Re", "Bl", "Bl"},
            {"Re", "Re", "Br", "Gr", "Ye", "Re", "Ma"},
            {"Br", "Gr", "Ma", "Br", "Ye", "Gr", "Br"},
            {"Gr", "Re", "Br", "Re", "Bl", "Bl", "Ye"},
            { "Ye", "Gr", "Ye", "Ma", "Gr", "Bl", "Gr"},
        };

        MovesVictoryCondition mvc = new MovesVictoryCondition(5);
        VictoryConditionManager.AddVictoryCondition(mvc);
        // Stars are at 180, 300 and 360, and the score target below is set to the first threshold.
        VictoryConditionManager.SetStarsCondidion(180, 300, 360);

        ScoresVictoryCondition svc = new ScoresVictoryCondition(180);
        VictoryConditionManager.AddVictoryCondition(svc);
        // Only the tutorials for levels 1 to 5 make this call; the plain levels, the level 6
        // tutorial and the random level do not.
        VictoryConditionManager.SetEarlyVictoryEnabled(VictoryConditionManager.EarlyVictoryMode.Disabled);


        // Every method sets these same six booster names, so each level states all six explicitly;
        // here all are false.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // 6 and 7 are the row count and row length of both grids. Keep them in step with the
        // literals when editing a layout.
        gameController.SetLevelSettings(6, 7, 7, levelCandyConfig, levelElementsConfig, new LevelSettings());
    }

    /// <summary>
    /// Plain level 1 on the tutorial's board, with null for the candy layout, 10 moves, stars at
    /// 800, 2200 and 3700, and a score target of 800. Early victory is not set here.
    /// </summary>
    public void LoadLevel_1()
    {
        // Identical to the element grid in LoadLevel_1_Tutorial.
        string[,] levelElementsConfig = new string[,]
{
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act"},
            {"pas", "act", "act", "act", "act", "act", "pas"},
};

        MovesVictoryCondition mvc = new MovesVictoryCondition(10);
        VictoryConditionManager.AddVictoryCondition(mvc);

        VictoryConditionManager.SetStarsCondidion(800, 2200, 3700);

        ScoresVictoryCondition svc = new ScoresVictoryCondition(800);
        VictoryConditionManager.AddVictoryCondition(svc);


        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // null replaces the candy layout the tutorial passes; the size arguments stay 6, 7, 7.
        gameController.SetLevelSettings(6, 7, 7, null, levelElementsConfig, new LevelSettings());
    }

    /// <summary>
    /// Tutorial for level 2: a 7-by-7 board with 'pas' in the top two and bottom two rows of both
    /// outer columns. It has a fixed candy layout, 15 moves, a 2000 score target and stars at 2000,
    /// 2500 and 3500.
    /// </summary>
    public void LoadLevel_2_Tutorial()
    {
        // 'spp' sits on the topmost 'act' cell of every column. That is row 0 for the five inner
        // columns and row 2 for the two outer ones, whose upper two cells are 'pas'.
        string[,] levelElementsConfig = new string[,]
{
            {"pas", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "pas"},
            {"pas", "act", "act", "act", "act", "act", "pas"},
            {"act|spp", "act", "act", "act", "act", "act", "act|spp"},
            {"act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act"},
            {"pas", "act", "act", "act", "act", "act", "pas"},
            {"pas", "act", "act", "act", "act", "act", "pas"},
};

        // Em appears only in the four corners, all 'pas' in the element grid. The other 'pas'
        // cells (rows 1 and 5 of the outer columns) hold ordinary two-letter codes.
        string[,] levelCandyConfig = new string[,]
        {
            {"Em", "Ye", "Ye","Re", "Bl", "Re", "Em"},
            {"Re", "Ye", "Re", "Gr", "Br", "Gr", "Ye"},
            {"Gr", "Re", "Bl", "Br", "Re", "Bl", "Br"},
            {"Re", "Br", "Gr", "Gr", "Re", "Gr", "Re"},
            {"Bl", "Re", "Ye", "Re", "Gr", "Ye", "Bl"},
            {"Ye", "Bl", "Br", "Ye", "Bl", "Bl", "Ye"},
            {"Em", "Gr", "Bl", "Re", "Ye", "Re", "Em"},
        };

        MovesVictoryCondition mvc = new MovesVictoryCondition(15);
        VictoryConditionManager.AddVictoryCondition(mvc);
        VictoryConditionManager.SetStarsCondidion(2000, 2500, 3500);

        ScoresVictoryCondition svc = new ScoresVictoryCondition(2000);
        VictoryConditionManager.AddVictoryCondition(svc);
        VictoryConditionManager.SetEarlyVictoryEnabled(VictoryConditionManager.EarlyVictoryMode.Disabled);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 6 here, where levels 1 and 3 pass 7.
        gameController.SetLevelSettings(7, 7, 6, levelCandyConfig, levelElementsConfig, new LevelSettings());
    }

    /// <summary>
    /// Uses the level 2 tutorial's board with null candy layout and 15 moves. Stars are raised to
    /// 3000, 5000 and 7000, and the score target of 4000 lies between the first two thresholds, not
    /// on the first.
    /// </summary>
    public void LoadLevel_2()
    {
        string[,] levelElementsConfig = new string[,]
{
            {"pas", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "pas"},
            {"pas", "act", "act", "act", "act", "act", "pas"},
            {"act|spp", "act", "act", "act", "act", "act", "act|spp"},
            {"act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act"},
            {"pas", "act", "act", "act", "act", "act", "pas"},
            {"pas", "act", "act", "act", "act", "act", "pas"},
};

        MovesVictoryCondition mvc = new MovesVictoryCondition(15);
        VictoryConditionManager.AddVictoryCondition(mvc);

        VictoryConditionManager.SetStarsCondidion(3000, 5000, 7000);

        ScoresVictoryCondition svc = new ScoresVictoryCondition(4000);
        VictoryConditionManager.AddVictoryCondition(svc);


        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Same size arguments as the tutorial: 7 rows, 7 columns, third value 6.
        gameController.SetLevelSettings(7, 7, 6, null, levelElementsConfig, new LevelSettings());
    }

    /// <summary>
    /// Tutorial for level 3: a 9-by-9 board narrowed by 'pas' cells in the outer columns and bottom
    /// row, with a fixed candy layout, 14 moves and an 1800 score target.
    /// </summary>
    public void LoadLevel_3_Tutorial()
    {
        // The outer columns are 'pas' except in rows 4 and 5, and 'spp' marks row 4, their topmost
        // 'act' cell. Only the middle three cells of the bottom row are 'act'.
        string[,] levelElementsConfig = new string[,]
{
            {"pas", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "pas"},
            {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
            {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
            {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
            {"act|spp", "act", "act", "act", "act", "act", "act", "act", "act|spp"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
            {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
            {"pas", "pas", "pas", "act", "act", "act", "pas", "pas", "pas"},
};

        // Em appears only in the outer columns of rows 0, 1, 7 and 8, all 'pas' in the element
        // grid. The remaining 'pas' cells hold other codes.
        string[,] levelCandyConfig = new string[,]
        {
            {"Em", "Re", "Bl", "Gr", "Re", "Re", "Bl", "Re", "Em"},
            {"Em", "Gr", "Ma", "Gr", "Ye", "Re", "Ye", "Br", "Em"},
            {"Br", "Br", "Ye", "Re", "Ma", "Bl", "Bl", "Ye", "Br"},
            {"Ma", "Br", "Bl", "Gr", "Br", "Re", "Ma", "Re", "Ma"},
            {"Ye", "Bl", "Ma", "Br", "Gr", "Re", "Bl", "Ye", "Bl"},
            {"Br", "Ye", "Gr", "Gr", "Re", "Br", "Re", "Re", "Gr"},
            {"Ma", "Re", "Ma", "Gr", "Ye", "Ye", "Gr", "Bl", "Ye"},
            {"Em", "Ma", "Bl", "Ma", "Ye", "Ma", "Ye", "Br", "Em"},
            {"Em", "Bl", "Gr", "Re", "Ma", "Bl", "Re", "Gr", "Em"},
        };

        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(14));
        // The second and third thresholds are both 2200, so reaching the second star also reaches
        // the third.
        VictoryConditionManager.SetStarsCondidion(1800, 2200, 2200);

        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(1800));
        VictoryConditionManager.SetEarlyVictoryEnabled(VictoryConditionManager.EarlyVictoryMode.Disabled);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Nine rows of nine cells, third value 7.
        gameController.SetLevelSettings(9, 9, 7, levelCandyConfig, levelElementsConfig, new LevelSettings());
    }

    /// <summary>
    /// Same board, move limit, score target, stars and boosters as the level 3 tutorial. Only the
    /// null candy layout and the missing early-victory call differ.
    /// </summary>
    public void LoadLevel_3()
    {
        // Identical to the tutorial's element grid.
        string[,] levelElementsConfig = new string[,]
{
            {"pas", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "pas"},
            {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
            {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
            {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
            {"act|spp", "act", "act", "act", "act", "act", "act", "act", "act|spp"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
            {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
            {"pas", "pas", "pas", "act", "act", "act", "pas", "pas", "pas"},


        };

        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(14));
        VictoryConditionManager.SetStarsCondidion(1800, 2200, 2200);

        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(1800));

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 7, null, levelElementsConfig, new LevelSettings());
    }

    /// <summary>
    /// Tutorial for level 4: nine rows of six cells with two 'pas' cells in the middle of row 1. It
    /// has a fixed candy layout, 15 moves and a 4000 score target equal to the first star
    /// threshold.
    /// </summary>
    public void LoadLevel_4_Tutorial()
    {
        string[,] levelElementsConfig = new string[,]
{
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "act", "pas", "pas", "act", "act"},
            {"act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act"},
        };

        // Column 3 of rows 4 and 5 uses the longer codes 'SHRe' and 'PGr' instead of the
        // two-letter codes used everywhere else. No Em appears, even over the 'pas' cells of row
        // 1.
        string[,] levelCandyConfig = new string[,]
        {
            {"Gr", "Re", "Bl", "Gr", "Re", "Re"},
            {"Bl", "Gr", "Re", "Gr", "Ye", "Re"},
            {"Br", "Br", "Ye", "Re", "Gr", "Bl"},
            {"Gr", "Br", "Bl", "Gr", "Br", "Re"},
            {"Ye", "Bl", "Br", "SHRe", "Gr", "Re"},
            {"Br", "Ye", "Gr", "PGr", "Re", "Br"},
            {"Gr", "Re", "Re", "Gr", "Ye", "Ye"},
            {"Ye", "Br", "Bl", "Re", "Ye", "Gr"},
            {"Re", "Bl", "Gr", "Re", "Re", "Bl"},
        };

        MovesVictoryCondition mvc = new MovesVictoryCondition(15);
        VictoryConditionManager.AddVictoryCondition(mvc);
        VictoryConditionManager.SetStarsCondidion(4000, 5500, 7000);

        ScoresVictoryCondition svc = new ScoresVictoryCondition(4000);
        VictoryConditionManager.AddVictoryCondition(svc);
        VictoryConditionManager.SetEarlyVictoryEnabled(VictoryConditionManager.EarlyVictoryMode.Disabled);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // 9 and 6 are the row count and row length of both grids, in that order, as the non-square
        // shape shows.
        gameController.SetLevelSettings(9, 6, 6, levelCandyConfig, levelElementsConfig, new LevelSettings());
    }

    /// <summary>
    /// Same as the level 4 tutorial apart from the null candy layout and the missing early-victory
    /// call.
    /// </summary>
    public void LoadLevel_4()
    {
        string[,] levelElementsConfig = new string[,]
{
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "act", "pas", "pas", "act", "act"},
            {"act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act"},


        };
        
        MovesVictoryCondition mvc = new MovesVictoryCondition(15);
        VictoryConditionManager.AddVictoryCondition(mvc);
        VictoryConditionManager.SetStarsCondidion(4000, 5500, 7000);

        ScoresVictoryCondition svc = new ScoresVictoryCondition(4000);
        VictoryConditionManager.AddVictoryCondition(svc);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Same 9, 6, 6 size arguments as the tutorial.
        gameController.SetLevelSettings(9, 6, 6, null, levelElementsConfig, new LevelSettings());
    }

    /// <summary>
    /// Tutorial for level 5: a 9-by-9 board tapering to three cells at the bottom, with a fixed
    /// candy layout, 12 moves, a 3000 score target and stars at 3000, 6000 and 9000. Every booster
    /// is off.
    /// </summary>
    public void LoadLevel_5_Tutorial()
    {
        // 'pas' cells grow from one per side in rows 5 and 6 to two in row 7 and three in row 8,
        // leaving the middle three cells of the last row 'act'.
        string[,] levelElementsConfig = new string[,]
{
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
            {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
            {"pas", "pas", "act", "act", "act", "act", "act", "pas", "pas"},
            {"pas", "pas", "pas", "act", "act", "act", "pas", "pas", "pas"},
};

        // Em also lands on cells that are 'act' in the element grid: columns 0, 1, 7 and 8 of row
        // 0 and columns 1 and 7 of row 1.
        string[,] levelCandyConfig = new string[,]
        {
            { "Em", "Em", "Re", "Gr", "Bl", "Gr", "Re", "Em", "Em"},
            { "Bl", "Em", "Ma", "Gr", "Ye", "Br", "Bl", "Em", "Gr"},
            { "Gr", "Bl", "Br", "Ye", "Ma", "Gr", "Ma", "Br", "Ye"},
            { "Br", "Re", "Ye", "Gr", "Gr", "Ma", "Ye", "Ma", "Re"},
            { "Bl", "Gr", "Re", "Br", "Bl", "Gr", "Br", "Gr", "Bl"},
            { "Ye", "Bl", "Gr", "Bl", "Re", "Ma", "Gr", "Ye", "Gr"},
            { "Ma", "Br", "Re", "Re", "Ma", "Re", "Re", "Bl", "Ma"},
            { "Gr", "Em", "Bl", "Br", "Gr", "Ye", "Bl", "Em", "Bl"},
            { "Em", "Em", "Ye", "Ye", "Bl", "Ma", "Bl", "Em", "Em"},
        };

        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(12));
        VictoryConditionManager.SetStarsCondidion(3000, 6000, 9000);

        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(3000));
        VictoryConditionManager.SetEarlyVictoryEnabled(VictoryConditionManager.EarlyVictoryMode.Disabled);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 7, levelCandyConfig, levelElementsConfig, new LevelSettings());
    }

    /// <summary>
    /// Differs from the tutorial by the null candy layout, no early-victory call, and the
    /// destroy-candy booster being on. Every level method after this one also enables that booster.
    /// </summary>
    public void LoadLevel_5()
    {
        string[,] levelElementsConfig = new string[,]
{
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
            {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
            {"pas", "pas", "act", "act", "act", "act", "act", "pas", "pas"},
            {"pas", "pas", "pas", "act", "act", "act", "pas", "pas", "pas"},
        };

        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(12));
        VictoryConditionManager.SetStarsCondidion(3000, 6000, 9000);
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(3000));

        // This is the first numbered level in this class to enable the destroy-candy booster.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 7, null, levelElementsConfig, new LevelSettings());
    }

    /// <summary>
    /// Tutorial for level 6: a narrow 9-by-5 board with a 3-by-3 block of 'jel' cells, a fixed
    /// candy layout, 14 moves, an 8000 score target and a JellyVictoryCondition. Unlike the earlier
    /// tutorials, it makes no early-victory call and enables the destroy-candy booster.
    /// </summary>
    public void LoadLevel_6_Tutorial()
    {
        // 'jel' fills rows 1 to 3 of the three inner columns. Every element grid in this class
        // that uses 'jel' is paired with a JellyVictoryCondition.
        string[,] levelElementsConfig = new string[,]
{
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "jel", "jel","jel", "act"},
            {"act", "jel", "jel","jel", "act"},
            {"act", "jel", "jel","jel", "act"},
            {"act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act"},
            {"pas", "act", "act", "act", "pas"},
            {"pas", "act", "act", "act", "pas"},
            {"pas", "act", "act", "act", "pas"},


        };

        // Matches the element grid's nine rows of five cells.
        string[,] levelCandyConfig = new string[,]
        {
            {"Re", "Br", "Br","Re", "Br"},
            {"Gr", "Re", "Re", "Gr", "Bl"},
            {"Gr", "Bl", "Gr", "Bl", "Ye"},
            {"Ye", "Br", "Bl", "Ye", "Ye"},
            {"Br", "Re", "Gr", "Gr", "Re"},
            {"Ye", "Br", "Br", "Re", "Ye"},
            { "Re", "Bl", "Ye", "Br", "Gr"},
            { "Gr", "Re", "Bl", "Gr", "Re"},
            { "Re", "Ye", "Gr", "Re", "Bl"},
        };

        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(14));
        VictoryConditionManager.SetStarsCondidion(8000, 10500, 12000);

        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(8000));

        // Added with no arguments as a third condition, after the moves and score conditions.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());


        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // 9 rows by 5 columns, third value 6.
        gameController.SetLevelSettings(9, 5, 6, levelCandyConfig, levelElementsConfig, new LevelSettings());
    }

    /// <summary>
    /// Same board, limits, conditions and boosters as the level 6 tutorial; only the candy layout
    /// is null.
    /// </summary>
    public void LoadLevel_6()
    {
        string[,] levelElementsConfig = new string[,]
{
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "jel", "jel","jel", "act"},
            {"act", "jel", "jel","jel", "act"},
            {"act", "jel", "jel","jel", "act"},
            {"act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act"},
            {"pas", "act", "act", "act", "pas"},
            {"pas", "act", "act", "act", "pas"},
            {"pas", "act", "act", "act", "pas"},


        };


        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(14));
        VictoryConditionManager.SetStarsCondidion(8000, 10500, 12000);

        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(8000));

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());


        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 5, 6, null, levelElementsConfig, new LevelSettings());
    }

    /// <summary>
    /// Level 7 has no tutorial variant. It is a 9-by-9 board with a rectangular ring of 'jel'
    /// cells, 40 moves, a 35000 score target and stars at 35000, 55000 and 65000.
    /// </summary>
    public void LoadLevel_7()
    {
        // The 'jel' ring spans rows 2 to 5 and columns 1 to 7 and encloses 'act' cells. The bottom
        // row keeps only its centre cell 'act'.
        string[,] levelElementsConfig = new string[,]
{
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "jel", "jel", "jel", "jel", "jel", "jel", "jel", "act"},
            {"act", "jel", "act", "act", "act", "act", "act", "jel", "act"},
            {"act", "jel", "act", "act", "act", "act", "act", "jel", "act"},
            {"act", "jel", "jel", "jel", "jel", "jel", "jel", "jel", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"pas", "pas", "act", "act", "act", "act", "act", "pas", "pas"},
            {"pas", "pas", "pas", "pas", "act", "pas", "pas", "pas", "pas"},
        };


        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.SetStarsCondidion(35000, 55000, 65000);

        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));

        // The jelly condition is added after moves and score, in the same order as in level 6.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());


        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 7, null, levelElementsConfig, new LevelSettings());
    }
    
    /// <summary>
    /// Level 8 uses a 9-by-9 board with a 'jel' region widening downward, 45 moves, a 35000 score
    /// target and stars at 35000, 65000 and 95000.
    /// </summary>
    public void LoadLevel_8()
    {
        // 'jel' starts with three cells in row 3, grows to five in row 4 and seven in rows 5 to 7.
        // Row 8 is all 'act'.
        string[,] levelElementsConfig = new string[,]
{
            {"pas", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "pas"},
            {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
            {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
            {"pas", "act", "act", "jel", "jel", "jel", "act", "act", "pas"},
            {"act", "act", "jel", "jel", "jel", "jel", "jel", "act", "act"},
            {"act", "jel", "jel", "jel", "jel", "jel", "jel", "jel", "act"},
            {"act", "jel", "jel", "jel", "jel", "jel", "jel", "jel", "act"},
            {"act", "jel", "jel", "jel", "jel", "jel", "jel", "jel", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
        };


        // 45 moves matches the random level's limit, and the score target again equals the first
        // star threshold.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.SetStarsCondidion(35000, 65000, 95000);

        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());


        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The same 9, 9, 7 arguments as levels 3, 5 and 7, with null for the candy layout.
        gameController.SetLevelSettings(9, 9, 7, null, levelElementsConfig, new LevelSettings());
    }
}
