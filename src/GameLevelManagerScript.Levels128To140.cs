/*
 * Sets up eleven puzzle levels, one public loader method per level. Each loader writes one or two
 * fixed 9-by-9 string grids of cell tags, registers win conditions and three star thresholds with
 * VictoryConditionManager, and switches boosters on or off through BoosterManager. It then passes
 * the grids and a LevelSettings object to gameController.SetLevelSettings. The loaders share no
 * state of their own; the only members of this class they use are gameController and the unquoted
 * CRn value. Inside every loader the call to SetLevelSettings comes last, so any LevelSettings
 * field must be assigned before it, and because the methods are not in numeric order a level is
 * best found by its method name.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

    /// <summary>
    /// Level with a nine-move budget, a 4000-point target and an order of 13 blue, 13 brown and 13
    /// green candies, 39 in all. Its single grid is mostly "act", with "pri" in rows 1 and 5 at
    /// even columns (five each) and in rows 3 and 7 at odd columns (four each). That gives 18 "pri"
    /// cells in total, and the pattern shifts by one column on alternate rows.
    /// </summary>
    public void LoadLevel_128() {
        // rows x columns
        string[,] colorInitialState = { 
                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                { "pri", "act", "pri", "act", "pri", "act", "pri", "act", "pri" },
                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                { "act", "pri", "act", "pri", "act", "pri", "act", "pri", "act" },
                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                { "pri", "act", "pri", "act", "pri", "act", "pri", "act", "pri" },
                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                { "act", "pri", "act", "pri", "act", "pri", "act", "pri", "act" },
                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
        };

        // Nine moves is the smallest move budget among these loaders; the next smallest is
        // LoadLevel_133 with 18.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(9));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(4000));
        // The first star threshold equals the ScoresVictoryCondition target, a pairing every
        // loader here keeps, and the thresholds rise left to right (4000, 6000, 10000); keep them
        // in step when changing either.
        VictoryConditionManager.SetStarsCondidion(4000, 6000, 10000);
            
        // One CandyOrderVictoryCondition gathers every order entry for the level; each entry pairs
        // a CandyOrderType with the count required.
        CandyOrderVictoryCondition candies4Victory = new CandyOrderVictoryCondition();
        candies4Victory.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 13));
        candies4Victory.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BrownCandy, 13));
        candies4Victory.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, 13));
        // Registered only after all three entries have been added to it.
        VictoryConditionManager.AddVictoryCondition(candies4Victory);


        // Boosters settings
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        // Each loader sets the same six boosters itself rather than relying on what an earlier
        // loader left; only LoadLevel_130 adds a seventh, BombChillerBooster.
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // Add5MovesBooster is on and Add5SecondBooster off here, as in every loader that registers
        // a MovesVictoryCondition; the two loaders with a TimeVictoryCondition, LoadLevel_130 and
        // LoadLevel_134, set them the other way round.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings levelSettings = new LevelSettings();
        // The same candies4Victory object registered above is assigned here, so
        // VictoryConditionManager and the LevelSettings refer to the one instance built in this
        // method.
        levelSettings.CandyOrderCondition = candies4Victory;

        // The two leading 9s match the nine rows and nine columns of the grid. The first grid
        // argument is null and this level's only grid goes second, in the position other loaders
        // fill with jamParams; LoadLevel_132 and LoadLevel_140 call it the same way.
        gameController.SetLevelSettings(
            9, 9, 5,
            null,
            colorInitialState,
            levelSettings
        );

    }

    /// <summary>
    /// Level with 40 moves, a 20000-point target and an order of five StripedAndStriped results.
    /// Its single grid cuts staircase corners of "pas" out of the top-right and bottom-left, twelve
    /// cells in all. It also places "spp" on the top-most non-"pas" cell of each column: columns 0
    /// to 5 in row 0, then column 6 in row 1, column 7 in row 2 and column 8 in row 3, one per
    /// column.
    /// </summary>
    public void LoadLevel_132() {
        // rows x columns
        string[,] colorInitialState = {          { "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "pas", "pas", "pas" },
                                                 { "act", "act", "act", "act", "act", "act", "act|spp", "pas", "pas" },
                                                 { "act", "act", "act", "act", "act", "act", "act", "act|spp", "pas" },
                                                 { "act", "act", "act", "act", "act", "act", "act", "act", "act|spp"},
                                                 { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                                                 { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                                                 { "pas", "act", "act", "act", "act", "act", "act", "act", "act" },
                                                 { "pas", "pas", "act", "act", "act", "act", "act", "act", "act" },
                                                 { "pas", "pas", "pas", "act", "act", "act", "act", "act", "act" }
        };

        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
        // Thresholds 20000, 60000 and 85000, the first again equal to the score target.
        VictoryConditionManager.SetStarsCondidion(20000, 60000, 85000);

        CandyOrderVictoryCondition candies4Victory = new CandyOrderVictoryCondition();
        // A single entry: five StripedAndStriped results make up the whole order.
        candies4Victory.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndStriped, 5));
        VictoryConditionManager.AddVictoryCondition(candies4Victory);

        

        // Boosters settings
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings levelSettings = new LevelSettings();
        // As in LoadLevel_128, the order object goes into LevelSettings as well as into
        // VictoryConditionManager.
        levelSettings.CandyOrderCondition = candies4Victory;

        // Same null-first, single-grid-second call as LoadLevel_128, but with 6 instead of 5 as
        // the third argument.
        gameController.SetLevelSettings(
            9, 9, 6,
            null,
            colorInitialState,
            levelSettings
        );

    }

    /// <summary>
    /// Level with 40 moves, a 10000-point target, a bomb condition and an order of five Striped
    /// candies. Its first grid is CRn almost everywhere, with "Cc" at row 0 columns 5 and 8 and at
    /// row 3 column 8, "BB_10_Rn" in the bottom-left corner and "Co" in the bottom-right corner.
    /// That grid is passed first and jamParams second, so both grid positions are filled.
    /// </summary>
    public void LoadLevel_135() {
        // rows x columns
        string[,] colorInitialState = {          { CRn, CRn, CRn, CRn, CRn, "Cc", CRn, CRn, "Cc" },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc"},
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { "BB_10_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Co" }
        };


        // A full row 4 and a full column 4 of "sto" divide the board into four 4-by-4 blocks. Row
        // 0 and row 5, the top rows of the upper and lower blocks, carry "spp" on every cell
        // except the "sto" column, and "zf2" sits on three cells of the top-left block: (0,0),
        // (0,3) and (3,0).
        string[,] jamParams = { { "zf2|spp", "act|spp", "act|spp", "zf2|spp", "sto", "act|spp", "act|spp", "act|spp", "act|spp" },
                                { "act", "act", "act", "act", "sto", "act", "act", "act", "act" },
                                { "act", "act", "act", "act", "sto", "act", "act", "act", "act" },
                                { "zf2", "act", "act", "act", "sto", "act", "act", "act", "act" },
                                { "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto" },
                                { "act|spp", "act|spp", "act|spp", "act|spp", "sto", "act|spp", "act|spp", "act|spp", "act|spp" },
                                { "act", "act", "act", "act", "sto", "act", "act", "act", "act" },
                                { "act", "act", "act", "act", "sto", "act", "act", "act", "act" },
                                { "act", "act", "act", "act", "sto", "act", "act", "act", "act" } 
        };



        // Four conditions in total for this level: moves, score, bomb and the candy order added
        // below.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // Thresholds 10000, 70000 and 100000; the first matches the 10000 score target.
        VictoryConditionManager.SetStarsCondidion(10000, 70000, 100000);

        CandyOrderVictoryCondition candies4Victory = new CandyOrderVictoryCondition();
        // Five Striped candies make up the whole order.
        candies4Victory.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 5));
        VictoryConditionManager.AddVictoryCondition(candies4Victory);

        // Boosters settings
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings levelSettings = new LevelSettings();
        levelSettings.CandyOrderCondition = candies4Victory;

        // colorInitialState goes first and jamParams second, the argument order every two-grid
        // loader here uses.
        gameController.SetLevelSettings(
            9, 9, 6,
            colorInitialState,
            jamParams,
            levelSettings
        );

    }

    /// <summary>
    /// Level with 50 moves, a 20000-point target and an order of one MegaCandyAndPacked and one
    /// MegaCandyAndStriped. Its first grid splits horizontally: rows 0 to 3 are CRn and rows 4 to 8
    /// are "Em", 45 "Em" cells in all.
    /// </summary>
    public void LoadLevel_138() {
        // rows x columns
        string[,] colorInitialState = {          { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                                                 { "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em" },
                                                 { "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em" },
                                                 { "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em" },
                                                 { "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em" },
                                                 { "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em" }
        };


        // Rows 0 to 3 carry "spp" across the top except column 4, which is "pas" down to row 3.
        // Row 4 is all "zf2" and coincides with the first of the "Em" rows in colorInitialState,
        // while rows 5 to 8 are plain "act".
        string[,] jamParams = { { "act|spp", "act|spp", "act|spp", "act|spp", "pas", "act|spp", "act|spp", "act|spp", "act|spp" },
                                { "act", "act", "act", "act", "pas", "act", "act", "act", "act" },
                                { "act", "act", "act", "act", "pas", "act", "act", "act", "act" },
                                { "act", "act", "act", "act", "pas", "act", "act", "act", "act" },
                                { "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "zf2" },
                                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                                { "act", "act", "act", "act", "act", "act", "act", "act", "act" } 
        };



        // Fifty moves ties with LoadLevel_140 as the largest move budget among these loaders.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
        VictoryConditionManager.SetStarsCondidion(20000, 50000, 80000);

        CandyOrderVictoryCondition candies4Victory = new CandyOrderVictoryCondition();
        // Two entries, each requiring a count of 1.
        candies4Victory.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndPacked, 1));
        candies4Victory.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndStriped, 1));
        VictoryConditionManager.AddVictoryCondition(candies4Victory);

        // Boosters settings
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings levelSettings = new LevelSettings();
        levelSettings.CandyOrderCondition = candies4Victory;

        // Same 9, 9, 6 call and argument order as LoadLevel_135.
        gameController.SetLevelSettings(
            9, 9, 6,
            colorInitialState,
            jamParams,
            levelSettings
        );

    }

    /// <summary>
    /// Jelly level with 50 moves and a 45000-point target. Its single grid holds tags rather than
    /// CRn entries and is passed second with null first, like LoadLevel_128 and LoadLevel_132. Row
    /// 0 carries "spp", and row 4 is "pas" except column 4, which stays "act" from row 4 to row 7
    /// before meeting "dje" at row 8. The 21 "dje" cells (six, four, two and nine in rows 5 to 8)
    /// frame "pas" gaps on both sides.
    /// </summary>
    public void LoadLevel_140() {
        // rows x columns
        string[,] colorInitialState = {          { "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
                                                 { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                                                 { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                                                 { "act", "act", "act", "act", "act", "act", "act", "act", "act"},
                                                 { "pas", "pas", "pas", "pas", "act", "pas", "pas", "pas", "pas" },
                                                 { "dje", "dje", "dje", "pas", "act", "pas", "dje", "dje", "dje" },
                                                 { "dje", "pas", "dje", "pas", "act", "pas", "dje", "pas", "dje" },
                                                 { "dje", "pas", "pas", "pas", "act", "pas", "pas", "pas", "dje" },
                                                 { "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje" }
        };


        // JellyVictoryCondition is registered first here, before moves and score, and no candy
        // order is built.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(45000));
        // Thresholds rise in even 25000 steps: 45000, 70000, 95000.
        VictoryConditionManager.SetStarsCondidion(45000, 70000, 95000);

        // Boosters settings
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // A new LevelSettings is passed with no field assigned, as the level sets no candy order,
        // bomb or coil option.
        gameController.SetLevelSettings(
            9, 9, 6,
            null,
            colorInitialState,
            new LevelSettings()
        );

    }

    /// <summary>
    /// Level with a bomb condition, a 35000-point target and TimeVictoryCondition(90) in place of a
    /// move limit. Its first grid is CRn apart from "BB_9_Rn" at row 1 column 4 and a full row 3 of
    /// "Cc".
    /// </summary>
    public void LoadLevel_130() {
        // rows x columns
        string[,] colorInitialState = {          { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, "BB_9_Rn", CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc"},
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
        };

        // Row 0 carries "tac_0_c" and row 8 "tlp_8_c" for every column c from 0 to 8, so here the
        // digits in each tag equal that cell's own row and column. Row 4 is solid "sto" and row 5
        // under it carries "spp" on every cell, as in LoadLevel_135.
        string[,] jamParams = { { "act|tac_0_0", "act|tac_0_1", "act|tac_0_2", "act|tac_0_3", "act|tac_0_4", "act|tac_0_5", "act|tac_0_6", "act|tac_0_7", "act|tac_0_8" },
                                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                                { "act", "act", "act", "act", "act","act", "act", "act", "act" },
                                { "act", "act", "act", "act","act","act", "act", "act", "act" },
                                { "sto", "sto", "sto", "sto", "sto","sto", "sto", "sto", "sto" },
                                { "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
                                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                                { "act|tlp_8_0", "act|tlp_8_1", "act|tlp_8_2", "act|tlp_8_3", "act|tlp_8_4", "act|tlp_8_5", "act|tlp_8_6", "act|tlp_8_7", "act|tlp_8_8" } 
        };


        // BombVictoryCondition is registered first, and no MovesVictoryCondition is registered; a
        // TimeVictoryCondition is added instead.
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));
        VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(90));
        // Thresholds 35000, 45000 and 55000 sit close together, 10000 apart.
        VictoryConditionManager.SetStarsCondidion(35000, 45000, 55000);

        LevelSettings levelSettings = new LevelSettings();
        // Only this loader turns on produceBombCandies and sets the bomb fields
        // (maxCountOfBombCandiesInTheField 1, bombTimerInitialValue 9); the coil fields are also
        // set in LoadLevel_133 with 3 and in LoadLevel_137 with 16.
        levelSettings.produceBombCandies = true;
        levelSettings.maxCountOfBombCandiesInTheField = 1;
        levelSettings.bombTimerInitialValue = 9;
        levelSettings.produceCoilCandies = true;
        levelSettings.maxCountOfCoilCandiesInTheField = 1;

        // Boosters settings
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // BombChillerBooster is set only in this loader, the one that enables bomb production.
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        // Add5MovesBooster off and Add5SecondBooster on, the reverse of the loaders with a
        // MovesVictoryCondition, in line with the TimeVictoryCondition above.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);

        // Third argument 7 appears only here and in LoadLevel_134, the other loader with a
        // TimeVictoryCondition.
        gameController.SetLevelSettings(
            9, 9, 7,
            colorInitialState,
            jamParams,
            levelSettings
        );

    }

    /// <summary>
    /// Level with 45 moves, a 10000-point target and an order of five MegaCandy results. Its first
    /// grid is CRn except "Co" in both bottom corners.
    /// </summary>
    public void LoadLevel_139() {
        // rows x columns
        string[,] colorInitialState = {          { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { "Co", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Co" }
        };

        // "spp" runs along all of row 0, and the eight "sto" cells are mirrored left to right:
        // (5,0) and (5,8), (7,2) and (7,6), and (8,1), (8,2) against (8,7), (8,6).
        string[,] jamParams = { { "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
                                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                                { "act", "act", "act", "act", "act","act", "act", "act", "act" },
                                { "act", "act", "act", "act","act","act", "act", "act", "act" },
                                { "act", "act", "act", "act","act","act", "act", "act", "act" },
                                { "sto", "act", "act", "act", "act", "act", "act", "act", "sto" },
                                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                                { "act", "act", "sto", "act", "act", "act", "sto", "act", "act" },
                                { "act", "sto", "sto", "act", "act", "act", "sto", "sto", "act" } 
        };

        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        // Thresholds 10000, 70000 and 95000, starting at the score target.
        VictoryConditionManager.SetStarsCondidion(10000, 70000, 95000);

        CandyOrderVictoryCondition candies4Victory = new CandyOrderVictoryCondition();
        candies4Victory.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 5));
        VictoryConditionManager.AddVictoryCondition(candies4Victory);

        // Boosters settings
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings levelSettings = new LevelSettings();
        // Candy order shared with LevelSettings, as in the other loaders that build one.
        levelSettings.CandyOrderCondition = candies4Victory;

        gameController.SetLevelSettings(
            9, 9, 6,
            colorInitialState,
            jamParams,
            levelSettings
        );

    }

    /// <summary>
    /// Level with 40 moves, a 30000-point target and a four-part candy order. Its first grid is CRn
    /// except "Co" on columns 0, 4 and 8 of rows 4 to 8, fifteen cells.
    /// </summary>
    public void LoadLevel_131() {
        // rows x columns
        string[,] colorInitialState = {          { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                                                 { "Co", CRn, CRn, CRn, "Co", CRn, CRn, CRn, "Co" },
                                                 { "Co", CRn, CRn, CRn, "Co", CRn, CRn, CRn, "Co" },
                                                 { "Co", CRn, CRn, CRn, "Co", CRn, CRn, CRn, "Co" },
                                                 { "Co", CRn, CRn, CRn, "Co", CRn, CRn, CRn, "Co" },
                                                 { "Co", CRn, CRn, CRn, "Co", CRn, CRn, CRn, "Co" }
        };

        // "zef" cells build walls: row 3 is "zef" except columns 2 and 6, columns 1, 3, 5 and 7
        // are "zef" from row 3 down, and row 8 closes columns 1 to 3 and 5 to 7. The "act" cells
        // left in columns 0, 4 and 8 from row 4 down line up with the "Co" cells of
        // colorInitialState, and columns 2 and 6 stay "act" from row 3 through row 7.
        string[,] jamParams = { { "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
                                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                                { "zef", "zef", "act", "zef", "zef", "zef", "act", "zef", "zef" },
                                { "act", "zef", "act", "zef", "act", "zef", "act", "zef", "act" },
                                { "act", "zef", "act", "zef", "act", "zef", "act", "zef", "act" },
                                { "act", "zef", "act", "zef", "act", "zef", "act", "zef", "act" },
                                { "act", "zef", "act", "zef", "act", "zef", "act", "zef", "act" },
                                { "act", "zef", "zef", "zef", "act", "zef", "zef", "zef", "act" } 
        };

        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
        // Thresholds 30000, 70000 and 100000.
        VictoryConditionManager.SetStarsCondidion(30000, 70000, 100000);

        CandyOrderVictoryCondition candies4Victory = new CandyOrderVictoryCondition();
        // Four results in total: two MegaCandy, one StripedAndStriped and one PackedAndPacked.
        candies4Victory.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 2));
        candies4Victory.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndStriped, 1));
        candies4Victory.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.PackedAndPacked, 1));
        VictoryConditionManager.AddVictoryCondition(candies4Victory);

        // Boosters settings
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings levelSettings = new LevelSettings();
        levelSettings.CandyOrderCondition = candies4Victory;

        gameController.SetLevelSettings(
            9, 9, 6,
            colorInitialState,
            jamParams,
            levelSettings
        );

    }

    /// <summary>
    /// Cherry level with 18 moves and a 20000-point target, coil production on and no candy order.
    /// Its first grid is CRn except "Ch" at row 0 columns 3 and 5 and "Cc" at row 4 columns 1 and
    /// 7.
    /// </summary>
    public void LoadLevel_133() {
        // rows x columns
        string[,] colorInitialState = {          { CRn, CRn, CRn, "Ch", CRn, "Ch", CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                                                 { CRn, "Cc", CRn, CRn, CRn, CRn, CRn, "Cc", CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
        };

        // The "sto" cells are mirrored both left to right and top to bottom, leaving an open shape
        // whose top row has "spp" only at columns 3 to 5. Nine "tac" and nine "tlp" tags are
        // spread over rows 2 to 8. Unlike LoadLevel_130, their digits do not match their own cell:
        // row 8 column 3 holds "tlp_5_0". "dmt" marks (5,0), (5,2) and (6,1).
        string[,] jamParams = { { "sto", "sto", "sto", "act|spp", "act|spp", "act|spp", "sto", "sto", "sto" },
                                { "sto", "sto", "act", "act", "act", "act", "act", "sto", "sto" },
                                { "sto", "act|tac_0_4", "sto", "act|tlp_5_6", "act", "act|tlp_5_8", "sto", "act|tac_5_4", "sto"},
                                { "act|tac_0_3", "act", "act|tac_0_5", "sto","act|tlp_6_7", "sto", "act|tac_6_3", "act", "act|tac_6_5" },
                                { "act", "act", "act", "act", "sto", "act", "act", "act", "act" },
                                { "act|dmt", "act", "act|dmt", "sto", "act|tac_2_7", "sto", "act|tlp_2_3", "act", "act|tlp_2_5" },
                                { "sto", "act|dmt", "sto", "act|tac_3_6", "act", "act|tac_3_8", "sto", "act|tlp_3_4", "sto" },
                                { "sto", "sto", "act", "act", "act", "act", "act", "sto", "sto" },
                                { "sto", "sto", "sto", "act|tlp_5_0", "act|tlp_6_1", "act|tlp_5_2", "sto", "sto", "sto" } 
        };

        // CherryVictoryCondition takes two arguments, 2 and 2 here, and is registered before the
        // moves and score conditions.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2, 2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(18));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
        VictoryConditionManager.SetStarsCondidion(20000, 30000, 40000);

        LevelSettings levelSettings = new LevelSettings();
        levelSettings.produceCoilCandies = true;
        // Coil cap of 3; CandyOrderCondition is left unassigned since no order is built.
        levelSettings.maxCountOfCoilCandiesInTheField = 3;

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Third argument 5, as in LoadLevel_128 and LoadLevel_137.
        gameController.SetLevelSettings(
            9, 9, 5,
            colorInitialState,
            jamParams,
            levelSettings
        );

    }

    /// <summary>
    /// Jelly level with 45 moves and a 25000-point target, with coil production on. Its first grid
    /// is CRn in columns 0 to 6 and "Cc" in all nine rows of columns 7 and 8, eighteen cells.
    /// </summary>
    public void LoadLevel_137() {
        // rows x columns
        string[,] colorInitialState = {          { CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc", "Cc" },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc", "Cc" },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc", "Cc" },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc", "Cc" },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc", "Cc" },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc", "Cc" },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc", "Cc" },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc", "Cc" },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc", "Cc" }
        };

        // Column 6 is "pas" on every row, separating columns 7 and 8, which are "jel" in all
        // eighteen cells and line up with the "Cc" cells; "spp" appears only on row 0 columns 0 to
        // 5. The two "tac" tags sit atop the "jel" columns at (0,7) and (0,8), and the two "tlp"
        // tags sit at (8,2) and (8,5) in the open area.
        string[,] jamParams = { { "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "pas", "jel|tac_0_2", "jel|tac_0_5" },
                                { "act", "act", "act", "act", "act", "act", "pas", "jel", "jel" },
                                { "act", "act", "act", "act", "act", "act", "pas", "jel", "jel" },
                                { "act", "act", "act", "act", "act", "act", "pas", "jel", "jel" },
                                { "act", "act", "act", "act","act","act", "pas", "jel", "jel" },
                                { "act", "act", "act", "act","act","act", "pas", "jel", "jel" },
                                { "act", "act", "act", "act", "act", "act", "pas", "jel", "jel" },
                                { "act", "act", "act", "act", "act", "act", "pas", "jel", "jel" },
                                { "act", "act", "act|tlp_8_7", "act", "act", "act|tlp_8_8", "pas", "jel", "jel" }
        };

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000));
        // Thresholds 25000, 85000 and 105000, the first equal to the score target.
        VictoryConditionManager.SetStarsCondidion(25000, 85000, 105000);

        LevelSettings levelSettings = new LevelSettings();
        levelSettings.produceCoilCandies = true;
        // A coil cap of 16, the largest of the three loaders that enable coils (LoadLevel_130 uses
        // 1, LoadLevel_133 uses 3).
        levelSettings.maxCountOfCoilCandiesInTheField = 16;

        // Boosters settings
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // colorInitialState first and jamParams second, with 5 as the third argument.
        gameController.SetLevelSettings(
            9, 9, 5,
            colorInitialState,
            jamParams,
            levelSettings
        );

    }

    /// <summary>
    /// Level with TimeVictoryCondition(120), a 15000-point target and no move limit or candy order.
    /// Its first grid is CRn except a 4-by-4 block of "Co" in rows 5 to 8, columns 5 to 8.
    /// </summary>
    public void LoadLevel_134() {
         // rows x columns
        string[,] colorInitialState = {          { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                                                 { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                                                 { CRn, CRn, CRn, CRn, CRn, "Co", "Co", "Co", "Co" },
                                                 { CRn, CRn, CRn, CRn, CRn, "Co", "Co", "Co", "Co" },
                                                 { CRn, CRn, CRn, CRn, CRn, "Co", "Co", "Co", "Co" },
                                                 { CRn, CRn, CRn, CRn, CRn, "Co", "Co", "Co", "Co" }
        };

        // Column 4 is "sto" except at rows 2 and 7, leaving two openings between the halves, and
        // row 4 is "sto" from column 4 to 8. Rows 0 and 5 each hold four "tac" tags and rows 3 and
        // 8 four "tlp" tags. In rows 3 and 5 the digits equal the cell's own position, while row 0
        // column 5 holds "tac_0_0". "spp" covers only row 0 columns 0 to 3.
        string[,] jamParams = { { "act|spp", "act|spp", "act|spp", "act|spp", "sto", "act|tac_0_0", "act|tac_0_1", "act|tac_0_2", "act|tac_0_3" },
                                { "act", "act", "act", "act", "sto", "act", "act", "act", "act" },
                                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                                { "act", "act", "act", "act", "sto", "act|tlp_3_5", "act|tlp_3_6", "act|tlp_3_7", "act|tlp_3_8"},
                                { "act", "act", "act", "act", "sto","sto", "sto", "sto", "sto" },
                                { "act", "act", "act", "act", "sto", "act|tac_5_5", "act|tac_5_6", "act|tac_5_7", "act|tac_5_8" },
                                { "act", "act", "act", "act", "sto", "act", "act", "act", "act" },
                                { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                                { "act|tlp_8_5", "act|tlp_8_6", "act|tlp_8_7", "act|tlp_8_8", "sto", "act", "act", "act", "act" } 
        };


        // No MovesVictoryCondition; the 120 passed to TimeVictoryCondition is 30 more than
        // LoadLevel_130's 90.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(15000));
        VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(120));
        // Thresholds 15000, 25000 and 35000, 10000 apart.
        VictoryConditionManager.SetStarsCondidion(15000, 25000, 35000);

        // Boosters settings
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // Add5MovesBooster off and Add5SecondBooster on, as in LoadLevel_130, the other loader
        // with a TimeVictoryCondition.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);

        // Third argument 7 as in LoadLevel_130; a fresh LevelSettings with no field assigned is
        // passed, as the level sets no candy order, bomb or coil option.
        gameController.SetLevelSettings(
            9, 9, 7,
            colorInitialState,
            jamParams,
            new LevelSettings()
        );

    }
}
