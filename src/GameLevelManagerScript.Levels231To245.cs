/*
 * Sets up nine levels, each on a 9x9 board, with one public loader method per level on the partial
 * GameLevelManagerScript MonoBehaviour. Each loader fills two parallel 9x9 string arrays,
 * cellContent and actionOnCells, whose entries at the same index describe the same cell. Action
 * entries can stack several tags joined by "|". Each loader then registers its victory conditions
 * and star thresholds on VictoryConditionManager and switches boosters on or off through
 * BoosterManager. Its last step is always gameController.SetLevelSettings, so the managers are
 * already set up when the two grids are handed over; apart from those managers and gameController,
 * the loaders share no state.
 */
using UnityEngine;

/**
 * Has all levels for game and applying each one.
 */
public partial class GameLevelManagerScript : MonoBehaviour
{
    /// <summary>
    /// Loads level 245. Unlike the other loaders, it writes its cells with the literals "Em", "Rn"
    /// and "MC_Rn" rather than CRn. Column 4 is "sto" in every row of actionOnCells, which
    /// separates a left block (columns 0-3) from a right block (columns 5-8).
    /// </summary>
    public void LoadLevel_245()
    {
        // The outer braces give the first index, so cellContent[3, 0] is "MC_Rn" and
        // cellContent[0, 4] is "Rn". Rows 0-2 hold "Em" in columns 0-3. Row 3 has "MC_Rn" only at
        // columns 0 and 3, and rows 4-8 fill all of columns 0-3 with it.
        string[,] cellContent = new string[,] {
            {"Em",
                "Em",
                "Em",
                "Em",
                "Rn",
                "Rn",
                "Rn",
                "Rn",
                "Rn"},
            {"Em",
                "Em",
                "Em",
                "Em",
                "Rn",
                "Rn",
                "Rn",
                "Rn",
                "Rn"},
            {"Em",
                "Em",
                "Em",
                "Em",
                "Rn",
                "Rn",
                "Rn",
                "Rn",
                "Rn"},
            {"MC_Rn",
                "Em",
                "Em",
                "MC_Rn",
                "Rn",
                "Rn",
                "Rn",
                "Rn",
                "Rn"},
            {"MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "Rn",
                "Rn",
                "Rn",
                "Rn",
                "Rn"},
            {"MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "Rn",
                "Rn",
                "Rn",
                "Rn",
                "Rn"},
            {"MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "Rn",
                "Rn",
                "Rn",
                "Rn",
                "Rn"},
            {"MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "Rn",
                "Rn",
                "Rn",
                "Rn",
                "Rn"},
            {"MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "Rn",
                "Rn",
                "Rn",
                "Rn",
                "Rn"}
        };
		
        // The numbered tags link the two blocks across column 4. Row 0, column c (0-3) carries
        // tac_0_(c+5): column 2 carries tac_0_7, whose digits match row 0 column 7. Row 8, column
        // c (5-8) carries tlp_8_(c-5): column 6 carries tlp_8_1. If a cell moves, the digits in
        // its partner's tag must change with it. "spp" appears only on row 0, columns 5-8.
        string[,] actionOnCells = new string[,] {
            {"dje|tac_0_5",
                "dje|tac_0_6",
                "dje|tac_0_7",
                "dje|tac_0_8",
                "sto",
                "dje|act|spp",
                "dje|act|spp",
                "dje|act|spp",
                "dje|act|spp"},
            {"dje",
                "dje",
                "dje",
                "dje",
                "sto",
                "dje",
                "dje",
                "dje",
                "dje"},
            {"dje",
                "dje",
                "dje",
                "dje",
                "sto",
                "dje",
                "dje",
                "dje",
                "dje"},
            {"dje",
                "dje",
                "dje",
                "dje",
                "sto",
                "dje",
                "dje",
                "dje",
                "dje"},
            {"dje",
                "dje",
                "dje",
                "dje",
                "sto",
                "dje",
                "dje",
                "dje",
                "dje"},
            {"dje",
                "dje",
                "dje",
                "dje",
                "sto",
                "dje",
                "dje",
                "dje",
                "dje"},
            {"dje",
                "dje",
                "dje",
                "dje",
                "sto",
                "dje",
                "dje",
                "dje",
                "dje"},
            {"dje",
                "dje",
                "dje",
                "dje",
                "sto",
                "dje",
                "dje",
                "dje",
                "dje"},
            {"dje",
                "dje",
                "dje",
                "dje",
                "sto",
                "zef|dje|tlp_8_0",
                "zef|dje|tlp_8_1",
                "zef|dje|tlp_8_2",
                "zef|dje|tlp_8_3"}
        };
		
        // The conditions are registered in this order: JellyVictoryCondition, then
        // MovesVictoryCondition with 25, then ScoresVictoryCondition with 145000.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(145000));
        // The first star threshold, 145000, equals the ScoresVictoryCondition value, and the
        // thresholds rise (145000 < 215000 < 255000). Every loader in this class pairs its first
        // threshold with its score value in this way.
        VictoryConditionManager.SetStarsCondidion(145000,215000,255000);

        // Five boosters are switched on and Add5SecondBooster is switched off. Among these
        // loaders, only level 232, the one with a TimeVictoryCondition, switches Add5SecondBooster
        // on.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The first two arguments match the 9x9 size of both arrays. The third argument is 7 here,
        // and it differs between loaders (5, 6 or 7). A default LevelSettings is passed because
        // only levels 244 and 238 set a CandyOrderCondition.
        gameController.SetLevelSettings(9, 9, 7, cellContent, actionOnCells, new LevelSettings());
    }

