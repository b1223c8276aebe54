/*
 * Sets up one puzzle level per LoadLevel method on this partial MonoBehaviour, and every method
 * follows the same sequence. It builds a 9 by 9 start grid of piece codes, either written out or
 * taken from GenArray and patched, and a matching 9 by 9 grid of "|"-joined layer codes. It then
 * registers goal and limit objects with VictoryConditionManager, sets three star thresholds and
 * switches named boosters on or off through BoosterManager. Each method ends by handing both grids
 * and a LevelSettings object to gameController.SetLevelSettings. Levels with a candy order also
 * store that same order object in the LevelSettings they pass.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
    /// <summary>
    /// Places eight MC_Rn pieces in a ring around the centre cell [4, 4], which keeps CRn. The
    /// matching layer cells are plain act, and the centre carries tft|act. Around that ring sits a
    /// second ring of pri|dje cells with sts|chs at its four corners, [2, 2], [2, 6], [6, 2] and
    /// [6, 6]. Everything outside the rings is act or dje, so the dje cells form a plus shape
    /// through columns 3 to 5 and rows 3 to 5.
    /// </summary>
    public void LoadLevel_414()
    {
        // The start grid and the layer grid are both 9 by 9 and are read cell for cell against
        // each other, so they must keep the same shape as horisontal_size and vertical_size.
        string[,] _cells = {
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                               {CRn, CRn, CRn, "MC_Rn", "MC_Rn", "MC_Rn", CRn, CRn, CRn},
                               {CRn, CRn, CRn, "MC_Rn", CRn, "MC_Rn", CRn, CRn, CRn},
                               {CRn, CRn, CRn, "MC_Rn", "MC_Rn", "MC_Rn", CRn, CRn, CRn},
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
                           };

        // Each layer cell lists its codes joined by "|". The top row carries the extra spp code on
        // every cell, and the same pattern recurs in the other levels.
        string[,] _layersCells = {
                                     {"act|spp",                      "act|spp", "act|spp",                      "dje|spp", "dje|spp", "dje|spp", "act|spp", "act|spp",                      "act|spp"},
                                     {"act",                          "act"    , "act",                          "dje"    , "dje"    , "dje"    , "act",     "act",                          "act"},
                                     {"act",                          "act"    , "sts|chs"/* stone */      ,     "pri|dje", "pri|dje", "pri|dje", "sts|chs",      "act"     ,                   "act"},
                                     {"dje",                          "dje"    , "pri|dje" /* protection */,      "act"    , "act"    , "act" , "pri|dje",     "dje"     ,                   "dje"},
                                     {"dje",                          "dje"    , "pri|dje" /* protection */,      "act"    , "tft|act", "act", "pri|dje",     "dje"     ,                   "dje"},
                                     {"dje",                          "dje"    , "pri|dje" /* protection */,      "act"    , "act"    , "act" , "pri|dje",     "dje"     ,                   "dje"},
                                     {"act",                          "act"    , "sts|chs"/* stone */      ,     "pri|dje", "pri|dje", "pri|dje", "sts|chs",      "act"     ,                   "act"},
                                     {"act",                          "act"    , "act",                          "dje"    , "dje"    , "dje"    , "act",     "act",                          "act"},
                                     {"act",                          "act"    , "act",                          "dje"    , "dje"    , "dje"    , "act",     "act",                          "act"}
                                 };

        // jellyVictoryCondition
        {
            // This level registers four conditions in total: jelly, moves, score and bomb. The
            // jelly condition takes no constructor argument, so this method gives it no per-level
            // value.
            var jellyVictoryCondition = new JellyVictoryCondition();

            // Each condition lives in its own brace block, so its local variable goes out of scope
            // once it is registered. Only the candy order in other levels is declared outside its
            // block, because it is still needed for LevelSettings afterwards.
            VictoryConditionManager.AddVictoryCondition(jellyVictoryCondition);
        }

        // MovesVictoryCondition
        {
            // The level allows 25 moves.
            var movesVictoryCondition = new MovesVictoryCondition(25);

            VictoryConditionManager.AddVictoryCondition(movesVictoryCondition);
        }

        // ScoresVictoryCondition
        {
            // The score target is the single constructor argument. It is the same 75000 that opens
            // the star thresholds below, so changing one without the other breaks that alignment.
            var scoresVictoryCondition = new ScoresVictoryCondition(75000);

            VictoryConditionManager.AddVictoryCondition(scoresVictoryCondition);
        }


        // bombVictoryCondition
        {
            // The bomb condition is added in this level, and BombChillerBooster is switched on in
            // the same levels.
            var bombVictoryCondition = new BombVictoryCondition();

            // Like the jelly condition, this one is built without arguments, so nothing in this
            // method tunes it per level.
            VictoryConditionManager.AddVictoryCondition(bombVictoryCondition);
        }

        // stars
        {
            // The first star threshold equals the score goal of 75000, so reaching the score goal
            // also earns the first star. The next two stars need 180000 and 200000.
            VictoryConditionManager.SetStarsCondidion(75000, 180000, 200000);
        }

        //Booster settings
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        // Each SetBoosterState call names a booster by its ClassName and gives an on or off flag.
        // Across the levels here, the only booster calls that vary are the ones for
        // BombChillerBooster and ChocolateBlockerBooster. The other five booster calls are
        // identical in every level.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // Switched on alongside the BombVictoryCondition registered above. This method makes no
        // SetBoosterState call for ChocolateBlockerBooster, unlike the levels that carry a candy
        // order.
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // Add5SecondBooster is switched off in every level here, since each level is limited by
        // moves.
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);


        // The width and height given here must match the 9 by 9 grids above. The value 7 sets how
        // many candy types can appear.
        gameController.SetLevelSettings(
            horisontal_size : 9,
            vertical_size : 9,
            candyTypes : 7,
            candies_matrix: _cells,
            gameField_matrix: _layersCells,
            levelSettings: new LevelSettings()
        );
    }

    /// <summary>
    /// Combines a plain generated start grid with a layer grid of a zf3 ring around an inner zf2
    /// ring. It is the only level here that turns on coil candy production through LevelSettings.
    /// Its candy order object is passed both to VictoryConditionManager and, through LevelSettings,
    /// to the controller. There is no jelly or bomb condition in this level, so the goals are the
    /// move limit, the score and the three-part candy order.
    /// </summary>
    public void LoadLevel_422()
    {
        // This level needs no special start pieces, so it starts from the uniform generated grid.
        string[,] _cells = GenArray();

        // A ring of zf3 cells surrounds an inner zf2 ring, with a tft cell in the very middle.
        string[,] _layersCells = {
                                     {"act|spp", "act|spp", "act|spp",  "act|spp",  "act|spp",  "act|spp",  "act|spp",  "act|spp", "act|spp"},
                                     {"act"    , "act"    , "act"    ,  "act"    ,  "act"    ,  "act"    ,  "act"    ,  "act"    , "act"},
                                     {"act"    , "act"    , "zf3"    ,  "zf3"    ,  "zf3"    ,  "zf3"    ,  "zf3"    ,  "act"    , "act"},
                                     {"act"    , "zf2"    , "zf3"    ,  "zf2"    ,  "zf2"    ,  "zf2"    ,  "zf3"    ,  "zf2"    , "act"},
                                     {"act"    , "act"    , "zf3"    ,  "zf2"    ,  "tft|act"  ,  "zf2"    ,  "zf3"    ,  "act"    , "act"},
                                     {"act"    , "zf2"    , "zf3"    ,  "zf2"    ,  "zf2"    ,  "zf2"    ,  "zf3"    ,  "zf2"    , "act"},
                                     {"act"    , "act"    , "zf3"    ,  "zf3"    ,  "zf3"    ,  "zf3"    ,  "zf3"    ,  "act"    , "act"},
                                     {"act"    , "act"    , "act"    ,  "act"    ,  "act"    ,  "act"    ,  "act"    ,  "act"    , "act"},
                                     {"act"    , "act"    , "act"    ,  "act"    ,  "act"    ,  "act"    ,  "act"    ,  "act"    , "act"}
                                 };

        // MovesVictoryCondition
        {
            // The level allows 50 moves.
            var movesVictoryCondition = new MovesVictoryCondition(50);

            // Registered first here, because this level has no jelly condition to come before it.
            VictoryConditionManager.AddVictoryCondition(movesVictoryCondition);
        }

        // ScoresVictoryCondition
        {
            // The score target of 18000 is low compared with the higher star thresholds set below.
            // Most of the level's difficulty therefore comes from the candy order rather than from
            // the score goal.
            var scoresVictoryCondition = new ScoresVictoryCondition(18000);

            VictoryConditionManager.AddVictoryCondition(scoresVictoryCondition);
        }

        // stars
        {
            // The first star is set at the score goal of 18000, with 60000 and 75000 for the
            // higher stars.
            VictoryConditionManager.SetStarsCondidion(18000, 60000, 75000);
        }

        // CandyOrderVictoryCondition
        var candyOrderVictoryCondition = new CandyOrderVictoryCondition();
        {

            // Order elements are added one after another, and the level needs all three: 2
            // MegaCandy, 5 Packed and 100 YellowCandy.
            candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
                                                                type: CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy,
                                                                count: 2
                                                            ));

            // AddCandyOrderElement is called once per element. A level that needs another kind of
            // piece adds one more call built the same way, with its own type and count.
            candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
                                                                type: CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed,
                                                                count: 5
                                                            ));

            // YellowCandy is one of the colour entries of CandyOrderType. LoadLevel_424 uses
            // BlueCandy in the same way, with a much larger count than the special-piece entries.
            candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
                                                                type: CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.YellowCandy,
                                                                count: 100
                                                            ));


            // The condition is registered only after all three elements have been added. The
            // variable was declared before this brace block so the same object can still be put
            // into LevelSettings further down.
            VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);
        }


        // Booster settings
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        // The same five boosters are switched on here as in every other level. The
        // Add5SecondBooster call below switches that one off.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);

        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // ChocolateBlockerBooster is switched on only in the levels that also have a candy order.
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);

        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);


        // A named LevelSettings is built here instead of passing new LevelSettings() inline,
        // because this level sets three of its fields before handing it over.
        LevelSettings levelSettings = new LevelSettings();
        // The candy-order condition is handed over twice: once to the victory manager and once
        // through LevelSettings. Both references point to the same object, so the manager and the
        // game controller see the same order progress.
        levelSettings.CandyOrderCondition = candyOrderVictoryCondition;

        //produce coil candies
        levelSettings.produceCoilCandies = true;
        // Allows at most one coil candy on the board at a time, and only while produceCoilCandies
        // is set.
        levelSettings.maxCountOfCoilCandiesInTheField = 1;

        // Unlike LoadLevel_414, this call passes the configured levelSettings object, so the candy
        // order and the coil settings both reach the controller together with the grids.
        gameController.SetLevelSettings(
            horisontal_size : 9,
            vertical_size : 9,
            candyTypes : 7,
            candies_matrix: _cells,
            gameField_matrix: _layersCells,
            levelSettings: levelSettings
        );

    }

    /// <summary>
    /// Starts with a stepped triangle of Co pieces over the bottom four rows, widening by two cells
    /// per row. Row 5 has 3 Co cells, row 6 has 5, row 7 has 7 and row 8 has all 9. Above the
    /// triangle, the three middle columns of rows 0 to 4 carry zf2|dje. The cells just outside the
    /// triangle's slanted edges carry sts|chs, with tft|act at both ends of row 6.
    /// </summary>
    public void LoadLevel_418()
    {
        // The Co cells form a stepped triangle at the bottom, and it lines up with the dje layer
        // cells below it in the layer grid.
        string[,] _cells = {
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                               {CRn, CRn, CRn, "Co", "Co", "Co", CRn, CRn, CRn},
                               {CRn, CRn, "Co", "Co", "Co", "Co", "Co", CRn, CRn},
                               {CRn, "Co", "Co", "Co", "Co", "Co", "Co", "Co", CRn},
                               {"Co","Co", "Co", "Co", "Co", "Co", "Co", "Co", "Co"}
                           };
        // Rows 0 to 4 hold zf2|dje in columns 3 to 5, so the dje area runs as a shaft from the top
        // down into the triangle. That gives 3 × 5 + 3 + 5 + 7 + 9 = 39 cells containing dje.
        string[,] _layersCells = {
                                     {"act|spp", "act|spp" , "act|spp",  "zf2|dje|spp"        ,"zf2|dje|spp"        ,"zf2|dje|spp"        ,"act|spp", "act|spp" , "act|spp"},
                                     {"act"    , "act"    , "act"    ,  "zf2|dje"              ,"zf2|dje"              ,"zf2|dje"              ,"act" , "act"    , "act"},
                                     {"act"    , "act"    , "act"    ,  "zf2|dje"              ,"zf2|dje"              ,"zf2|dje"              ,"act" , "act"    , "act"},
                                     {"act"    , "act"    , "act"    ,  "zf2|dje"              ,"zf2|dje"              ,"zf2|dje"              ,"act" , "act"    , "act"},
                                     {"act"    , "act"    , "act"    ,  "zf2|dje"              ,"zf2|dje"              ,"zf2|dje"              ,"act" , "act"    , "act"},
                                     {"act"    , "act"    , "sts|chs",  "dje"                   ,"dje"                   ,"dje"                   ,"sts|chs", "act" , "act"},
                                     {"tft|act", "sts|chs",  "dje"    ,  "dje"                  ,"dje"                  ,"dje"                  ,"dje"    , "sts|chs", "tft|act"},
                                     {"sts|chs", "dje"    ,  "dje"    ,  "dje"                  ,"dje"                  ,"dje"                  ,"dje"    , "dje"    , "sts|chs"},
                                     {"dje"    , "dje"    ,  "dje"    ,  "dje"                  ,"dje"                  ,"dje"                  ,"dje"    , "dje"    , "dje"}
                                 };


        // jellyVictoryCondition
        {
            // The jelly condition is again built without arguments and is registered before the
            // move and score limits, as in LoadLevel_414.
            var jellyVictoryCondition = new JellyVictoryCondition();

            VictoryConditionManager.AddVictoryCondition(jellyVictoryCondition);
        }

        // MovesVictoryCondition
        {
            // The level allows 35 moves.
            var movesVictoryCondition = new MovesVictoryCondition(35);

            // 35 moves here against 25 in LoadLevel_414, which has a similar jelly-plus-score
            // goal.
            VictoryConditionManager.AddVictoryCondition(movesVictoryCondition);
        }

        // ScoresVictoryCondition
        {
            // The same 75000 score target as LoadLevel_414. The third star thresholds of the two
            // levels differ only in the second value, 175000 here against 180000 there.
            var scoresVictoryCondition = new ScoresVictoryCondition(75000);

            VictoryConditionManager.AddVictoryCondition(scoresVictoryCondition);
        }

        // stars
        {
            // The first star is set at the score goal of 75000, with 175000 and 200000 for the
            // higher stars.
            VictoryConditionManager.SetStarsCondidion(75000, 175000, 200000);
        }

        //Booster settings
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        // No bomb condition is registered in this level, so BombChillerBooster is not set here.
        // The booster list is the five common ones plus the Add5SecondBooster switch-off.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);


        // candyTypes is 6 here. Among the levels in this file it is always either 6 or 7, while
        // both sizes are always 9.
        gameController.SetLevelSettings(
            horisontal_size : 9,
            vertical_size : 9,
            candyTypes : 6,
            candies_matrix: _cells,
            gameField_matrix: _layersCells,
            levelSettings: new LevelSettings()
        );
    }

    /// <summary>
    /// Starts from a generated all-CRn grid and overwrites its four corners with SVRn on the left
    /// and SHRn on the right. The layer grid puts mar on all four corner cells. Four 2 by 2 blocks
    /// of ulc, urc, dlc and drc sit around the tft|act centre at [4, 4].
    /// </summary>
    public void LoadLevel_419()
    {
        // The corner writes below must come after this call. GenArray fills every one of the 81
        // cells with CRn and would otherwise overwrite them.
        string[,] _cells = GenArray();

        // With row-first indexing, [0, 0] is the top-left corner and [(9 - 1), 0] is the
        // bottom-left one, so both left corners start with SVRn.
        _cells[0, 0] = "SVRn";
        _cells[(9 - 1), 0] = "SVRn";

        // [0, (9 - 1)] and [(9 - 1), (9 - 1)] are the two right-hand corners, which start with
        // SHRn. The 9 - 1 is the last valid index for a 9-cell side.
        _cells[0, (9 - 1)] = "SHRn";
        // Each patched corner lands on a layer cell holding mar. The top corners [0, 0] and [0, 8]
        // sit on mar|spp, and the bottom corners [8, 0] and [8, 8] sit on plain mar.
        _cells[(9 - 1), (9 - 1)] = "SHRn";

        // In this grid, ulc, urc, dlc and drc always appear together as a 2 by 2 block, with ulc
        // top-left, urc top-right, dlc bottom-left and drc bottom-right. The blocks start at rows
        // 2 and 5 and at columns 2 and 5.
        string[,] _layersCells = {
                                     {"mar|spp",  "act|spp", "act|spp",  "act|spp",  "act|spp",  "act|spp",  "act|spp",  "act|spp", "mar|spp"},
                                     {"act",      "act",     "act",      "act",      "act",      "act",      "act",      "act",     "act"},
                                     {"act",      "act",     "ulc",      "urc",      "act",      "ulc",      "urc",      "act",     "act"},
                                     {"act",      "act",     "dlc",      "drc",      "act",      "dlc",      "drc",      "act",     "act"},
                                     {"act",      "act",     "act",      "act",  "tft|act",      "act",      "act",      "act",     "act"},
                                     {"act",      "act",     "ulc",      "urc",      "act",      "ulc",      "urc",      "act",     "act"},
                                     {"act",      "act",     "dlc",      "drc",      "act",      "dlc",      "drc",      "act",     "act"},
                                     {"act",      "act",     "act",      "act",      "act",      "act",      "act",      "act",     "act"},
                                     {"mar",      "act",     "act",      "act",      "act",      "act",      "act",      "act",     "mar"}
                                 };

        // MovesVictoryCondition
        {
            // The level allows 50 moves.
            var movesVictoryCondition = new MovesVictoryCondition(50);

            VictoryConditionManager.AddVictoryCondition(movesVictoryCondition);
        }


        // ScoresVictoryCondition
        {
            // 10000 is the lowest score target among the levels here. The level relies on the
            // StripedAndStriped order for its difficulty.
            var scoresVictoryCondition = new ScoresVictoryCondition(10000);

            VictoryConditionManager.AddVictoryCondition(scoresVictoryCondition);
        }

        // stars
        {
            // The first star is set at the score goal of 10000, with 110000 and 130000 for the
            // higher stars.
            VictoryConditionManager.SetStarsCondidion(10000, 110000, 130000);
        }

        // CandyOrderVictoryCondition
        var candyOrderVictoryCondition = new CandyOrderVictoryCondition();
        {
            // Five StripedAndStriped combinations are needed to fulfil the order.
            candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
                                                                type: CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndStriped,
                                                                count: 5
                                                            ));

            // This is the only order element for the level, so the order holds a single
            // StripedAndStriped entry with a count of 5.
            VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);
        }


        // Booster settings
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);

        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // Enabled together with the candy order of this level. No bomb condition is registered, so
        // BombChillerBooster is left unset.
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);

        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings levelSettings = new LevelSettings();
        // Assigning the condition here gives SetLevelSettings the same object already registered
        // with VictoryConditionManager above.
        levelSettings.CandyOrderCondition = candyOrderVictoryCondition;

        gameController.SetLevelSettings(
            horisontal_size : 9,
            vertical_size : 9,
            candyTypes : 7,
            candies_matrix: _cells,
            gameField_matrix: _layersCells,
            levelSettings: levelSettings
        );
    }

    /// <summary>
    /// Uses the plain generated start grid and puts its whole layout into the layer grid. The top
    /// row has three can_d_0_20|zf5|spp cells at columns 2, 4 and 6. Rows 3 and 5 hold staggered
    /// sts|chs cells, at odd columns in row 3 and even columns in row 5. The whole bottom row
    /// carries dmt. It is the only level here with a CherryVictoryCondition.
    /// </summary>
    public void LoadLevel_425()
    {
        // No cells are patched after this call, so every start cell stays CRn.
        string[,] _cells = GenArray();

        // Three top-row cells carry can_d_0_20 together with zf5. The bottom row carries dmt on
        // every cell, which lines up with the cherry goal below.
        string[,] _layersCells = {
                                     {"act|spp", "act|spp",  "can_d_0_20|zf5|spp",  "act|spp" , "can_d_0_20|zf5|spp",  "act|spp" , "can_d_0_20|zf5|spp",  "act|spp",  "act|spp"},
                                     {"act"    , "act"    ,  "act"              ,  "act"    , "act"              ,  "act"    ,  "act"              ,  "act"    , "act"},
                                     {"act"    , "act"    ,  "act"              ,  "act"    , "act"              ,  "act"    ,  "act"              ,  "act"    , "act"},
                                     {"act"    , "sts|chs",  "act"              ,  "sts|chs", "act"              ,  "sts|chs", "act"              ,  "sts|chs", "act"},
                                     {"act"    , "act"    ,  "act"              ,  "act"    , "act"              ,  "act"    ,  "act"              ,  "act"    , "act"},
                                     {"sts|chs", "act"    ,  "sts|chs"          ,  "act"    , "sts|chs"          ,  "act"    ,  "sts|chs"          ,  "act"    , "sts|chs"},
                                     {"act"    , "act"    ,  "act"              ,  "act"    , "act"              ,  "act"    ,  "act"              ,  "act"    , "act"},
                                     {"act"    , "act"    ,  "act"              ,  "act"    , "tft|act"          ,  "act"    ,  "act"              ,  "act"    , "act"},
                                     {"act|dmt", "act|dmt",  "act|dmt"          ,  "act|dmt", "act|dmt"          ,  "act|dmt", "act|dmt"          ,  "act|dmt", "act|dmt"}
                                 };


        // CherryVictoryCondition
        {
            // The two arguments set this level's fruit goal; their order follows the
            // CherryVictoryCondition constructor.
            var cherryVictoryCondition = new CherryVictoryCondition(5, 3);

            // Added before the moves, score and bomb conditions. It is the only victory condition
            // in this file constructed with two arguments.
            VictoryConditionManager.AddVictoryCondition(cherryVictoryCondition);
        }

        // MovesVictoryCondition
        {
            // The level allows 35 moves.
            var movesVictoryCondition = new MovesVictoryCondition(35);

            // 35 moves, the same as LoadLevel_418 and LoadLevel_435.
            VictoryConditionManager.AddVictoryCondition(movesVictoryCondition);
        }

        // ScoresVictoryCondition
        {
            // The score target of 50000 is also the first star threshold. The other two
            // thresholds, 70000 and 100000, are closer to it than in most levels here.
            var scoresVictoryCondition = new ScoresVictoryCondition(50000);

            VictoryConditionManager.AddVictoryCondition(scoresVictoryCondition);
        }


        // bombVictoryCondition
        {
            // Registered last. This level is one of the five here that add a bomb condition and
            // also enable BombChillerBooster.
            var bombVictoryCondition = new BombVictoryCondition();

            VictoryConditionManager.AddVictoryCondition(bombVictoryCondition);
        }

        // stars
        {
            // The first star is set at the score goal of 50000, with 70000 and 100000 for the
            // higher stars.
            VictoryConditionManager.SetStarsCondidion(50000, 70000, 100000);
        }

        //Booster settings
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // Enabled here because of the bomb condition registered above.
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);


        // No candy order in this level, so a new default LevelSettings is passed.
        gameController.SetLevelSettings(
            horisontal_size : 9,
            vertical_size : 9,
            candyTypes : 6,
            candies_matrix: _cells,
            gameField_matrix: _layersCells,
            levelSettings: new LevelSettings()
        );
    }

    /// <summary>
    /// Builds a Co triangle in the bottom three rows whose base row mixes in SVRn and SHRn pieces.
    /// In row 8, SVRn at [8, 2], SHRn at [8, 4] and SVRn at [8, 6] each sit on a mar layer cell.
    /// The Co cells between them sit on act, and the CRn corners sit on tft|act. The top layer row
    /// alternates pri, sts|chs and can_ofbac_5_1_5|pri|spp. Each can_ofbac cell, at columns 2 and
    /// 6, is flanked by sts|chs on both sides.
    /// </summary>
    public void LoadLevel_416()
    {
        // Special pieces start on the bottom row among the Co cells, and those cells sit above the
        // mar cells in the layer grid.
        string[,] _cells = {
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                               {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                               {CRn, CRn, CRn, "Co", "Co", "Co", CRn, CRn, CRn},
                               {CRn, CRn, "Co", "Co", "Co", "Co", "Co", CRn, CRn},
                               {CRn, "Co", "SVRn", "Co", "SHRn", "Co", "SVRn", "Co", CRn}
                           };
                           
        // Two top-row cells carry can_ofbac_5_1_5 between stone and protection cells, and both
        // ends of the bottom row carry tft.
        string[,] _layersCells = {
                                     {"pri|spp" /* protection */ ,       "sts|chs"/* stone */      , "can_ofbac_5_1_5|pri|spp",       "sts|chs"/* stone */      ,  "act|spp",       "sts|chs"/* stone */      , "can_ofbac_5_1_5|pri|spp",       "sts|chs"/* stone */      ,    "pri|spp"/* protection */ },
                                     {"act",                           "act"                    ,     "act"                                                 ,        "act"                       ,         "act"                           ,         "act"                       ,             "act"                                             ,        "act"                       ,        "act" },
                                     {"act",                           "act"                    ,     "act"                                                 ,        "act"                       ,         "act"                           ,         "act"                       ,             "act"                                             ,        "act"                       ,        "act" },
                                     {"act",                           "act"                    ,     "act"                                                 ,        "act"                       ,         "act"                           ,         "act"                       ,             "act"                                             ,        "act"                       ,        "act" },
                                     {"act",                           "act"                    ,     "act"                                                 ,        "act"                       ,         "act"                           ,         "act"                       ,             "act"                                             ,        "act"                       ,        "act" },
                                     {"act",                           "act"                    ,     "act"                                                 ,        "act"                       ,         "act"                           ,         "act"                       ,             "act"                                             ,        "act"                       ,        "act" },
                                     {"act",                           "act"                    ,     "act"                                                 ,        "act"                       ,         "act"                           ,         "act"                       ,             "act"                                             ,        "act"                       ,        "act" },
                                     {"act",                           "act"                    ,     "act"                                                 ,        "act"                       ,         "act"                           ,         "act"                       ,             "act"                                             ,        "act"                       ,        "act" },
                                     {"tft|act",                       "act"                    ,     "mar" /* marmelad */                                       ,        "act"                       ,         "mar" /* marmelad */                 ,         "act"                       ,             "mar" /* marmelad */                                   ,        "act"                       ,        "tft|act" }
                                 };
        
        // MovesVictoryCondition
        {
            // The level allows 50 moves.
            var movesVictoryCondition = new MovesVictoryCondition(50);

            // Registered first, as in the other levels that have no jelly condition.
            VictoryConditionManager.AddVictoryCondition(movesVictoryCondition);
        }

        // ScoresVictoryCondition
        {
            // The 20000 score target also opens the star thresholds below.
            var scoresVictoryCondition = new ScoresVictoryCondition(20000);

            VictoryConditionManager.AddVictoryCondition(scoresVictoryCondition);
        }



        // bombVictoryCondition
        {
            // Built without arguments, like every bomb condition in this file.
            var bombVictoryCondition = new BombVictoryCondition();

            VictoryConditionManager.AddVictoryCondition(bombVictoryCondition);
        }

        // stars
        {
            // The first star is set at the score goal of 20000, with 100000 and 130000 for the
            // higher stars.
            VictoryConditionManager.SetStarsCondidion(20000, 100000, 130000);
        }

        // CandyOrderVictoryCondition
        var candyOrderVictoryCondition = new CandyOrderVictoryCondition();
        {
            // Twenty striped candies are needed to fulfil the order.
            candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
                                                                type: CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped,
                                                                count: 20
                                                            ));

            // A single Striped element with a count of 20 makes up the whole order.
            VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);
        }


        // Booster settings
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // This level both registers a bomb condition and carries a candy order, so
        // BombChillerBooster and ChocolateBlockerBooster are both switched on.
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);

        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);

        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings levelSettings = new LevelSettings();
        // Same hand-over as in the other candy-order levels: the one condition object is shared by
        // the victory manager and the controller.
        levelSettings.CandyOrderCondition = candyOrderVictoryCondition;


        // candyTypes 7 here, as in LoadLevel_414, LoadLevel_422 and LoadLevel_419. The other
        // levels pass 6.
        gameController.SetLevelSettings(
            horisontal_size : 9,
            vertical_size : 9,
            candyTypes : 7,
            candies_matrix: _cells,
            gameField_matrix: _layersCells,
            levelSettings: levelSettings
        );
    }

    /// <summary>
    /// Builds a fresh 9 by 9 start grid with every cell set to CRn, so each caller gets its own
    /// array and can overwrite single cells without affecting other levels. The size is fixed at 9
    /// and has to match the horisontal_size and vertical_size passed to SetLevelSettings by every
    /// level that uses it.
    /// </summary>
    private string[,] GenArray()
    {
        // The first index is the row and the second the column, the same order as the literal
        // grids in the other levels.
        string[,] _cells = new string[9, 9];

        // Both bounds are hard-coded to 9 instead of read from the array, so a different board
        // size needs this method and its callers changed together.
        for (var i = 0; i < 9; ++i)
        {
            // The inner loop walks the columns of row i. Once both loops finish, i and j have each
            // covered 0 to 8, giving 9 × 9 = 81 assignments.
            for (var j = 0; j < 9; ++j)
            {
                // The same CRn value goes into every cell. Callers such as LoadLevel_419 then
                // overwrite single entries after the call returns.
                _cells[i, j] = CRn;
            }
        }
        // The new array is returned to the caller, which passes it on to SetLevelSettings as
        // candies_matrix.
        return _cells;
    }

    /// <summary>
    /// Covers nearly the whole board in dje layer cells on a generated all-CRn start grid. Only the
    /// four sto cells at [4, 0], [4, 1], [4, 7] and [4, 8] lack dje, leaving 81 − 4 = 77 cells with
    /// it. The two outer columns on each side carry zf3 and zf4 in rows 0 to 3. Column 4 has
    /// tft|dje in rows 4 to 6, and the bottom corners hold ulc/urc/dlc/drc blocks.
    /// </summary>
    public void LoadLevel_413()
    {
        // tlp_3_0 sits at [3, 0] and tlp_3_8 at [3, 8]. tac_5_0 sits at [5, 0] and tac_5_8 at [5,
        // 8]. On the right edge the tlp and tac codes come last in the joined string, but on the
        // left edge they come first.
        string[,] _cells = GenArray();
        // Both tlp and tac codes appear in mirrored pairs on the left and right edges, with their
        // row and column numbers written into the code itself.
        string[,] _layersCells = {
                                     {"zf3|dje|spp", "zf4|dje|spp" , "dje|spp",  "dje|spp",  "dje|spp",  "dje|spp",  "dje|spp",   "zf4|dje|spp", "zf3|dje|spp"},
                                     {"zf3|dje",     "zf4|dje"     , "dje",      "dje",      "dje",      "dje",      "dje",       "zf4|dje",     "zf3|dje"},
                                     {"zf3|dje",     "zf4|dje"     , "dje",      "dje",      "dje",      "dje",      "dje",       "zf4|dje",     "zf3|dje"},
                                     {"tlp_3_0|zf3|dje", "zf4|dje" , "dje",      "dje",      "dje",      "dje",      "dje",       "zf4|dje",     "zf3|dje|tlp_3_8"},
                                     {"sto",         "sto"         , "dje",      "dje",      "tft|dje",  "dje",      "dje",       "sto",         "sto"},
                                     {"tac_5_0|dje", "dje"         , "dje",      "dje",      "tft|dje",  "dje",      "dje",       "dje",         "dje|tac_5_8"},
                                     {"dje",         "dje"         , "dje",      "dje",      "tft|dje",  "dje",      "dje",       "dje",         "dje"},
                                     {"ulc|dje",     "urc|dje"     , "dje",      "dje",      "dje",      "dje",      "dje",       "ulc|dje",     "urc|dje"},
                                     {"dlc|dje",     "drc|dje"     , "dje",      "dje",      "dje",      "dje",      "dje",       "dlc|dje",     "drc|dje"}
                                 };

        // jellyVictoryCondition
        {
            // Registered before the move and score conditions, matching the order used in the
            // other jelly levels.
            var jellyVictoryCondition = new JellyVictoryCondition();

            VictoryConditionManager.AddVictoryCondition(jellyVictoryCondition);
        }

        // MovesVictoryCondition
        {
            // The level allows 50 moves.
            var movesVictoryCondition = new MovesVictoryCondition(50);

            VictoryConditionManager.AddVictoryCondition(movesVictoryCondition);
        }

        // ScoresVictoryCondition
        {
            // 155000 is the highest score goal among the levels here. It also opens the star
            // thresholds below, which reach 405000.
            var scoresVictoryCondition = new ScoresVictoryCondition(155000);

            VictoryConditionManager.AddVictoryCondition(scoresVictoryCondition);
        }

        // stars
        {
            // The first star is set at the score goal of 155000, with 375000 and 405000 for the
            // higher stars.
            VictoryConditionManager.SetStarsCondidion(155000, 375000, 405000);
        }

        //Booster settings
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        // No bomb condition or candy order here, so neither BombChillerBooster nor
        // ChocolateBlockerBooster is set.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // candyTypes 6 with a default LevelSettings, since this level has no candy order.
        gameController.SetLevelSettings(
            horisontal_size : 9,
            vertical_size : 9,
            candyTypes : 6,
            candies_matrix: _cells,
            gameField_matrix: _layersCells,
            levelSettings: new LevelSettings()

        );
    }

    /// <summary>
    /// Leaves most start cells as Em, keeping CRn only on the top row and on the outer columns of
    /// rows 5 to 8, with one PRn at [8, 4] on the mar layer cell. That gives 63 Em cells, 9 + 4 × 2
    /// = 17 CRn cells and 1 PRn, for 81 in total. The side CRn cells in rows 5 to 8 sit on sto or
    /// tft|act|can_b_0_100_25 layer cells. zf2 and zf5 fill the bottom rows, and zef cells are
    /// scattered in rows 3 to 5.
    /// </summary>
    public void LoadLevel_424()
    {
        // All Em cells start with no piece, except a single PRn on the bottom row and the CRn
        // cells on the edges.
        string[,] _cells = {
                               {CRn,  CRn,  CRn,  CRn,  CRn,  CRn,  CRn,  CRn,  CRn},
                               {"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
                               {"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
                               {"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
                               {"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
                               {CRn,  "Em", "Em", "Em", "Em", "Em", "Em", "Em", CRn},
                               {CRn,  "Em", "Em", "Em", "Em", "Em", "Em", "Em", CRn},
                               {CRn,  "Em", "Em", "Em", "Em", "Em", "Em", "Em", CRn},
                               {CRn,  "Em", "Em", "Em", "PRn", "Em","Em", "Em",  CRn}
                           };
        // Both side columns alternate sto cells with cells carrying can_b_0_100_25.
        string[,] _layersCells = {
                                     {"act|spp",                              "act|spp",                      "act|spp",                       "act|spp",                 "act|spp",                        "act|spp",                        "act|spp",                        "act|spp",                      "act|spp"},
                                     {"act",                                  "act",                          "act",                           "act",                     "act",                            "act",                            "act",                            "act",                          "act"},
                                     {"act",                                  "act",                          "act",                           "act",                     "act",                            "act",                            "act",                            "act",                          "act"},
                                     {"act",                                  "zef",                          "zef",                           "act",                     "act",                            "act",                            "zef" ,                           "zef",                          "act"},
                                     {"act",                                  "act",                          "act",                           "act",                     "zef",                            "act" ,                           "act",                            "act",                          "act"},
                                     {"sto",                                  "act",                          "act" ,                          "act"      ,               "zef",                            "act" ,                           "act",                            "act",                          "sto"},
                                     {"tft|act|can_b_0_100_25",               "zf2",                          "act" ,                          "zf2",                     "zf2",                            "zf2",                            "act" ,                           "zf2",                          "tft|act|can_b_0_100_25"},
                                     {"sto",                                  "zf2",                          "zf2",                           "zf5",                     "zf5",                            "zf5",                            "zf2" ,                           "zf2",                          "sto"},
                                     {"tft|act|can_b_0_100_25",               "zf2",                          "zf2",                           "zf5",                     "mar",                            "zf5",                            "zf2" ,                           "zf2",                          "tft|act|can_b_0_100_25"}
                                 };

        // MovesVictoryCondition
        {
            // The level allows 50 moves.
            var movesVictoryCondition = new MovesVictoryCondition(50);

            // Registered first. There is no jelly condition here.
            VictoryConditionManager.AddVictoryCondition(movesVictoryCondition);
        }

        // ScoresVictoryCondition
        {
            // 45000 is the same score target as LoadLevel_429, but the higher star thresholds here
            // are much larger, at 235000 and 255000.
            var scoresVictoryCondition = new ScoresVictoryCondition(45000);

            VictoryConditionManager.AddVictoryCondition(scoresVictoryCondition);
        }



        // bombVictoryCondition
        {
            // This level is one of the five that pair a bomb condition with BombChillerBooster.
            var bombVictoryCondition = new BombVictoryCondition();

            VictoryConditionManager.AddVictoryCondition(bombVictoryCondition);
        }

        // stars
        {
            // The first star is set at the score goal of 45000, with 235000 and 255000 for the
            // higher stars.
            VictoryConditionManager.SetStarsCondidion(45000, 235000, 255000);
        }

        // CandyOrderVictoryCondition
        var candyOrderVictoryCondition = new CandyOrderVictoryCondition();
        {
            // The order needs 2 StripedAndPacked combinations and 150 blue candies.
            candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
                                                                type: CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndPacked,
                                                                count: 2
                                                            ));

            // BlueCandy with a count of 150 is the second and last element, so this order holds
            // two entries.
            candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
                                                                type: CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy,
                                                                count: 150
                                                            ));

            // Registered only after both elements are in place, like the other candy orders.
            VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);
        }


        // Booster settings
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);

        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // Switched on together with the candy order, as in every level here that has one.
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);

        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);



        LevelSettings levelSettings = new LevelSettings();
        // Shares the registered order object with the controller, as in the other candy-order
        // levels.
        levelSettings.CandyOrderCondition = candyOrderVictoryCondition;

        // candyTypes 6 with a candy order, unlike LoadLevel_422, LoadLevel_419 and LoadLevel_416,
        // which pass 7 with theirs.
        gameController.SetLevelSettings(
            horisontal_size : 9,
            vertical_size : 9,
            candyTypes : 6,
            candies_matrix: _cells,
            gameField_matrix: _layersCells,
            levelSettings: levelSettings
        );
    }

    /// <summary>
    /// Writes every start cell as CRn by hand. The layer grid draws a diamond of 16 zf5|dje cells
    /// whose points are the middles of the four edges. A dje column runs down the centre, broken by
    /// sts|chs at [4, 4], which adds 6 more dje cells for 22 in total.
    /// </summary>
    public void LoadLevel_429()
    {
        // The start grid is filled with CRn, the same as a grid from GenArray would be.
        string[,] _cells =  {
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
        // The dje cells trace a diamond outline and the centre column, with a sts|chs cell in the
        // middle.
        string[,] _layersCells = {
                                     {"act|spp", "act|spp",  "act|spp",  "act|spp",        "zf5|dje|spp",  "act|spp",  "act|spp",  "act|spp",  "act|spp"},
                                     {"act",     "act",      "act",      "zf5|dje",        "dje",          "zf5|dje",  "act",      "act",      "act"},
                                     {"act",     "act",      "zf5|dje",  "act",            "dje",          "act",      "zf5|dje","act",     "act"},
                                     {"act",     "zf5|dje",  "act",      "act",            "dje",          "act",      "act",      "zf5|dje",  "act"},
                                     {"zf5|dje", "act",      "act",      "act",            "sts|chs",      "act",      "act",      "act",      "zf5|dje"},
                                     {"act",     "zf5|dje",  "act",      "act",             "dje",         "act",      "act",      "zf5|dje",  "act"},
                                     {"act",     "act",      "zf5|dje",  "act",             "dje",         "act",      "zf5|dje",  "act",      "act"},
                                     {"act",     "act",      "act",      "zf5|dje",         "dje",         "zf5|dje",  "act",      "act",      "act"},
                                     {"act",     "act",      "act",      "act",             "zf5|dje",     "act",      "act",      "act",      "act"}
                                 };

        // jellyVictoryCondition
        {
            // The jelly condition is registered first, as in the other jelly levels.
            var jellyVictoryCondition = new JellyVictoryCondition();

            VictoryConditionManager.AddVictoryCondition(jellyVictoryCondition);
        }

        // MovesVictoryCondition
        {
            // The level allows 45 moves.
            var movesVictoryCondition = new MovesVictoryCondition(45);

            // 45 moves, the only level here with that limit.
            VictoryConditionManager.AddVictoryCondition(movesVictoryCondition);
        }

        // ScoresVictoryCondition
        {
            // 45000, the same score target as LoadLevel_424. The stars above it are set at 135000
            // and 155000.
            var scoresVictoryCondition = new ScoresVictoryCondition(45000);

            VictoryConditionManager.AddVictoryCondition(scoresVictoryCondition);
        }

        // stars
        {
            // The first star is set at the score goal of 45000, with 135000 and 155000 for the
            // higher stars.
            VictoryConditionManager.SetStarsCondidion(45000, 135000, 155000);
        }

        //Booster settings
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        // No bomb condition or candy order here, so only the five common boosters are switched on.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);




        // candyTypes 6 with a default LevelSettings.
        gameController.SetLevelSettings(
            horisontal_size : 9,
            vertical_size : 9,
            candyTypes : 6,
            candies_matrix: _cells,
            gameField_matrix: _layersCells,
            levelSettings: new LevelSettings()

        );
    }

    /// <summary>
    /// Every PRn start piece lands on a layer cell containing mar. These are [2, 4] on mar|act|spp,
    /// then [5, 3], [5, 5], [6, 2], [6, 6], [7, 1], [7, 4], [7, 7], [8, 0] and [8, 8], ten in
    /// total. BB_20_Rn at [8, 4] sits on the single pri cell. The four Em start cells in column 4
    /// sit on sto at rows 0 and 1 and on act at rows 3 and 4.
    /// </summary>
    public void LoadLevel_435()
    {
        // PRn cells form an inverted V shape and a centre column, and the BB_20_Rn piece sits at
        // the bottom centre.
        string[,] _cells = {
                               {CRn,  CRn, CRn, CRn,        "Em",            CRn, CRn,  CRn,  CRn},
                               {CRn,  CRn, CRn, CRn,        "Em",            CRn, CRn,  CRn,  CRn},
                               {CRn,  CRn, CRn, CRn,        "PRn",           CRn, CRn,  CRn,  CRn},
                               {CRn,  CRn, CRn, CRn,        "Em",            CRn, CRn,  CRn,  CRn},
                               {CRn,  CRn, CRn, CRn,        "Em",            CRn, CRn,  CRn,  CRn},
                               {CRn,  CRn, CRn, "PRn",      CRn,             "PRn", CRn,CRn,  CRn},
                               {CRn,  CRn, "PRn", CRn,      CRn,             CRn,"PRn", CRn,  CRn},
                               {CRn,  "PRn", CRn, CRn,      "PRn",           CRn,CRn, "PRn",  CRn},
                               {"PRn", CRn, CRn, CRn, "BB_20_Rn",CRn,CRn, CRn, "PRn"}
                           };
        // The sto cells line the shaft and the diagonals of the shape in the start grid, and the
        // mar cells sit along its edges.
        string[,] _layersCells = {
                                     {"act|spp",  "act|spp",                "act|spp",           "sto",   "sto",            "sto" ,         "act|spp",               "act|spp",                "act|spp"},
                                     {"act",      "act",                    "act",               "sto",   "sto",            "sto" ,          "act",                  "act",                    "act"},
                                     {"act",      "act",                    "act",              "sto",    "mar|act|spp",    "sto" ,         "act",                  "act",                    "act"},
                                     {"act",      "act",                    "act",              "sto",    "act",            "sto" ,         "act",                   "act",                    "act"},
                                     {"act",      "act",                    "act",             "sto",     "act",            "sto" ,         "act",                   "act",                    "act"},
                                     {"act",      "act",                    "sto",             "mar",     "zef",            "mar" ,         "sto",                   "act",                    "act"},
                                     {"act",      "sto",                    "mar",             "zef",     "zef",            "zef" ,         "mar",                   "sto",                    "act"},
                                     {"sto",      "mar",                    "zef",             "zef",     "mar",            "zef" ,         "zef",                   "mar",                    "sto"},
                                     {"mar",      "zef",                    "zef",             "zef",     "pri",            "zef" ,         "zef",                    "zef",                    "mar"}
                                 };

        // MovesVictoryCondition
        {
            // The level allows 35 moves.
            var movesVictoryCondition = new MovesVictoryCondition(35);

            // 35 moves, the same as LoadLevel_418 and LoadLevel_425.
            VictoryConditionManager.AddVictoryCondition(movesVictoryCondition);
        }

        // ScoresVictoryCondition
        {
            // The 15000 score target also opens the star thresholds below.
            var scoresVictoryCondition = new ScoresVictoryCondition(15000);

            VictoryConditionManager.AddVictoryCondition(scoresVictoryCondition);
        }

        // bombVictoryCondition
        {
            // Registered between the score condition and the star thresholds, as in LoadLevel_425
            // and LoadLevel_416.
            var bombVictoryCondition = new BombVictoryCondition();

            VictoryConditionManager.AddVictoryCondition(bombVictoryCondition);
        }

        // stars
        {
            // The first star is set at the score goal of 15000, with 65000 and 120000 for the
            // higher stars.
            VictoryConditionManager.SetStarsCondidion(15000, 65000, 120000);
        }

        // CandyOrderVictoryCondition
        var candyOrderVictoryCondition = new CandyOrderVictoryCondition();
        {
            // Twelve packed candies are needed to fulfil the order.
            candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
                                                                type: CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed,
                                                                count: 12
                                                            ));

            // A single Packed element with a count of 12 makes up the whole order. It is
            // registered after all the other conditions, as in the other candy-order levels.
            VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);
        }


        // Booster settings
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // This level has both a bomb condition and a candy order, so BombChillerBooster and
        // ChocolateBlockerBooster are both on.
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);

        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);

        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings levelSettings = new LevelSettings();
        // The same condition object registered above is handed to the controller through
        // LevelSettings.
        levelSettings.CandyOrderCondition = candyOrderVictoryCondition;


        // candyTypes 6 with the candy-order LevelSettings.
        gameController.SetLevelSettings(
            horisontal_size : 9,
            vertical_size : 9,
            candyTypes : 6,
            candies_matrix: _cells,
            gameField_matrix: _layersCells,
            levelSettings: levelSettings
        );
    }
}
