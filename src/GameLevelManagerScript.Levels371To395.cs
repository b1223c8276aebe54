/*
 * Ten level loaders on the partial GameLevelManagerScript each build a 9 by 9 candy grid and a 9
 * by 9 field grid of strings. Each then registers goals and three star score thresholds with
 * VictoryConditionManager, switches boosters through BoosterManager, and finally passes both grids
 * and a LevelSettings object to gameController.SetLevelSettings. Field cells can combine several
 * tags joined by a pipe, while candy cells hold one token each, with CRn filling most of them. The
 * loaders never call one another; what they share is the managers and controller they write to,
 * plus CRn and, in two loaders, GenArray.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
    /// <summary>
    /// Sets up a level with a 50-move limit, a 15000 score goal and an order of three MegaCandy
    /// items, starting from one "MCP" token at the bottom of the middle column.
    /// </summary>
    public void LoadLevel_371()
    {
        // The first row of the literal is index 0; the only cell that is not CRn is "MCP" at row
        // 8, column 4.
        string[,] candyArray =
        {
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, "MCP", CRn, CRn, CRn, CRn}, 
        };


        // Column 4 is zf5 in rows 0 to 7 and "mar" in row 8, which is the cell holding "MCP" in
        // candyArray. The ulc, urc, dlc and drc tags form 2 by 2 blocks, ulc/urc above dlc/drc,
        // here and in the other loaders that use them. The trailing comma inside a row is allowed
        // by C# and adds no element, so each row still has nine cells.
        string[,] fieldArray =
        {
            { "act|spp" , "act|spp", "act|spp", "act|spp", "zf5|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "act", "act", "act", "zf5", "act", "act", "act",  "act",},
            {"act", "act", "act", "act", "zf5", "act", "act", "act",  "act",},
            {"act", "act", "act", "act", "zf5", "act", "act", "act",  "act",},
            {"act", "zf3", "ulc", "urc", "zf5", "ulc", "urc", "zf3",  "act",},
            {"act", "zf3", "dlc", "drc", "zf5", "dlc", "drc", "zf3",  "act",},
            {"act", "zf4", "zf4", "zf4", "zf5", "zf4", "zf4", "zf4",  "act",},
            {"act", "zf4", "zf4", "zf4", "zf5", "zf4", "zf4", "zf4",  "act",},
            {"sts|chs", "zf4", "zf4", "zf4", "mar", "zf4", "zf4", "zf4", "sts|chs"},
        };


        // The score goal and the first star threshold on the next line are the same number, 15000;
        // every loader in this file keeps those two values equal.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(15000));
        // Thresholds rise from 15000 to 80000 to 105000.
        VictoryConditionManager.SetStarsCondidion(15000, 80000, 105000);

        // The order object is built, given its element, then registered. The same variable is
        // stored on levelSettings further down, so the victory manager and the level settings are
        // both handed this one condition. Changing one of those two sites without the other would
        // leave them describing different orders.
        CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
        candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 3));
        VictoryConditionManager.AddVictoryCondition(candyOrderCondition);

        // Six boosters are enabled here, including ChocolateBlockerBooster, which only this loader
        // and LoadLevel_388 enable. Add5SecondBooster is switched off, as in every loader here.
        // Boosters not named in this method are not touched by it.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        

        GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.CandyOrderCondition = candyOrderCondition;

        // Both grids are 9 by 9, matching the first two arguments; the third argument is 6 here
        // and in every loader except LoadLevel_382, which passes 7.
        gameController.SetLevelSettings(9, 9, 6, candyArray, fieldArray, levelSettings);
    }

    /// <summary>
    /// Jelly-goal level whose starting candies come from GenArray instead of a literal grid, so
    /// only the field layout is fixed in this method.
    /// </summary>
    public void LoadLevel_376()
    {
        string[,] candyArray = GenArray();

        // Row 4 carries tlp_2_0 through tlp_2_8 and row 6 carries tac_4_0 through tac_4_8, with
        // the all-sto row 5 between them. In each tag the last number equals the cell's column,
        // and the first numbers of the two rows differ by 2, the same as the distance between the
        // rows.
        string[,] fieldArray =
        {
            { "act|spp" , "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "act", "act", "act", "act", "act", "act", "act",  "act",},
            {"act", "act", "ulc", "urc", "act", "ulc", "urc", "act",  "act",},
            {"act", "act", "dlc", "drc", "act", "dlc", "drc", "act",  "act",},
            {"act|tlp_2_0", "act|tlp_2_1", "act|tlp_2_2", "act|tlp_2_3", "act|tlp_2_4", "act|tlp_2_5", "act|tlp_2_6", "act|tlp_2_7", "act|tlp_2_8"},
            {"sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto",},
            {"zf2|dje|tac_4_0", "zf2|dje|tac_4_1", "zf2|dje|tac_4_2", "zf2|dje|tac_4_3",  "zf2|dje|tac_4_4",  "zf2|dje|tac_4_5",  "zf2|dje|tac_4_6",  "zf2|dje|tac_4_7",  "zf2|dje|tac_4_8"},
            {"zf2|dje", "sts|chs", "zf2|dje", "sts|chs", "zf2|dje", "sts|chs", "zf2|dje", "sts|chs", "zf2|dje"},
            {"zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje"},
        };


        // JellyVictoryCondition takes no arguments, so no jelly target is given in this method;
        // the other goals are 50 moves and 45000 points.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(45000));
        VictoryConditionManager.SetStarsCondidion(45000, 115000, 135000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // A fresh LevelSettings with no fields changed is passed, so every setting stays at its
        // default.
        gameController.SetLevelSettings(9, 9, 6, candyArray, fieldArray, new GameLevelManagerScript.LevelSettings());
    }

    /// <summary>
    /// Jelly-goal level with a GenArray start, 40 moves and a 125000 score goal, with its field
    /// split into left and right parts around column 4.
    /// </summary>
    public void LoadLevel_384()
    {
        string[,] candyArray = GenArray();

        // Column 4 is plain dje, with sto at rows 3 and 8. In rows 4 to 7 it separates a
        // pri-tagged block in columns 0 to 3 from a zf2-tagged block in columns 5 to 8. Each block
        // holds one ulc/urc/dlc/drc square, and every cell outside columns 1 to 3 and 5 to 7 of
        // rows 1 to 3 carries dje.
        string[,] fieldArray =
        {
            { "dje|spp" , "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp"},
            {"dje", "act", "act", "act", "dje", "act", "act", "act",  "dje",},
            {"dje", "act", "act", "act", "dje", "act", "act", "act",  "dje",},
            {"dje", "act", "act", "act", "sto", "act", "act", "act",  "dje",},
            {"pri|dje", "pri|dje", "pri|dje", "pri|dje", "dje", "zf2|dje", "zf2|dje", "zf2|dje",  "zf2|dje"},
            {"pri|dje", "ulc|dje", "urc|dje", "pri|dje",  "dje", "zf2|dje", "ulc|dje", "urc|dje", "zf2|dje"},
            {"pri|dje", "dlc|dje", "drc|dje", "pri|dje", "dje", "zf2|dje", "dlc|dje", "drc|dje", "zf2|dje"},
            {"pri|dje", "pri|dje", "pri|dje", "pri|dje",  "dje",  "zf2|dje", "zf2|dje", "zf2|dje",  "zf2|dje"},
            {"dje", "dje", "dje", "dje", "sto", "dje", "dje", "dje",  "dje"},
        };


        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(125000));
        // Thresholds rise from 125000 to 185000 to 255000, the lowest matching the score goal.
        VictoryConditionManager.SetStarsCondidion(125000, 185000, 255000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, candyArray, fieldArray, new GameLevelManagerScript.LevelSettings());
    }

    /// <summary>
    /// Jelly-goal level with 45 moves whose lower three rows start with fixed tokens instead of
    /// CRn.
    /// </summary>
    public void LoadLevel_387()
    {
        // Rows 6 to 8 put "Cc" in columns 0, 1, 3, 5, 7 and 8 and leave CRn in columns 2 and 6.
        // Column 4 reads "SHRn", CRn and "PRn" from top to bottom.
        string[,] candyArray =
        {
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { "Cc", "Cc", CRn, "Cc", "SHRn", "Cc", CRn, "Cc", "Cc"},
            { "Cc", "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc", "Cc"},
            { "Cc", "Cc", CRn, "Cc", "PRn", "Cc", CRn, "Cc", "Cc"},
        };


        // In rows 6 to 8 the sto cells sit in columns 2 and 6, the same columns left as CRn in
        // candyArray. "mar|dje" sits at rows 6 and 8 of column 4, the cells holding "SHRn" and
        // "PRn". Row 4 puts sts|chs at both ends.
        string[,] fieldArray =
        {
            { "act|spp" , "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "act", "act", "act",  "act",  "act", "act", "act", "act",},
            {"act", "act", "act", "act",  "act", "act", "act", "act", "act",},
            {"act", "act", "act", "act",  "act",  "act", "act", "act", "act", },
            {"sts|chs" , "act", "act", "act",  "act",  "act", "act", "act", "sts|chs" },
            {"zf2", "zf2", "zf2", "sto",  "zf3",  "sto", "zf2", "zf2","zf2" },
            {"dje", "dje", "sto", "dje",  "mar|dje", "dje", "sto", "dje", "dje" },
            {"dje", "dje", "sto", "dje",  "dje",  "dje", "sto", "dje", "dje" },
            {"dje", "dje", "sto", "dje",  "mar|dje", "dje", "sto",  "dje", "dje" },
        };


        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(45000));
        // Thresholds rise from 45000 to 80000 to 100000.
        VictoryConditionManager.SetStarsCondidion(45000, 80000, 100000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);


        gameController.SetLevelSettings(9, 9, 6, candyArray, fieldArray, new GameLevelManagerScript.LevelSettings());
    }
    /// <summary>
    /// Cherry-goal level with 50 moves: CherryVictoryCondition(4, 2) replaces the jelly goal, and
    /// the rightmost column holds the fixed candy tokens.
    /// </summary>
    public void LoadLevel_390()
    {
        // Column 8 holds "Ch" at row 0, CRn at row 1 and "Cc" from row 2 down; every other cell is
        // CRn.
        string[,] candyArray =
        {
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Ch"},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc"},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc"},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc"},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc"},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc"},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc"},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc"},
        };


        // Column 7 is sto in all nine rows, between columns 0 to 6 and the column-8 cells holding
        // the fixed tokens. The top cell of column 8 adds the tag "can_cd_0_30" ahead of
        // "act|spp". The bottom row adds dmt to every cell except the sto one.
        string[,] fieldArray =
        {
            { "act|spp" , "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sto", "can_cd_0_30|act|spp"},
            {"act", "act", "act", "act",  "act",  "act", "act", "sto", "act",},
            {"act", "act", "act", "act",  "act", "act", "act", "sto", "act",},
            {"act", "act", "act", "act",  "act",  "act", "act", "sto", "act", },
            {"act", "act", "act", "act",  "act",  "act", "act", "sto", "act", },
            {"act", "act", "act", "act",  "act",  "act", "act", "sto", "act", },
            {"act", "act", "act", "act",  "act",  "act",  "act", "sto", "act", },
            {"act", "act", "act", "act",  "act",  "act",  "act", "sto", "act", },
            {"dmt|act", "dmt|act", "dmt|act", "dmt|act",  "dmt|act", "dmt|act", "dmt|act", "sto", "dmt|act", },
        };


        // LoadLevel_392 passes the same two arguments, 4 and 2.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
        // Thresholds rise from 40000 to 140000 to 240000.
        VictoryConditionManager.SetStarsCondidion(40000, 140000, 240000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, candyArray, fieldArray, new GameLevelManagerScript.LevelSettings());
    }
    
    /// <summary>
    /// Level with no jelly goal. It sets 40 moves, a 50000 score goal, a BombVictoryCondition and
    /// an order of five StripedAndStriped items.
    /// </summary>
    public void LoadLevel_388()
    {
        // Columns 3 to 5 hold "SVRn" in row 5, "BB_10_Rn" in row 6 and "SHRn" in row 7. The blank
        // line before the closing brace adds no row, so the grid is still 9 by 9.
        string[,] candyArray =
        {
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, "SVRn", "SVRn", "SVRn", CRn, CRn, CRn},
            { CRn, CRn, CRn, "BB_10_Rn", "BB_10_Rn", "BB_10_Rn", CRn, CRn, CRn},
            { CRn, CRn, CRn, "SHRn", "SHRn", "SHRn", CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},

        };


        // Every top-row cell puts "can_ofbac_5_3_10" before "act|spp". A ring of pri cells spans
        // rows 4 to 8 and columns 2 to 6. "mar" sits on exactly the cells holding "SVRn" and
        // "SHRn" in candyArray, while the "BB_10_Rn" row stays act.
        string[,] fieldArray =
        {
            { "can_ofbac_5_3_10|act|spp" , "can_ofbac_5_3_10|act|spp", "can_ofbac_5_3_10|act|spp", "can_ofbac_5_3_10|act|spp", "can_ofbac_5_3_10|act|spp", "can_ofbac_5_3_10|act|spp", "can_ofbac_5_3_10|act|spp", "can_ofbac_5_3_10|act|spp", "can_ofbac_5_3_10|act|spp"},
            { "act", "act", "act", "act",  "act",  "act", "act", "act", "act",},
            { "act", "act", "act", "act", "act", "act", "act", "act", "act",},
            { "act", "act", "act", "act",  "act",  "act", "act", "act", "act", },
            { "act", "act", "pri", "pri",  "pri",  "pri", "pri", "act", "act", },
            { "act", "act", "pri", "mar",  "mar",  "mar", "pri", "act", "act", },
            { "act", "act", "pri", "act",  "act",  "act", "pri", "act", "act", },
            { "act", "act", "pri", "mar",  "mar",  "mar", "pri", "act", "act", },
            { "act", "act", "pri", "pri",  "pri",  "pri", "pri", "act", "act", },
        };


        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // Thresholds rise from 50000 to 250000 to 350000. Here the star call comes before the
        // order condition is registered, while in LoadLevel_371 it comes after.
        VictoryConditionManager.SetStarsCondidion(50000, 250000, 350000);

        // Same pattern as LoadLevel_371: this one order object is registered and then also stored
        // on levelSettings below.
        CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
        candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndStriped, 5));
        VictoryConditionManager.AddVictoryCondition(candyOrderCondition);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // BombChillerBooster is enabled only here and in LoadLevel_395, although five loaders add
        // a BombVictoryCondition.
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);


        GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.CandyOrderCondition = candyOrderCondition;

        gameController.SetLevelSettings(9, 9, 6, candyArray, fieldArray, levelSettings);
    }

    /// <summary>
    /// Jelly and bomb level with 50 moves and a 90000 score goal that also sets the mystery-candy
    /// fields on LevelSettings.
    /// </summary>
    public void LoadLevel_382()
    {
        // "MC_Rn" sits at row 2 in columns 1 and 7, and across row 7 in columns 1 to 7.
        string[,] candyArray =
        {
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, "MC_Rn", CRn, CRn, CRn, CRn, CRn, "MC_Rn", CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},

        };


        // Rows 1 to 3 form two 3 by 3 rings of dje, in columns 0 to 2 and 6 to 8. Their act
        // centres at row 2, columns 1 and 7, are the cells holding "MC_Rn". In row 7 the plain dje
        // cells in columns 1 to 7 line up with the row of "MC_Rn", with "zf2|dje" at both ends.
        string[,] fieldArray =
        {
            { "act|spp" , "dje|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "dje|spp", "act|spp"},
            { "dje", "dje", "dje", "act",  "act",  "act", "dje", "dje", "dje",},
            { "dje", "act", "dje", "act", "act", "act", "dje", "act", "dje",},
            { "dje", "dje", "dje", "act",  "act",  "act", "dje", "dje", "dje", },
            { "act", "dje", "act", "act",  "act",  "act", "act", "dje", "act", },
            { "sto", "zf2|dje", "sto", "sto",  "zf2|dje",  "sto", "sto", "zf2|dje", "sto", },
            { "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje",  "zf2|dje",  "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", },
            { "zf2|dje", "dje", "dje", "dje",  "dje",  "dje", "dje", "dje", "zf2|dje", },
            { "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje",  "zf2|dje",  "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", },
        };


        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(90000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // Thresholds rise from 90000 to 180000 to 320000.
        VictoryConditionManager.SetStarsCondidion(90000, 180000, 320000);


        // Only this loader and LoadLevel_383 set these two fields, both with
        // turnsToProduceMysteryCandy at 3; the other loaders leave them at their defaults.
        GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.produceMysteryCandies = true;
        levelSettings.turnsToProduceMysteryCandy = 3;

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument here is 7, where every other loader passes 6.
        gameController.SetLevelSettings(9, 9, 7, candyArray, fieldArray, levelSettings);
    }

    /// <summary>
    /// Jelly and bomb level with 35 moves, the fewest in this file, and a 120000 score goal.
    /// </summary>
    public void LoadLevel_395()
    {
        // Rows 7 and 8 alternate "BB_22_Rn" in the even columns with "MC_Rn" in the odd ones.
        string[,] candyArray =
        {
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { "BB_22_Rn", "MC_Rn", "BB_22_Rn", "MC_Rn", "BB_22_Rn", "MC_Rn", "BB_22_Rn", "MC_Rn", "BB_22_Rn"},
            { "BB_22_Rn", "MC_Rn", "BB_22_Rn", "MC_Rn", "BB_22_Rn", "MC_Rn", "BB_22_Rn", "MC_Rn", "BB_22_Rn"},

        };


        // Columns 0 and 8 are sto in rows 0 to 4, and only column 4 of the top row is "act|spp"
        // instead of "dje|spp". Row 5 is all "pri|dje" and row 6 all "zf3|dje". Rows 7 and 8 put
        // "pri|dje" under the even-column "BB_22_Rn" cells and plain dje under the "MC_Rn" ones.
        string[,] fieldArray =
        {
            { "sto" , "dje|spp", "dje|spp", "dje|spp", "act|spp", "dje|spp", "dje|spp", "dje|spp", "sto"},
            { "sto", "act", "act", "dje",  "act",  "dje", "act", "act", "sto",},
            { "sto", "dje", "dje", "dje", "act", "dje", "dje", "dje", "sto",},
            { "sto", "dje", "act", "act",  "act",  "act", "act", "dje", "sto", },
            { "sto", "dje", "dje", "dje",  "act",  "dje", "dje", "dje", "sto", },
            { "pri|dje", "pri|dje", "pri|dje", "pri|dje",  "pri|dje",  "pri|dje", "pri|dje", "pri|dje", "pri|dje", },
            { "zf3|dje", "zf3|dje", "zf3|dje", "zf3|dje",  "zf3|dje",  "zf3|dje", "zf3|dje", "zf3|dje", "zf3|dje", },
            { "pri|dje", "dje", "pri|dje", "dje",  "pri|dje",  "dje", "pri|dje", "dje", "pri|dje", },
            { "pri|dje", "dje", "pri|dje", "dje",  "pri|dje",  "dje", "pri|dje", "dje", "pri|dje", },
        };


        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(120000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // Thresholds rise from 120000 to 200000 to 300000.
        VictoryConditionManager.SetStarsCondidion(120000, 200000, 300000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, candyArray, fieldArray, new GameLevelManagerScript.LevelSettings());
    }

    /// <summary>
    /// Cherry and bomb level with 45 moves that also turns on the coil-candy settings.
    /// </summary>
    public void LoadLevel_392()
    {
        // "Ch" starts at row 0, column 1, and "Cc" fills the even columns in rows 1 to 7. Row 8
        // has "Co" in columns 0, 4 and 8, "MC_Rn" in the odd columns, and CRn in columns 2 and 6.
        string[,] candyArray =
        {
            { CRn, "Ch", CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc"},
            { "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc"},
            { "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc"},
            { "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc"},
            { "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc"},
            { "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc"},
            { "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc"},
            { "Co", "MC_Rn", CRn, "MC_Rn", "Co", "MC_Rn", CRn, "MC_Rn", "Co"},

        };



        // Every cell is act except the bottom row, which is "dmt|act" apart from "sts|chs" in
        // columns 2 and 6. Those are the same columns left as CRn in candyArray's row 8.
        string[,] fieldArray =
        {
            { "act|spp" , "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            { "act", "act", "act", "act",  "act",  "act", "act", "act", "act",},
            { "act", "act", "act", "act",  "act", "act", "act", "act", "act",},
            { "act", "act", "act", "act",  "act",  "act", "act", "act", "act", },
            { "act", "act", "act", "act",  "act",  "act", "act", "act", "act", },
            { "act", "act", "act", "act",  "act",  "act", "act", "act", "act", },
            { "act", "act", "act", "act",  "act",  "act", "act", "act", "act", },
            { "act", "act", "act", "act",  "act",  "act", "act", "act", "act", },
            { "dmt|act", "dmt|act", "sts|chs", "dmt|act",  "dmt|act",  "dmt|act", "sts|chs", "dmt|act", "dmt|act", },
        };


        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // Thresholds rise from 40000 to 80000 to 100000.
        VictoryConditionManager.SetStarsCondidion(40000, 80000, 100000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);

        // LoadLevel_392 is the only loader here that sets produceCoilCandies and
        // maxCountOfCoilCandiesInTheField, the cap being 20.
        GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.produceCoilCandies = true;
        levelSettings.maxCountOfCoilCandiesInTheField = 20;
        // This booster call sits after levelSettings is created instead of with the other booster
        // calls. Neither step reads the other, so the placement has no effect within this method.
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, candyArray, fieldArray, levelSettings);
    }
    
    /// <summary>
    /// Jelly and bomb level with 40 moves and the highest score goal in this file, 130000, plus the
    /// same mystery-candy settings as LoadLevel_382.
    /// </summary>
    public void LoadLevel_383() 
    {
        // "Co" fills the four corners, and "MC_Rn" sits at rows 3 and 5 in columns 3 and 5.
        string[,] candyArray =
        {
            { "Co", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Co"},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, "MC_Rn", CRn, "MC_Rn", CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, "MC_Rn", CRn, "MC_Rn", CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { "Co", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Co"},
        };



        // Column 4 is sto in rows 0 to 2 and 6 to 8, and row 4 is sto in columns 0 to 2 and 6 to
        // 8, with "sts|chs" at the centre. Rows 3 and 5 carry tlp_3 and tac_5 tags in columns 0 to
        // 2 and 6 to 8. As in LoadLevel_376, the last number of each tag equals the column, and
        // the first numbers differ by the two-row gap.
        string[,] fieldArray =
        {
            { "dje|spp" , "dje|spp", "dje|spp", "dje|spp", "sto" , "dje|spp", "dje|spp", "dje|spp", "act|spp"},
            { "dje", "dje", "dje", "dje",  "sto",  "act", "act", "act",  "act"},
            { "dje", "dje", "dje", "dje",  "sto", "act", "act", "act",  "act"},
            { "dje|tlp_3_0", "dje|tlp_3_1", "dje|tlp_3_2", "act", "act",  "act", "act|tlp_3_6", "act|tlp_3_7", "act|tlp_3_8"},
            { "sto", "sto", "sto", "act",  "sts|chs",  "act", "sto", "sto", "sto" },
            { "dje|tac_5_0", "dje|tac_5_1", "dje|tac_5_2", "dje",  "act",  "dje", "dje|tac_5_6", "dje|tac_5_7", "dje|tac_5_8" },
            { "dje", "dje", "dje", "dje",  "sto",  "dje", "dje", "dje", "dje" },
            { "dje", "dje", "dje", "dje",  "sto",  "dje", "dje", "dje", "dje" },
            { "dje", "dje", "dje", "dje",  "sto",  "dje", "dje", "dje", "dje" },
        };


        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(130000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // Thresholds rise from 130000 to 150000 to 200000, a narrower spread above the score goal
        // than in the other loaders.
        VictoryConditionManager.SetStarsCondidion(130000, 150000, 200000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Same two mystery-candy values as LoadLevel_382, while the third argument below stays at
        // 6 rather than 7.
        GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.produceMysteryCandies = true;
        levelSettings.turnsToProduceMysteryCandy = 3;

        gameController.SetLevelSettings(9, 9, 6, candyArray, fieldArray, levelSettings);
    }
}