    /// <summary>
    /// Loads level 231. An inner 5x5 block of "act" cells (rows 2-6, columns 2-6) is surrounded by
    /// "sto" cells, apart from eight tagged cells on the outer rows and columns that are joined by
    /// numbered tags.
    /// </summary>
    public void LoadLevel_231()
    {
        // Most cells are CRn. "Ch" sits at [0,3] and [0,5], the same two cells whose actions carry
        // can_d_0_100. Six "MC_Rn" cells sit inside the "act" block, at [3,2], [3,6], [5,2],
        // [5,6], [6,3] and [6,5].
        var cellContent = new string[,] {
            {CRn,
                CRn,
                CRn,
                "Ch",
                CRn,
                "Ch",
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                "MC_Rn",
                CRn,
                CRn,
                CRn,
                "MC_Rn",
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                "MC_Rn",
                CRn,
                CRn,
                CRn,
                "MC_Rn",
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                "MC_Rn",
                CRn,
                "MC_Rn",
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn}
        };

        // The grid mirrors left to right: a tag at column c reappears at column 8-c with its
        // column digits mirrored, as with tlp_5_0 at [0,3] and tlp_5_8 at [0,5]. The tags pair up
        // across cells: [0,3] holds tlp_5_0 while [5,0] holds tlp_0_3, and [3,0] holds tac_8_3
        // while [8,3] holds tac_3_0. Editing one end of a pair means editing the other. "spp" is
        // only on row 2, columns 2-6.
        string[,] actionOnCells = new string[,] {
            {"sto",
                "sto",
                "sto",
                "act|can_d_0_100|tlp_5_0",
                "sto",
                "act|can_d_0_100|tlp_5_8",
                "sto",
                "sto",
                "sto"},
            {"sto",
                "sto",
                "sto",
                "sto",
                "sto",
                "sto",
                "sto",
                "sto",
                "sto"},
            {"sto",
                "sto",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "sto",
                "sto"},
            {"act|tlp_3_0|tac_8_3",
                "sto",
                "act",
                "act",
                "act",
                "act",
                "act",
                "sto",
                "act|tlp_3_8|tac_8_5"},
            {"sto",
                "sto",
                "act",
                "act",
                "act",
                "act",
                "act",
                "sto",
                "sto"},
            {"act|tlp_0_3|tac_5_0",
                "sto",
                "act",
                "act",
                "act",
                "act",
                "act",
                "sto",
                "act|tlp_0_5|tac_5_8"},
            {"sto",
                "sto",
                "act",
                "act",
                "act",
                "act",
                "act",
                "sto",
                "sto"},
            {"sto",
                "sto",
                "sto",
                "sto",
                "sto",
                "sto",
                "sto",
                "sto",
                "sto"},
            {"sto",
                "sto",
                "sto",
                "act|can_c_0_100|dmt|tac_3_0",
                "sto",
                "act|can_c_0_100|dmt|tac_3_8",
                "sto",
                "sto",
                "sto"}
        };

        // CherryVictoryCondition is built with the same arguments, 4 and 2, as in level 235. It is
        // followed by a moves value of 40 and a score value of 40000.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
        // The first threshold, 40000, equals the score condition; the others are 75000 and 100000.
        VictoryConditionManager.SetStarsCondidion(40000, 75000, 100000);

        // The same five boosters as in level 245 are switched on, listed in a different order, and
        // Add5SecondBooster is switched off.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 5 here, the lowest value among these loaders; the rest of the call
        // has the same form as the others.
        gameController.SetLevelSettings(9, 9, 5, cellContent, actionOnCells, new LevelSettings());
    }

