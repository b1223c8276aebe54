/*
 * Nine level loaders each describe one board and its rules and pass them to the game controller.
 * Each method builds two string grids of the same size: a cell-type grid, and a look grid whose
 * cells may join several codes with "|". It then registers win conditions and star thresholds with
 * VictoryConditionManager and switches boosters on or off through BoosterManager. Last, it calls
 * gameController.SetLevelSettings with the row count, the column count, a third count, both grids
 * and a LevelSettings object. The methods take no arguments, return nothing and share no state
 * with each other in this file.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

    /// <summary>
    /// Level 373 fills its 9 by 9 board with "BB_20_Rn" cells, except a 2 by 2 block of CRn cells
    /// at rows 6-7, columns 3-4. It combines a 35-move limit, a score minimum, a
    /// BombVictoryCondition and an order of 30 striped candies.
    /// </summary>
    public void LoadLevel_373() {
        // The first index is the row and the second the column, so this grid is 9 rows of 9 cells,
        // matching the first two arguments of SetLevelSettings at the end. CRn is an identifier,
        // not a quoted literal; it must evaluate to a string to sit in this grid.
        string[,] fieldTypeArray = new string[,] { 
                    { "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn" },
                    { "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn" },
                    { "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn" },
                    { "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn" },
                    { "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn" },
                    { "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn" },
                    { "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", CRn, CRn, "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn" },
                    { "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", CRn, CRn, "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn" },
                    { "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn" }
                };

        // This grid lines up cell by cell with fieldTypeArray, and its corner block sits exactly
        // on the four CRn cells. Every corner block in this file has ulc and urc above dlc and
        // drc. The top row is "pri|spp" throughout, and column 8 is "pri" in every row below it.
        string[,] fieldLook = new string[,] { 
                    { "pri|spp", "pri|spp", "pri|spp", "pri|spp", "pri|spp", "pri|spp", "pri|spp", "pri|spp", "pri|spp" },
                    { "act", "act", "act", "act", "act", "act", "act", "act", "pri" },
                    { "act", "act", "act", "act", "act", "act", "act", "act", "pri" },
                    { "act", "act", "act", "act", "act", "act", "act", "act", "pri" },
                    { "act", "act", "act", "act", "act", "act", "act", "act", "pri" },
                    { "act", "act", "act", "act", "act", "act", "act", "act", "pri" },
                    { "act", "act", "act", "ulc", "urc", "act", "act", "act", "pri" },
                    { "act", "act", "act", "dlc", "drc", "act", "act", "act", "pri" },
                    { "act", "act", "act", "act", "act", "act", "act", "act", "pri" }
                };




        //Set victory Condition
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        // The 250000 minimum reappears as the first star threshold two lines below. Every level in
        // this file repeats its ScoresVictoryCondition value as the first argument of
        // SetStarsCondidion.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(250000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // The three thresholds ascend. A score of 400000 is past 380000 but short of 410000.
        VictoryConditionManager.SetStarsCondidion(250000, 380000, 410000);

        // The order gets its single element before it is registered, here and in the other two
        // candy-order levels.
        CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
        candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 30));
        VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);

        // BombChillerBooster is set only here and in level 377. ChocolateBlockerBooster is set
        // only in the three candy-order levels: 373, 377 and 368. Every level except the timed
        // level 367 enables Add5MovesBooster and disables Add5SecondBooster.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        // The same candy-order variable goes both to the victory-condition manager and to
        // CandyOrderCondition. The other LevelSettings fields are left as the constructor sets
        // them.
        LevelSettings level0Properties = new LevelSettings();
        level0Properties.CandyOrderCondition = candyOrderVictoryCondition;
        // Nine rows and nine columns match both grids. Across this file the third argument is 5, 6
        // or 7.
        gameController.SetLevelSettings(9, 9, 6, fieldTypeArray, fieldLook, level0Properties);
    }

    /// <summary>
    /// Level 380 has an 8-column board of CRn cells with one "Ch" cell at row 0, column 4. It is
    /// one of three cherry levels here (380, 370 and 374), and only those three put "dmt" codes in
    /// row 8 of their look grids.
    /// </summary>
    public void LoadLevel_380() {
        // This grid is 9 rows of 8 cells, matching the 9 and 8 passed to SetLevelSettings. Because
        // the two counts differ here, the call shows that the row count comes first.
        string[,] fieldTypeArray = new string[,] { 
                    { CRn, CRn, CRn, CRn, "Ch", CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
                };

        // Rows 7 and 8 hold four corner blocks side by side, and each cell of row 8 also carries
        // "dmt".
        string[,] fieldLook = new string[,] {          
                    { "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
                    { "act", "act", "act", "act", "act", "act", "act", "act" },
                    { "act", "act", "act", "act", "act", "act", "act", "act" },
                    { "act", "act", "act", "act", "act", "act", "act", "act" },
                    { "act", "act", "act", "act", "act", "act", "act", "act" },
                    { "act", "act", "act", "act", "act", "act", "act", "act" },
                    { "act", "act", "act", "act", "act", "act", "act", "act" },
                    { "ulc", "urc", "ulc", "urc", "ulc", "urc", "ulc", "urc" },
                    { "dlc|dmt", "drc|dmt", "dlc|dmt", "drc|dmt", "dlc|dmt", "drc|dmt", "dlc|dmt", "drc|dmt" }
                };

        //Set victory Condition
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2, 1));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
        // The thresholds are 20000, 55000 and 75000, and the first equals the score minimum just
        // registered.
        VictoryConditionManager.SetStarsCondidion(20000, 55000, 75000);

        // Six boosters are set here; this level makes no call for BombChillerBooster or
        // ChocolateBlockerBooster.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // This passes a fresh LevelSettings with no field assigned. Only levels 373, 377, 375 and
        // 368 assign fields before the call.
        gameController.SetLevelSettings(9, 8, 7, fieldTypeArray, fieldLook, new LevelSettings());
    }

    /// <summary>
    /// Level 372 is a 25-move jelly level on a 9 by 8 board. Columns 0 and 7 carry "dje" in every
    /// row, and columns 1 and 6 are "pas" in every row. The only "act" cells are in columns 2 to 5,
    /// which also hold the "mar" cells and the bottom corner block.
    /// </summary>
    public void LoadLevel_372() {
        // The four "JF_Rn" cells at rows 7-8, columns 2 and 5, line up with the four "mar" cells
        // of the look grid. The comma after the last row is accepted by C# array initializers.
        string[,] fieldTypeArray = new string[,] {
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, "JF_Rn", CRn, CRn, "JF_Rn", CRn, CRn},
                    { CRn, CRn, "JF_Rn", CRn, CRn, "JF_Rn", CRn, CRn },
                };

        // The top row's two outer cells each combine three codes: "dje", a "can_ofbac_5_1_14"
        // entry and "spp". The "pas" cells at columns 1 and 6 of that row carry no "spp".
        string[,] fieldLook = new string[,] {
                    { "dje|can_ofbac_5_1_14|spp", "pas", "act|spp", "act|spp", "act|spp", "act|spp", "pas", "dje|can_ofbac_5_1_14|spp" },
                    { "dje", "pas", "act", "act", "act", "act", "pas", "dje" },
                    { "dje", "pas", "act", "act", "act", "act", "pas", "dje" },
                    { "dje", "pas", "act", "act", "act", "act", "pas", "dje" },
                    { "dje", "pas", "act", "act", "act", "act", "pas", "dje" },
                    { "dje", "pas", "act", "act", "act", "act", "pas", "dje" },
                    { "dje", "pas", "act", "act", "act", "act", "pas", "dje" },
                    { "dje", "pas", "mar", "ulc", "urc", "mar", "pas", "dje" },
                    { "dje", "pas", "mar", "dlc", "drc", "mar", "pas", "dje" }
                };

        //Set victory Condition
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // The thresholds are 20000, 85000 and 115000, the first again equal to the score minimum.
        VictoryConditionManager.SetStarsCondidion(20000, 85000, 115000);

        // Like level 380, this level sets six boosters and leaves BombChillerBooster and
        // ChocolateBlockerBooster uncalled, even though it registers a BombVictoryCondition.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The 9 by 8 grids match the first two arguments; the third argument is 6.
        gameController.SetLevelSettings(9, 8, 6, fieldTypeArray, fieldLook, new LevelSettings());
    }

    /// <summary>
    /// Level 367 is the only timed level here: it uses TimeVictoryCondition(120) and registers no
    /// move limit. It is also the only level that disables Add5MovesBooster and enables
    /// Add5SecondBooster.
    /// </summary>
    public void LoadLevel_367() {
        // Ten "MC_Rn" cells fill rows 7-8, columns 2-6; every other cell is CRn.
        string[,] fieldTypeArray = new string[,] {
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", CRn, CRn},
                    { CRn, CRn, "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", CRn, CRn}
                };

        // Columns 0-1 and 7-8 of rows 0-5 each stack three corner blocks. Row 6 is a run of "zf5"
        // between two "pas" cells. "zf5" also continues into columns 1 and 7 of row 7, beside the
        // "MC_Rn" area.
        string[,] fieldLook = new string[,] {
                    { "ulc|spp", "urc|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "ulc|spp", "urc|spp" },
                    { "dlc", "drc", "act", "act", "act", "act", "act", "dlc", "drc" },
                    { "ulc", "urc", "act", "act", "act", "act", "act", "ulc", "urc" },
                    { "dlc", "drc", "act", "act", "act", "act", "act", "dlc", "drc" },
                    { "ulc", "urc", "act", "act", "act", "act", "act", "ulc", "urc" },
                    { "dlc", "drc", "act", "act", "act", "act", "act", "dlc", "drc" },
                    { "pas", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "pas" },
                    { "pas", "zf5", "act", "act", "act", "act", "act", "zf5", "pas" },
                    { "pas", "pas", "act", "act", "act", "act", "act", "pas", "pas" }
                };


        //Set victory Condition
        VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(120));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // The thresholds are 40000, 55000 and 75000, the first matching the 40000 score minimum.
        VictoryConditionManager.SetStarsCondidion(40000, 55000, 75000);

        // Add5MovesBooster is switched off and Add5SecondBooster switched on, the reverse of every
        // other level in this file.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);

        // The arguments are 9 rows, 9 columns and 6, with a LevelSettings that has no fields
        // assigned.
        gameController.SetLevelSettings(9, 9, 6, fieldTypeArray, fieldLook, new LevelSettings());
    }

    /// <summary>
    /// Level 377 combines a 50-move limit and a score minimum with an order of 150 green candies.
    /// </summary>
    public void LoadLevel_377() {
        // The four "Em" cells sit at rows 1-2 of columns 0-1 and 7-8. Directly above them, the
        // top-row look cells combine "zef", a "can_b_0_100_15" entry and "spp".
        string[,] fieldTypeArray = new string[,] {
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { "Em", "Em", CRn, CRn, CRn, CRn, CRn, "Em", "Em"},
                    { "Em", "Em", CRn, CRn, CRn, CRn, CRn, "Em", "Em"},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
                };

        // Columns 2 and 6 are "pas" only in rows 0 and 1 and "act" from row 2 down. A single
        // corner block sits at rows 4-5, columns 5-6.
        string[,] fieldLook = new string[,] { 
                    { "zef|can_b_0_100_15|spp", "zef|can_b_0_100_15|spp", "pas", "act|spp", "act|spp", "act|spp", "pas", "zef|can_b_0_100_15|spp", "zef|can_b_0_100_15|spp" },
                    { "act", "act", "pas", "act", "act", "act", "pas", "act", "act" },
                    { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                    { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                    { "act", "act", "act", "act", "act", "ulc", "urc", "act", "act" },
                    { "act", "act", "act", "act", "act", "dlc", "drc", "act", "act" },
                    { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                    { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                    { "act", "act", "act", "act", "act", "act", "act", "act", "act" }
                };


        //Set victory Condition
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(15000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // The first threshold matches the 15000 score minimum, and the second is thirty times it
        // (15000 × 30 = 450000). The span between the first two thresholds is far wider than in
        // any other level here.
        VictoryConditionManager.SetStarsCondidion(15000, 450000, 500000);

        // This order is built and registered the same way as in level 373, with one GreenCandy
        // element of 150.
        CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
        candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, 150));
        VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        // As in level 373, the order is handed to CandyOrderCondition, and the other settings are
        // left as constructed.
        LevelSettings level0Properties = new LevelSettings();
        level0Properties.CandyOrderCondition = candyOrderVictoryCondition;
        gameController.SetLevelSettings(9, 9, 6, fieldTypeArray, fieldLook, level0Properties);
    }

    /// <summary>
    /// Level 375 is a 50-move jelly level with a 75000 score minimum, and its settings enable coil
    /// candies. The cell types split at column 4: columns 0-4 are CRn and columns 5-8 are "Cc".
    /// </summary>
    public void LoadLevel_375() {
        string[,] fieldTypeArray = new string[,] {
                    { CRn, CRn, CRn, CRn, CRn, "Cc", "Cc", "Cc", "Cc" },
                    { CRn, CRn, CRn, CRn, CRn, "Cc", "Cc", "Cc", "Cc" },
                    { CRn, CRn, CRn, CRn, CRn, "Cc", "Cc", "Cc", "Cc" },
                    { CRn, CRn, CRn, CRn, CRn, "Cc", "Cc", "Cc", "Cc" },
                    { CRn, CRn, CRn, CRn, CRn, "Cc", "Cc", "Cc", "Cc" },
                    { CRn, CRn, CRn, CRn, CRn, "Cc", "Cc", "Cc", "Cc" },
                    { CRn, CRn, CRn, CRn, CRn, "Cc", "Cc", "Cc", "Cc" },
                    { CRn, CRn, CRn, CRn, CRn, "Cc", "Cc", "Cc", "Cc" },
                    { CRn, CRn, CRn, CRn, CRn, "Cc", "Cc", "Cc", "Cc" }
                };

        // Column 4 is "pas" in every row; every other cell carries "dje". Row 0, columns 0-3 hold
        // tac_0_5 to tac_0_8 in place of "spp", while columns 5-8 of that row keep "spp". Row 8,
        // columns 5-8 hold tlp_8_0 to tlp_8_3. Each tac pair equals a row and column on the far
        // side of column 4: tac_0_5 at (0,0) carries 0 and 5, the position of the first right-hand
        // top cell. Each tlp pair equals a position on the near side: tlp_8_0 at (8,5) carries 8
        // and 0. Moving cells on either side changes this correspondence.
        string[,] fieldLook = new string[,] { 
                    { "dje|tac_0_5", "dje|tac_0_6", "dje|tac_0_7", "dje|tac_0_8", "pas", "dje|spp", "dje|spp", "dje|spp", "dje|spp" },
                    { "dje", "dje", "dje", "dje", "pas", "dje", "dje", "dje", "dje" },
                    { "dje", "dje", "dje", "dje", "pas", "dje", "dje", "dje", "dje" },
                    { "dje", "dje", "dje", "dje", "pas", "dje", "dje", "dje", "dje" },
                    { "dje", "dje", "dje", "dje", "pas", "dje", "dje", "dje", "dje" },
                    { "dje", "ulc|dje", "urc|dje", "dje", "pas", "dje", "dje", "dje", "dje" },
                    { "dje", "dlc|dje", "drc|dje", "dje", "pas", "dje", "dje", "dje", "dje" },
                    { "dje", "dje", "dje", "dje", "pas", "dje", "dje", "dje", "dje" },
                    { "dje", "dje", "dje", "dje", "pas", "dje|tlp_8_0", "dje|tlp_8_1", "dje|tlp_8_2", "dje|tlp_8_3" }
                };


        //Set victory Condition
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(75000));
        // The thresholds are 75000, 235000 and 255000, the first matching the score minimum.
        VictoryConditionManager.SetStarsCondidion(75000, 235000, 255000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        // This settings object leaves CandyOrderCondition unassigned, sets produceCoilCandies to
        // true and sets maxCountOfCoilCandiesInTheField to 15. Levels 368 and 374 also place "Cc"
        // cells, but they do not assign these two fields.
        LevelSettings level7Properties = new LevelSettings();
        level7Properties.produceCoilCandies = true;
        level7Properties.maxCountOfCoilCandiesInTheField = 15;
        // The arguments are 9 rows, 9 columns and 7, plus the coil settings above.
        gameController.SetLevelSettings(9, 9, 7, fieldTypeArray, fieldLook, level7Properties);

    }

    /// <summary>
    /// Level 370 is a cherry level with arguments 18 and 7, a 40-move limit and a 180000 score
    /// minimum.
    /// </summary>
    public void LoadLevel_370() {
        // "Ch" fills row 0, columns 4-8, above a 5 by 5 block of "Co" cells in rows 1-5. Row 5,
        // columns 0-2 hold "SVRn", "SVRn" and "PRn", the cells the look grid marks "mar".
        string[,] fieldTypeArray = new string[,] { 
                    { CRn, CRn, CRn, CRn, "Ch", "Ch", "Ch", "Ch", "Ch" },
                    { CRn, CRn, CRn, CRn, "Co", "Co", "Co", "Co", "Co" },
                    { CRn, CRn, CRn, CRn, "Co", "Co", "Co", "Co", "Co" },
                    { CRn, CRn, CRn, CRn, "Co", "Co", "Co", "Co", "Co" },
                    { CRn, CRn, CRn, CRn, "Co", "Co", "Co", "Co", "Co" },
                    { "SVRn", "SVRn", "PRn", CRn, "Co", "Co", "Co", "Co", "Co" },
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
                };

        // Column 3 is "pas" in rows 0-5 and "sts|chs" in rows 6-8. The lower-right 3 by 5 area is
        // "zf3", with "dmt" added along row 8. The "Ch" cells in the top row carry a "can_d_0_100"
        // entry after "act|spp".
        string[,] fieldLook = new string[,] { 
                    { "act|spp", "act|spp", "act|spp", "pas", "act|spp|can_d_0_100", "act|spp|can_d_0_100", "act|spp|can_d_0_100", "act|spp|can_d_0_100", "act|spp|can_d_0_100" },
                    { "act", "act", "act", "pas", "act", "act", "act", "act", "act" },
                    { "act", "act", "act", "pas", "act", "act", "act", "act", "act" },
                    { "act", "act", "act", "pas", "act", "act", "act", "act", "act" },
                    { "act", "act", "act", "pas", "act", "act", "act", "act", "act" },
                    { "mar", "mar", "mar", "pas", "act", "act", "act", "act", "act" },
                    { "pas", "pas", "pas", "sts|chs", "zf3", "zf3", "zf3", "zf3", "zf3" },
                    { "ulc", "urc", "pas", "sts|chs", "zf3", "zf3", "zf3", "zf3", "zf3" },
                    { "dlc", "drc", "pas", "sts|chs", "zf3|dmt", "zf3|dmt", "zf3|dmt", "zf3|dmt", "zf3|dmt" }
                };

        //Set victory Condition
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(18, 7));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(180000));
        // The thresholds are 180000, 260000 and 300000, the first matching the score minimum.
        VictoryConditionManager.SetStarsCondidion(180000, 260000, 300000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // This is the only call in this file whose third argument is 5.
        gameController.SetLevelSettings(9, 9, 5, fieldTypeArray, fieldLook, new LevelSettings());
    }

    /// <summary>
    /// Level 368 has a 50-move limit, a 20000 score minimum and an order of 80 each of green,
    /// magenta and yellow candies.
    /// </summary>
    public void LoadLevel_368() {
        // The "Cc" cells ring the two corner blocks: four sit directly above them in row 6, and
        // three columns (1, 4 and 7) flank them in rows 7-8.
        string[,] fieldTypeArray = new string[,] {
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, "Cc", "Cc", CRn, "Cc", "Cc", CRn, CRn},
                    { CRn, "Cc", CRn, CRn, "Cc", CRn, CRn, "Cc", CRn },
                    { CRn, "Cc", CRn, CRn, "Cc", CRn, CRn, "Cc", CRn }
                };

        // Row 5 is "zf5" across the full width, and "zf5" continues down columns 0 and 8 to row 8,
        // enclosing the bottom area. Row 6 places "pri" at columns 1, 4 and 7.
        string[,] fieldLook = new string[,] { 
                    { "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
                    { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                    { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                    { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                    { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
                    { "zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5" },
                    { "zf5", "pri", "act", "act", "pri", "act", "act", "pri", "zf5" },
                    { "zf5", "act", "ulc", "urc", "act", "ulc", "urc", "act", "zf5" },
                    { "zf5", "act", "dlc", "drc", "act", "dlc", "drc", "act", "zf5" }
                };


        //Set victory Condition
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
        VictoryConditionManager.SetStarsCondidion(20000, 55000, 70000);
        // Three elements of 80 each, 240 candies in all, are added in the order green, magenta,
        // yellow before the order is registered.
        CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
        candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, 80));
        candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MagentaCandy, 80));
        candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.YellowCandy, 80));
        VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // ChocolateBlockerBooster is enabled here, as in the other candy-order levels, while
        // BombChillerBooster is left uncalled.
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        // The three-colour order is handed to CandyOrderCondition, and the other settings are left
        // as constructed.
        LevelSettings level8Properties = new LevelSettings();
        level8Properties.CandyOrderCondition = candyOrderVictoryCondition;
        // The arguments are 9 rows, 9 columns and 7.
        gameController.SetLevelSettings(9, 9, 7, fieldTypeArray, fieldLook, level8Properties);
    }

    /// <summary>
    /// Level 374 is a cherry level with arguments 4 and 2, a 45-move limit and a 40000 score
    /// minimum.
    /// </summary>
    public void LoadLevel_374() {
        // Only row 0 varies: "Cc" at columns 3 and 5, either side of the centre column.
        string[,] fieldTypeArray = new string[,] {
                    { CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn },
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                    { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
                };

        // Column 4 is "zf2" in every row, topped by a "can_d_0_30" entry. Columns 3 and 5 are
        // "zf5" in rows 1-5, and their top cells list a "can_oc_0_100" entry before "act|spp". Row
        // 8 adds "dmt" to all nine cells.
        string[,] fieldLook = new string[,] { 
                    { "act|spp", "act|spp", "act|spp", "can_oc_0_100|act|spp", "can_d_0_30|zf2|spp", "can_oc_0_100|act|spp", "act|spp", "act|spp", "act|spp" },
                    { "act", "act", "act", "zf5", "zf2", "zf5", "act", "act", "act" },
                    { "act", "act", "act", "zf5", "zf2", "zf5", "act", "act", "act" },
                    { "act", "act", "act", "zf5", "zf2", "zf5", "act", "act", "act" },
                    { "act", "act", "act", "zf5", "zf2", "zf5", "act", "act", "act" },
                    { "act", "act", "act", "zf5", "zf2", "zf5", "act", "act", "act" },
                    { "act", "act", "act", "act", "zf2", "act", "act", "act", "act" },
                    { "act", "ulc", "urc", "act", "zf2", "act", "ulc", "urc", "act" },
                    { "act|dmt", "dlc|dmt", "drc|dmt", "act|dmt", "zf2|dmt", "act|dmt", "dlc|dmt", "drc|dmt", "act|dmt" }
                };

        //Set victory Condition
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
        // The thresholds are 40000, 85000 and 100000, the first matching the score minimum.
        VictoryConditionManager.SetStarsCondidion(40000, 85000, 100000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        // The arguments are 9 rows, 9 columns and 6, with a LevelSettings that has no fields
        // assigned.
        gameController.SetLevelSettings(9, 9, 6, fieldTypeArray, fieldLook, new LevelSettings());
    }

}