    /// <summary>
    /// Loads level 240. Every cell carries "dje". "zf3" covers most of rows 4-8 and the side edges
    /// of rows 1-3, leaving gaps that line up with the "MC_Rn" cells.
    /// </summary>
    public void LoadLevel_240()
    {
        // Most cells are CRn. Eight cells are "MC_Rn": [3,0], [4,8], [6,1], [6,5], [6,7], [7,3],
        // [8,0] and [8,5].
        var cellContent = new string[,] {
            {CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn},
            {CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn},
            {CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn},
            {"MC_Rn",
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn},
            {CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             "MC_Rn"},
            {CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn},
            {CRn,
             "MC_Rn",
             CRn,
             CRn,
             CRn,
             "MC_Rn",
             CRn,
             "MC_Rn",
             CRn},
            {CRn,
             CRn,
             CRn,
             "MC_Rn",
             CRn,
             CRn,
             CRn,
             CRn,
             CRn},
            {"MC_Rn",
             CRn,
             CRn,
             CRn,
             CRn,
             "MC_Rn",
             CRn,
             CRn,
             CRn}
        };

        // In rows 4-8, the cells without "zf3" are exactly the "MC_Rn" cells of cellContent; for
        // example, [4,8] is plain "dje" and holds "MC_Rn". Moving one of those cells means
        // changing both grids together. In rows 1-3, "zf3" is only on columns 0, 1, 7 and 8. Row 0
        // adds "act|spp" to every cell.
        string[,] actionOnCells = new string[,] {
            {"dje|act|spp",
                "dje|act|spp",
                "dje|act|spp",
                "dje|act|spp",
                "dje|act|spp",
                "dje|act|spp",
                "dje|act|spp",
                "dje|act|spp",
                "dje|act|spp"},
            {"zf3|dje",
                "dje",
                "dje",
                "dje",
                "dje",
                "dje",
                "dje",
                "dje",
                "zf3|dje"},
            {"zf3|dje",
                "zf3|dje",
                "dje",
                "dje",
                "dje",
                "dje",
                "dje",
                "zf3|dje",
                "zf3|dje"},
            {"dje",
                "zf3|dje",
                "dje",
                "dje",
                "dje",
                "dje",
                "dje",
                "zf3|dje",
                "zf3|dje"},
            {"zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "dje"},
            {"zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje"},
            {"zf3|dje",
                "dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "dje",
                "zf3|dje",
                "dje",
                "zf3|dje"},
            {"zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje"},
            {"dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje"}
        };

        // The conditions are JellyVictoryCondition, MovesVictoryCondition with 50 (the highest
        // moves value here, shared with level 242) and ScoresVictoryCondition with 160000.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(160000));
        // The first threshold, 160000, equals the score condition; the others are 280000 and
        // 320000.
        VictoryConditionManager.SetStarsCondidion(160000, 280000, 320000);

        // The booster settings are the same as in level 245: five switched on, Add5SecondBooster
        // switched off.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 6 here, with a default LevelSettings.
        gameController.SetLevelSettings(9, 9, 6, cellContent, actionOnCells, new LevelSettings());
    }

    /// <summary>
    /// Loads level 244, whose board is uniform: every cell of cellContent is "MC_Rn", row 0 is
    /// "act|spp" and every other row is "act". The goal goes through a candy order instead of jelly
    /// or cherries.
    /// </summary>
    public void LoadLevel_244()
    {
        var cellContent = new string[,] {
            {"MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn"},
            {"MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn"},
            {"MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn"},
            {"MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn"},
            {"MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn"},
            {"MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn"},
            {"MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn"},
            {"MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn"},
            {"MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn"}
        };

        // No cell here carries "sto", "dje" or a numbered tag, so only the "spp" tags on row 0 set
        // this row apart from the others.
        string[,] actionOnCells = new string[,] {
            {"act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"}
        };

        // Only the moves (40) and score (40000) conditions are registered before the stars are
        // set; the candy order condition is added after its elements are filled.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
        // The first threshold, 40000, equals the score condition; the others are 135000 and
        // 170000.
        VictoryConditionManager.SetStarsCondidion(40000,135000,170000);

        // The order needs three element types: Striped with a count of 25, MegaCandy with 5 and
        // Packed with 10. All three are added before the condition is registered.
        CandyOrderVictoryCondition condition = new CandyOrderVictoryCondition();
        condition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 25));
        condition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 5));
        condition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed, 10));

        // The same condition variable is registered here and is also stored in
        // levelSettings.CandyOrderCondition further down, so both receivers are given one object
        // that was built once.
        VictoryConditionManager.AddVictoryCondition(condition);

        // The same six booster calls as in level 245 are made: five switched on, Add5SecondBooster
        // switched off.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // A LevelSettings is filled here instead of a default one, so the board is handed the same
        // condition that was registered with VictoryConditionManager.
        LevelSettings levelSettings = new LevelSettings();
        levelSettings.CandyOrderCondition = condition;
        // The third argument is 7, and the filled levelSettings is passed instead of a new one.
        gameController.SetLevelSettings(9, 9, 7, cellContent, actionOnCells, levelSettings);
    }

    /// <summary>
    /// Loads level 232, the timed level. It registers TimeVictoryCondition with 60 and a score
    /// condition, and no moves condition. Column 4 alternates between two cell kinds, and the side
    /// columns are closed on every even row.
    /// </summary>
    public void LoadLevel_232()
    {
        // Column 4 holds "SHRn" on rows 1, 3, 5 and 7. "T_Rn" sits at [3,8] and [5,0]. Six "MC_Rn"
        // cells sit on columns 0 and 8 of the odd rows.
        var cellContent = new string[,] {
            {CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn},
            {"MC_Rn",
             CRn,
             CRn,
             CRn,
             "SHRn",
             CRn,
             CRn,
             CRn,
             "MC_Rn"},
            {CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn},
            {"MC_Rn",
             CRn,
             CRn,
             CRn,
             "SHRn",
             CRn,
             CRn,
             CRn,
             "T_Rn"},
            {CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn},
            {"T_Rn",
             CRn,
             CRn,
             CRn,
             "SHRn",
             CRn,
             CRn,
             CRn,
             "MC_Rn"},
            {CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn},
            {"MC_Rn",
             CRn,
             CRn,
             CRn,
             "SHRn",
             CRn,
             CRn,
             CRn,
             "MC_Rn"},
            {CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn,
             CRn}
        };

        // "mar" falls on exactly the cells that hold "SHRn" or "T_Rn". "sts|chs" fills column 4 of
        // rows 2, 4, 6 and 8. "sto" sits on columns 0 and 8 of every even row, so the side columns
        // are open only on odd rows. "spp" is on row 0, columns 1-7.
        string[,] actionOnCells = new string[,] {
            {"sto",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "sto"},
            {"act",
                "act",
                "act",
                "act",
                "mar",
                "act",
                "act",
                "act",
                "act"},
            {"sto",
                "act",
                "act",
                "act",
                "sts|chs",
                "act",
                "act",
                "act",
                "sto"},
            {"act",
                "act",
                "act",
                "act",
                "mar",
                "act",
                "act",
                "act",
                "mar"},
            {"sto",
                "act",
                "act",
                "act",
                "sts|chs",
                "act",
                "act",
                "act",
                "sto"},
            {"mar",
                "act",
                "act",
                "act",
                "mar",
                "act",
                "act",
                "act",
                "act"},
            {"sto",
                "act",
                "act",
                "act",
                "sts|chs",
                "act",
                "act",
                "act",
                "sto"},
            {"act",
                "act",
                "act",
                "act",
                "mar",
                "act",
                "act",
                "act",
                "act"},
            {"sto",
                "act",
                "act",
                "act",
                "sts|chs",
                "act",
                "act",
                "act",
                "sto"}
        };

        // Only a score value of 10000 and a TimeVictoryCondition of 60 are registered. This is the
        // only loader here without a MovesVictoryCondition.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(60));

        // The first threshold, 10000, equals the score condition; the others are 15000 and 20000,
        // the lowest set among these levels.
        VictoryConditionManager.SetStarsCondidion(10000,15000,20000);

        // This is the only loader here that switches on ChocolateBlockerBooster and
        // Add5SecondBooster, and it makes no call for Add5MovesBooster, which matches its lack of
        // a moves condition.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);

        // The third argument is 7, with a default LevelSettings.
        gameController.SetLevelSettings(9, 9, 7, cellContent, actionOnCells, new LevelSettings());
    }

    /// <summary>
    /// Loads level 235, a cherry level with the same CherryVictoryCondition arguments as level 231.
    /// Two rows of "MC_Rn" cells sit on even columns, with "sto" cells between them on row 4.
    /// </summary>
    public void LoadLevel_235()
    {
        // "Ch" is only at [0,3]. Ten "MC_Rn" cells fill the even columns (0, 2, 4, 6, 8) of rows 3
        // and 5, and every other cell is CRn.
        var cellContent = new string[,] {
            {CRn,
                CRn,
                CRn,
                "Ch",
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {"MC_Rn",
                CRn,
                "MC_Rn",
                CRn,
                "MC_Rn",
                CRn,
                "MC_Rn",
                CRn,
                "MC_Rn"},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {"MC_Rn",
                CRn,
                "MC_Rn",
                CRn,
                "MC_Rn",
                CRn,
                "MC_Rn",
                CRn,
                "MC_Rn"},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn}

        };

        // Row 0 alternates between "spp" on even columns and can_d_0_10 on odd columns, so [0,3]
        // holds both "Ch" and can_d_0_10. Row 4 is "sto" on even columns, which are the cells
        // between the "MC_Rn" cells above and below. Row 8 is "act|dmt" on even columns and "sto"
        // on odd columns.
        string[,] actionOnCells = new string[,] {
            {"act|spp",
                "act|can_d_0_10",
                "act|spp",
                "act|can_d_0_10",
                "act|spp",
                "act|can_d_0_10",
                "act|spp",
                "act|can_d_0_10",
                "act|spp"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"sto",
                "act",
                "sto",
                "act",
                "sto",
                "act",
                "sto",
                "act",
                "sto"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act|dmt",
                "sto",
                "act|dmt",
                "sto",
                "act|dmt",
                "sto",
                "act|dmt",
                "sto",
                "act|dmt"}
        };

        // The arguments 4 and 2 repeat those of level 231, while the moves value rises to 45.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));

        // The first threshold, 40000, equals the score condition; the others are 130000 and
        // 160000.
        VictoryConditionManager.SetStarsCondidion(40000,130000,160000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // Five boosters are switched on and Add5SecondBooster is switched off, as in level 245.
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 7, with a default LevelSettings.
        gameController.SetLevelSettings(9, 9, 7, cellContent, actionOnCells, new LevelSettings());
    }

    /// <summary>
    /// Loads level 241. In rows 0-3, jelly sits on the odd columns and "sto" on the even columns.
    /// The lower five rows are open "act" cells, with "mar" tags on the bottom row.
    /// </summary>
    public void LoadLevel_241()
    {
        // Row 7 has "MC_Rn" on odd columns. Row 8 alternates that value with "SVRn".
        var cellContent = new string[,] {
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                "MC_Rn",
                CRn,
                "MC_Rn",
                CRn,
                "MC_Rn",
                CRn,
                "MC_Rn",
                CRn},
            {"MC_Rn",
                "SVRn",
                "MC_Rn",
                "SVRn",
                "MC_Rn",
                "SVRn",
                "MC_Rn",
                "SVRn",
                "MC_Rn"}
        };

        // In rows 0-3, even columns are "sto" and odd columns carry "dje"; row 0 also adds "act"
        // and a can_c tag to those odd columns. Rows 4-8 are "act". Row 8 has "mar" on exactly the
        // odd columns that hold "SVRn" in cellContent.
        string[,] actionOnCells = new string[,] {
            {"sto",
                "dje|act|can_c_0_30",
                "sto",
                "dje|act|can_c_0_30",
                "sto",
                "dje|act|can_c_0_30",
                "sto",
                "dje|act|can_c_0_50",
                "sto"},
            {"sto",
                "dje",
                "sto",
                "dje",
                "sto",
                "dje",
                "sto",
                "dje",
                "sto"},
            {"sto",
                "dje",
                "sto",
                "dje",
                "sto",
                "dje",
                "sto",
                "dje",
                "sto"},
            {"sto",
                "dje",
                "sto",
                "dje",
                "sto",
                "dje",
                "sto",
                "dje",
                "sto"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "mar",
                "act",
                "mar",
                "act",
                "mar",
                "act",
                "mar",
                "act"}
        };

        // The conditions are JellyVictoryCondition, MovesVictoryCondition with 30 and
        // ScoresVictoryCondition with 30000.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));

        // The first threshold, 30000, equals the score condition. The third, 160000, is twice the
        // second, 80000.
        VictoryConditionManager.SetStarsCondidion(30000,80000,160000);

        // Five boosters are switched on and Add5SecondBooster is switched off, as in most loaders
        // here.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 6, with a default LevelSettings.
        gameController.SetLevelSettings(9, 9, 6, cellContent, actionOnCells, new LevelSettings());
    }

    /// <summary>
    /// Loads level 238, the only bomb level here. It pairs BombVictoryCondition and
    /// BombChillerBooster with a two-element candy order that is also stored in LevelSettings.
    /// </summary>
    public void LoadLevel_238()
    {
        // "BB_12_Rn" sits at [8,3], [8,4] and [8,5]. Above them, [6,3..5] and all of row 7 are
        // "MC_Rn", as are the other cells of row 8. Rows 0-5 are CRn.
        var cellContent = new string[,] {
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn},
            {CRn,
                CRn,
                CRn,
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                CRn,
                CRn,
                CRn},
            {"MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn"},
            {"MC_Rn",
                "MC_Rn",
                "MC_Rn",
                "BB_12_Rn",
                "BB_12_Rn",
                "BB_12_Rn",
                "MC_Rn",
                "MC_Rn",
                "MC_Rn"}
        };
		
        // "pri" appears only on the three "BB_12_Rn" cells. "zf2" tags form a symmetric pattern in
        // rows 2 and 4-6, mirrored between columns c and 8-c. Row 0 is "act|spp", and no cell here
        // is "sto" or "dje".
        string[,] actionOnCells = new string[,] {
            {"act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "act",
                "zf2",
                "zf2",
                "act",
                "zf2",
                "zf2",
                "act",
                "act"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "zf2",
                "act",
                "act",
                "act",
                "act",
                "act",
                "zf2",
                "act"},
            {"act",
                "zf2",
                "act",
                "zf2",
                "zf2",
                "zf2",
                "act",
                "zf2",
                "act"},
            {"zf2",
                "zf2",
                "zf2",
                "act",
                "act",
                "act",
                "zf2",
                "zf2",
                "zf2"},
            {"act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act",
                "act"},
            {"act",
                "act",
                "act",
                "pri",
                "pri",
                "pri",
                "act",
                "act",
                "act"}
        };
		
        // BombVictoryCondition is registered first, followed by a moves value of 30 and a score
        // value of 20000.
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));

        // The first threshold, 20000, equals the score condition; the others are 80000 and 100000.
        VictoryConditionManager.SetStarsCondidion(20000,80000,100000);

        // The order asks for one StripedAndStriped and one MegaCandyAndMegaCandy. As in level 244,
        // it is filled and registered after the stars are set.
        CandyOrderVictoryCondition condition = new CandyOrderVictoryCondition();
        condition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndStriped, 1));
        condition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndMegaCandy, 1));

        VictoryConditionManager.AddVictoryCondition(condition);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // This is the only loader here that switches on BombChillerBooster, matching the
        // BombVictoryCondition registered above.
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The same condition variable goes into levelSettings.CandyOrderCondition, as in level
        // 244.
        LevelSettings levelSettings = new LevelSettings();
        levelSettings.CandyOrderCondition = condition;
        // The third argument is 6, and the filled levelSettings is passed.
        gameController.SetLevelSettings(9, 9, 6, cellContent, actionOnCells, levelSettings);
    }

    /// <summary>
    /// Loads level 242. The upper five rows split into two side columns and a middle block. The
    /// lower four rows carry jelly framed by "zf3" and "zf2" tags.
    /// </summary>
    public void LoadLevel_242()
    {
        // Columns 0 and 8 of rows 0-4 are "MC_Rn", and every other cell is CRn.
        var cellContent = new string[,] {
            {
                "MC_Rn",
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                "MC_Rn"
            },
            {
                "MC_Rn",
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                "MC_Rn"
            },
            {
                "MC_Rn",
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                "MC_Rn"
            },
            {
                "MC_Rn",
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                "MC_Rn"
            },
            {
                "MC_Rn",
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                "MC_Rn"
            },
            {
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn
            },
            {
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn
            },
            {
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn
            },
            {
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn,
                CRn
            }
        };
		
        // Columns 1 and 7 are "sto" in rows 0-2 and "zf3" in rows 3-4, which separates columns 0
        // and 8 from columns 2-6 in that part of the board. [5,0] and [5,8] are "sto". "dje"
        // covers every other cell of rows 5-8; among those, "zf3" sits on the outer edge and all
        // of row 8, "zf2" sits inside, and [6,4] plus [5,3..5] stay plain "dje". Row 0 gives the
        // side cells can_oc_0_100 and the middle five "spp".
        string[,] actionOnCells = new string[,] {
            {
                "act|can_oc_0_100",
                "sto",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "act|spp",
                "sto",
                "act|can_oc_0_100"
            },
            {
                "act",
                "sto",
                "act",
                "act",
                "act",
                "act",
                "act",
                "sto",
                "act"
            },
            {
                "act",
                "sto",
                "act",
                "act",
                "act",
                "act",
                "act",
                "sto",
                "act"
            },
            {
                "act",
                "zf3",
                "act",
                "act",
                "act",
                "act",
                "act",
                "zf3",
                "act"
            },
            {
                "act",
                "zf3",
                "act",
                "act",
                "act",
                "act",
                "act",
                "zf3",
                "act"
            },
            {
                "sto",
                "zf3|dje",
                "zf2|dje",
                "dje",
                "dje",
                "dje",
                "zf2|dje",
                "zf3|dje",
                "sto"
            },
            {
                "zf3|dje",
                "zf2|dje",
                "zf2|dje",
                "zf2|dje",
                "dje",
                "zf2|dje",
                "zf2|dje",
                "zf2|dje",
                "zf3|dje"
            },
            {
                "zf3|dje",
                "zf2|dje",
                "zf2|dje",
                "zf2|dje",
                "zf2|dje",
                "zf2|dje",
                "zf2|dje",
                "zf2|dje",
                "zf3|dje"
            },
            {
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje",
                "zf3|dje"
            }
        };

        // The conditions are JellyVictoryCondition, MovesVictoryCondition with 50 and
        // ScoresVictoryCondition with 70000.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(70000));

        // The first threshold, 70000, equals the score condition; the others are 140000 and
        // 170000.
        VictoryConditionManager.SetStarsCondidion(70000,140000,170000);

        // Five boosters are switched on and Add5SecondBooster is switched off, as in level 245.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 6, with a default LevelSettings, since this level has no candy
        // order.
        gameController.SetLevelSettings(9, 9, 6, cellContent, actionOnCells, new LevelSettings());
    }
}
