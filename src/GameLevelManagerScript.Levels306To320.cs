/*
 * Sets up nine levels of a tile-matching board, with one public method per level on the partial
 * GameLevelManagerScript MonoBehaviour. Every method runs the same steps. It fills two 9 by 9
 * string grids, registers victory conditions and star thresholds with VictoryConditionManager,
 * switches boosters through BoosterManager, and finally passes both grids and a LevelSettings
 * object to gameController.SetLevelSettings. The grids and settings are local to each call, so the
 * only state that carries over lives in those managers and the controller. The methods are not in
 * numeric order, and only the number in each name tells the levels apart.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
    // test level, linii, 2200
    public void LoadLevel_317()
    {
        // Background grid. The initializer has nine rows of nine strings, so it becomes a
        // string[9,9] indexed [row, column], with the first inner brace as row 0. CRn fills every
        // cell that has no quoted code. Here the quoted cells are JF_Rn in row 1, columns 3 to 5,
        // and a HC_Rn band across rows 5 and 6.
        string[,] grasslevelbgPre = {
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, "JF_Rn", "JF_Rn", "JF_Rn", CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, "HC_Rn", "HC_Rn", CRn, CRn, CRn, "HC_Rn", "HC_Rn", CRn},
            {CRn, CRn, "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
        };

        // Content grid of the same 9 by 9 shape. One cell can stack several tokens joined by "|",
        // so "mar|dje" carries both mar and dje. Most levels here put spp in every cell of row 0.
        // In this level, columns 3 to 5 of row 0 are sto, and their spp moves down into row 1.
        // Each HC_Rn cell in the background lines up with a mar token here.
        string[,] jellyTemplatePre = {
            {"dje|spp", "dje|spp", "act|spp", "sto", "sto", "sto", "dje|spp", "dje|spp", "dje|spp"},
            {"dje", "dje", "dje", "mar|spp", "mar|spp", "mar|spp", "dje", "dje", "dje"},
            {"dje", "dje", "dje", "act", "act", "act", "dje", "dje", "dje"},
            {"sto", "dje", "dje", "act", "act", "act", "dje", "dje", "sto"},
            {"sto", "dje", "dje", "act", "act", "act", "dje", "dje", "sto"},
            {"sto", "mar|dje", "mar|dje", "act", "act", "act", "mar|dje", "mar|dje", "sto"},
            {"sto", "sto", "mar|dje", "mar", "mar", "mar", "mar|dje", "sto", "sto"},
            {"sto", "sto", "zf5|dje", "zf5|dje", "zf5|dje", "zf5|dje", "zf5|dje", "sto", "sto"},
            {"sto", "sto", "zf5|dje", "zf5|dje", "zf5|dje", "zf5|dje", "zf5|dje", "sto", "sto"}, //jelly, marble, zefir
        };

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        // The score target equals the first star threshold set below. Every level in this file
        // keeps that pairing, so changing one usually means changing the other.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // The three thresholds rise strictly in every level here. With 40000, 130000 and 160000, a
        // score of 140000 falls between the second and third values.
        VictoryConditionManager.SetStarsCondidion(40000, 130000, 160000);

        // Each booster is switched by its ClassName and a flag. Add5MovesBooster is on and
        // Add5SecondBooster off in every level here except 318, the one level that uses a time
        // limit instead of a move limit.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The first two arguments, 9 and 9, match the row and column counts of both grids, so
        // resizing a grid means changing these literals too. The third argument is 6 here, and it
        // is 6 or 7 from level to level. A default LevelSettings goes in, as in every level that
        // registers no candy order.
        gameController.SetLevelSettings(9, 9, 6, grasslevelbgPre, jellyTemplatePre, new LevelSettings());
    }

    //test level 2 za dolu, omcba
    public void LoadLevel_314()
    {
        // MC_Rn draws columns 1 and 7 from row 2 down to row 7, joined along row 7, with a smaller
        // cup in columns 3 to 5 of rows 4 and 5. The blank line and trailing comma after the last
        // row are legal in a C# initializer and add no row.
        string[,] grasslevelbgPre = {
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, "MC_Rn", CRn, CRn, CRn, CRn, CRn, "MC_Rn", CRn},
            {CRn, "MC_Rn", CRn, CRn, CRn, CRn, CRn, "MC_Rn", CRn},
            {CRn, "MC_Rn", CRn, "MC_Rn", CRn, "MC_Rn", CRn, "MC_Rn", CRn},
            {CRn, "MC_Rn", CRn, "MC_Rn", "MC_Rn", "MC_Rn", CRn, "MC_Rn", CRn},
            {CRn, "MC_Rn", CRn, CRn, CRn, CRn, CRn, "MC_Rn", CRn},
            {CRn, "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            
        };

        // The zf tokens carry a digit that differs by area. zf5 covers the outer columns and the
        // bottom row, zf4 forms a U in columns 2 to 6, and zf2 sits alone at row 4, column 4.
        string[,] jellyTemplatePre = {
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"zf5", "act", "act", "act", "act", "act", "act", "act", "zf5"},
            {"zf5", "act", "act", "act", "act", "act", "act", "act", "zf5"},
            {"zf5", "act", "zf4", "act", "act", "act", "zf4", "act", "zf5"},
            {"zf5", "act", "zf4", "act", "zf2", "act", "zf4", "act", "zf5"},
            {"zf5", "act", "zf4", "act", "act", "act", "zf4", "act", "zf5"},
            {"zf5", "act", "zf4", "zf4", "zf4", "zf4", "zf4", "act", "zf5"},
            {"zf5", "act", "act", "act", "act", "act", "act", "act", "zf5"},
            {"zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5"} //zefir
        };

        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // The move limit is 50 and the score target 25000. The candy order below is registered
        // after these, once its element has been added.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(25000, 40000, 60000);

        // The order gets its element before it is handed to AddVictoryCondition. The same variable
        // is later assigned to settings.CandyOrderCondition, so the controller and the manager
        // both receive this one order.
        CandyOrderVictoryCondition candyVictoryCond = new CandyOrderVictoryCondition();
        // One element asks for 40 of CandyOrderType.Striped. Further elements can be added with
        // more calls, as level 312 does with two.
        candyVictoryCond.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 40));
        VictoryConditionManager.AddVictoryCondition(candyVictoryCond);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // ChocolateBlockerBooster is switched on only in the three levels that register a candy
        // order: 314, 319 and 312.
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Unlike the levels with no order, this one passes a LevelSettings whose
        // CandyOrderCondition is the order registered above.
        LevelSettings settings = new LevelSettings();
        settings.CandyOrderCondition = candyVictoryCond;
        // The third argument is 7 here, where most levels without an order use 6.
        gameController.SetLevelSettings(9, 9, 7, grasslevelbgPre, jellyTemplatePre, settings);
    }

    // spawn test 2
    public void LoadLevel_318()
    {
        // HC_Rn forms a pyramid from row 4, column 4 down to the corners of row 8, on alternate
        // cells, and Em fills most other cells below row 3. T_Rn appears only in row 8, columns 3
        // to 5.
        string[,] grasslevelbgPre = {
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {"Em", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Em"},
            {"Em", "Em", CRn, CRn, CRn, CRn, CRn, "Em", "Em"},
            {"Em", CRn, "Em", CRn, CRn, CRn, "Em", "Em", "Em"},
            {"Em", "Em", "Em", "Em", "HC_Rn", "Em", "Em", "Em", "Em"},
            {"Em", "Em", "Em", "HC_Rn", "Em", "HC_Rn", "Em", "Em", "Em"},
            {"Em", "Em", "HC_Rn", "Em", "HC_Rn", "Em", "HC_Rn", "Em", "Em"},
            {"Em", "HC_Rn", "Em", "HC_Rn", CRn, "HC_Rn", CRn, "HC_Rn", "Em"},
            {"HC_Rn", CRn, "HC_Rn", "T_Rn", "T_Rn", "T_Rn", "HC_Rn", CRn, "HC_Rn"},
        };

        // sto cells form a chevron on each side, running from row 2 at the edge to row 4 in
        // columns 2 and 6, then back out to row 6. Every HC_Rn cell of the background has mar
        // here, and mar also covers the T_Rn cells of row 8.
        string[,] jellyTemplatePre = {
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
            {"act", "sto", "act", "act", "act", "act", "act", "sto", "act"},
            {"act", "act", "sto", "act", "mar", "act", "sto", "act", "act"},
            {"act", "sto", "act", "mar", "act", "mar", "act", "sto", "act"},
            {"sto", "act", "mar", "act", "mar", "act", "mar", "act", "sto"},
            {"act", "mar", "zf4", "mar", "zf4", "mar", "zf4", "mar", "act"},
            {"mar", "zf4", "mar", "mar", "mar", "mar", "mar", "zf4", "mar"} //zefir
        };

        // A 45-second limit, passed as a float, stands in for the move limit used by every other
        // level in this file. It is paired with a 15000 score target.
        VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(45f));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(15000));
        VictoryConditionManager.SetStarsCondidion(15000, 25000, 35000);

        // Add5MovesBooster is off and Add5SecondBooster on, the reverse of every other level here,
        // which matches the time limit above.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);

        gameController.SetLevelSettings(9, 9, 7, grasslevelbgPre, jellyTemplatePre, new LevelSettings());
    }

    // spawn trafika
    public void LoadLevel_311()
    {
        // Co and HC_Rn make a small cross around column 4 in rows 2 to 4. Row 7 is Em in every
        // column except column 4, which keeps CRn, and row 8 has HC_Rn in columns 3 to 5.
        string[,] grasslevelbgPre = {
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, "Co", CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, "HC_Rn", CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, "Co", "HC_Rn", "Co", CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {"Em", "Em", "Em", "Em", CRn, "Em", "Em", "Em", "Em"},
            {CRn, CRn, CRn, "HC_Rn", "HC_Rn", "HC_Rn", CRn, CRn, CRn},
        };

        // Several cells carry tokens with two numeric parts after underscores, such as tlp_5_3 and
        // tac_7_2. Every such pair in this level stays within 0 to 8, the index range of the 9 by
        // 9 grids. sts|chs appears in two cells of row 3 and two of row 8.
        string[,] jellyTemplatePre = {
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "act", "act|tlp_5_3", "act", "act", "act", "act|tlp_5_5", "act", "act"},
            {"act", "act", "sto", "sto", "dje", "sto", "sto", "act", "act"},
            {"act", "sts|chs", "act", "act|tac_7_2", "mar|dje", "act|tac_7_6", "act", "sts|chs", "act"},
            {"act", "act", "act", "dje", "mar|dje", "dje", "act", "act", "act"},
            {"act", "act", "act", "act", "act|tlp_1_4", "act", "act", "act", "act"},
            {"zf3|dje", "zf3|dje", "zf3|dje", "zf3|dje", "sto", "zf3|dje", "zf3|dje", "zf3|dje", "zf3|dje"},
            {"act", "act", "act", "act", "act|tac_3_4", "act", "act", "act", "act"},
            {"act", "act", "sts|chs", "mar|dje", "mar|dje", "mar|dje", "sts|chs", "act", "act"}, //jelly, marble, zefir trafika
        };

        // The move limit is 40 and the score target 30000. JellyVictoryCondition and
        // BombVictoryCondition complete the set, as in 317 and 306.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(30000, 80000, 105000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, grasslevelbgPre, jellyTemplatePre, new LevelSettings());
    }

    //mlpice, spawn ministrel, 2100
    public void LoadLevel_320()
    {
        // Ch sits in row 0 at columns 1, 4 and 7. Cc runs down columns 3 and 5 from row 0 to row
        // 5, and CW appears once, at row 7, column 4.
        string[,] grasslevelbgPre = {
            {CRn, "Ch", CRn, "Cc", "Ch", "Cc", CRn, "Ch", CRn},
            {CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn},
            {CRn, CRn, CRn, "Cc", CRn, "Cc", CRn, CRn, CRn},
            {CRn, CRn, "HC_Rn", "Cc", CRn, "Cc", "HC_Rn", CRn, CRn},
            {CRn, "HC_Rn", CRn, "Cc", CRn, "Cc", CRn, "HC_Rn", CRn},
            {CRn, CRn, "HC_Rn", "Cc", "HC_Rn", "Cc", "HC_Rn", CRn, CRn},
            {CRn, CRn, CRn, CRn, "HC_Rn", CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, "HC_Rn", "CW", "HC_Rn", CRn, CRn, CRn},
            {CRn, CRn, CRn, "HC_Rn", "HC_Rn", "HC_Rn", CRn, CRn, CRn},
        };

        // In row 0, each Ch column of the background holds can_d_0_100 and each Cc column holds
        // can_c_0_100, so the two grids must be edited together. Every HC_Rn cell and the CW cell
        // have mar here, and the three bottom-centre cells add dmt.
        string[,] jellyTemplatePre = {
            {"act|spp", "act|can_d_0_100", "act|spp", "act|can_c_0_100", "act|can_d_0_100", "act|can_c_0_100", "act|spp", "act|can_d_0_100", "act|spp"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "mar", "act", "act", "act", "mar", "act", "act"},
            {"act", "mar", "act", "act", "act", "act", "act", "mar", "act"},
            {"sto", "act", "mar", "act", "mar", "act", "mar", "act", "sto"},
            {"sto", "sto", "act", "act", "mar", "act", "act", "sto", "sto"},
            {"sto", "sto", "sto", "mar", "mar", "mar", "sto", "sto", "sto"},
            {"sto", "sto", "sto", "mar|dmt", "mar|dmt", "mar|dmt", "sto", "sto", "sto"},
        };

        // CherryVictoryCondition takes two integers, 3 and 3 here and 2 and 2 in level 309. This
        // level and 318 are the only ones here that register no BombVictoryCondition.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(3, 3));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
        VictoryConditionManager.SetStarsCondidion(30000, 55000, 75000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, grasslevelbgPre, jellyTemplatePre, new LevelSettings());
    }

    //test level znizene sance na tlp
    public void LoadLevel_306()
    {
        // Columns 0 to 4 are CRn apart from row 8, columns 0 to 3, which are Em. Columns 5 to 8
        // alternate HC_Rn and Em in a checkerboard from row 0 to row 8.
        string[,] grasslevelbgPre = {
            {CRn, CRn, CRn, CRn, CRn, "HC_Rn", "Em", "HC_Rn", "Em"},
            {CRn, CRn, CRn, CRn, CRn, "Em", "HC_Rn", "Em", "HC_Rn"},
            {CRn, CRn, CRn, CRn, CRn, "HC_Rn", "Em", "HC_Rn", "Em"},
            {CRn, CRn, CRn, CRn, CRn, "Em", "HC_Rn", "Em", "HC_Rn"},
            {CRn, CRn, CRn, CRn, CRn, "HC_Rn", "Em", "HC_Rn", "Em"},
            {CRn, CRn, CRn, CRn, CRn, "Em", "HC_Rn", "Em", "HC_Rn"},
            {CRn, CRn, CRn, CRn, CRn, "HC_Rn", "Em", "HC_Rn", "Em"},
            {CRn, CRn, CRn, CRn, CRn, "Em", "HC_Rn", "Em", "HC_Rn"},
            {"Em", "Em", "Em", "Em", CRn, "HC_Rn", "Em", "HC_Rn", "Em"},
        };

        // mar appears exactly on the HC_Rn checkerboard of columns 5 to 8, and column 4 is sto in
        // every row. Row 0, columns 5 to 8 carry can_ofc_8_1 with tac_0_0 to tac_0_3. Row 8,
        // columns 0 to 3 carry tlp_8_5 to tlp_8_8.
        string[,] jellyTemplatePre = {
            {"act|spp", "act|spp", "act|spp", "act|spp", "sto", "mar|dje|can_ofc_8_1|tac_0_0", "dje|can_ofc_8_1|tac_0_1", "mar|dje|can_ofc_8_1|tac_0_2", "dje|can_ofc_8_1|tac_0_3"},
            {"act", "act", "act", "act", "sto", "dje", "mar|dje", "dje", "mar|dje"},
            {"act", "act", "act", "act", "sto", "mar|dje", "dje", "mar|dje", "dje"},
            {"act", "act", "act", "act", "sto", "dje", "mar|dje", "dje", "mar|dje"},
            {"act", "act", "act", "act", "sto", "mar|dje", "dje", "mar|dje", "dje"},
            {"sto", "zf3", "zf3", "sto", "sto", "dje", "mar|dje", "dje", "mar|dje"},
            {"sto", "zf3", "zf3", "sto", "sto", "mar|dje", "dje", "mar|dje", "dje"},
            {"sto", "zf3", "zf3", "sto", "sto", "dje", "mar|dje", "dje", "mar|dje"},
            {"act|tlp_8_5", "act|tlp_8_6", "act|tlp_8_7", "act|tlp_8_8", "sto", "mar|dje", "dje", "mar|dje", "dje"}, //jelly, marble, zefir
        };

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        // At 70000, this score target is the highest first threshold in the file. It is paired
        // with 50 moves.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(70000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(70000, 110000, 130000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, grasslevelbgPre, jellyTemplatePre, new LevelSettings());
    }

    //test level, 2400
    public void LoadLevel_319()
    {
        // Only rows 7 and 8 differ from CRn: Cc in row 7 and MCP in row 8, both in columns 0, 2,
        // 4, 6 and 8.
        string[,] grasslevelbgPre = {
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {"Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn, "Cc"},
            {"MCP", CRn, "MCP", CRn, "MCP", CRn, "MCP", CRn, "MCP"},
        };

        // Row 0 mixes can_c_0_30, in columns 1 and 7, with can_ofbac_5_1_8, in columns 3 and 5,
        // which has three numeric parts instead of two. The even columns of rows 0 and 1 are sto.
        // Under each Cc and MCP column there are zf3 in row 6, act in row 7 and mar in row 8,
        // while the odd columns of rows 7 and 8 are sto.
        string[,] jellyTemplatePre = {
            {"sto", "act|can_c_0_30", "sto", "act|can_ofbac_5_1_8", "sto", "act|can_ofbac_5_1_8", "sto", "act|can_c_0_30", "sto"},
            {"sto", "act", "sto", "act", "sto", "act", "sto", "act", "sto"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"zf3", "act", "zf3", "act", "zf3", "act", "zf3", "act", "zf3"},
            {"act", "sto", "act", "sto", "act", "sto", "act", "sto", "act"},
            {"mar", "sto", "mar", "sto", "mar", "sto", "mar", "sto", "mar"} //zefir
        };

        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // The move limit is 35 and the score target 10000. The candy order is registered after
        // these.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        VictoryConditionManager.SetStarsCondidion(10000, 70000, 95000);

        CandyOrderVictoryCondition candyVictoryCond = new CandyOrderVictoryCondition();
        // One element asks for 6 of CandyOrderType.MegaCandy.
        candyVictoryCond.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 6));
        VictoryConditionManager.AddVictoryCondition(candyVictoryCond);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // BombChillerBooster is switched only in this level of the file.
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings settings = new LevelSettings();
        settings.CandyOrderCondition = candyVictoryCond;
        // The same order object as above goes to the controller through settings, with 7 as the
        // third argument.
        gameController.SetLevelSettings(9, 9, 7, grasslevelbgPre, jellyTemplatePre, settings);
    }

    // 2400
    public void LoadLevel_309()
    {
        // BB_30_Rn appears at rows 5 and 7 in columns 0 and 5. Columns 7 and 8 hold Em and HC_Rn
        // pairs in rows 1 to 3 and 5 to 7, and column 6 is CRn throughout.
        string[,] grasslevelbgPre = {
            {CRn, "Ch", CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Em", "Em"},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, "HC_Rn", "HC_Rn"},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, "HC_Rn", "HC_Rn"},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {"BB_30_Rn", CRn, CRn, CRn, CRn, "BB_30_Rn", CRn, "Em", "Em"},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, "HC_Rn", "HC_Rn"},
            {"BB_30_Rn", CRn, CRn, CRn, CRn, "BB_30_Rn", CRn, "HC_Rn", "HC_Rn"},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
        };

        // Column 6 is sto in every row, which splits the six left columns from the two right ones.
        // The left side takes can_d_0_5 in row 0, columns 1 to 4, zf2 across rows 4 to 8 and tlp
        // tokens in row 8. The right side takes tac_0_0 to tac_0_3 and dmt pairs.
        string[,] jellyTemplatePre = {
            {"act|spp", "act|can_d_0_5", "act|can_d_0_5", "act|can_d_0_5", "act|can_d_0_5", "act|spp", "sto", "sto", "sto"},
            {"act", "act", "act", "act", "act", "act", "sto", "act|tac_0_0", "act|tac_0_1"},
            {"act", "act", "act", "act", "act", "act", "sto", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "sto", "act|dmt", "act|dmt"},
            {"zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "sto", "sto", "sto"},
            {"act", "zf2", "zf2", "zf2", "zf2", "act", "sto", "act|tac_0_2", "act|tac_0_3"},
            {"zf2", "zf2", "zf2", "zf2", "zf2", "zf2", "sto", "act", "act"},
            {"act", "zf2", "zf2", "zf2", "zf2", "act", "sto", "act|dmt", "act|dmt"} ,
            {"sto", "zf2|tlp_7_7", "zf2|tlp_7_8", "zf2|tlp_3_7", "zf2|tlp_3_8", "sto", "sto", "sto", "sto"}, //zefir
        };

        // A CherryVictoryCondition of 2 and 2, a 40-move limit and a 25000 score target. Here the
        // star thresholds are set before BombVictoryCondition is added.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2, 2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000));
        VictoryConditionManager.SetStarsCondidion(25000, 75000, 90000);
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, grasslevelbgPre, jellyTemplatePre, new LevelSettings());
    }

    // 2400, omcba
    public void LoadLevel_312()
    {
        // Em and HC_Rn alternate diagonally across rows 1 to 6. Co fills most of rows 6 to 8, and
        // BB_25_Rn sits alone at row 8, column 4.
        string[,] grasslevelbgPre = {
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {"Em", "Em", "Em", "HC_Rn", "Em", "HC_Rn", "Em", "Em", "Em"},
            {"HC_Rn", "Em", "Em", "Em", "HC_Rn", "Em", "Em", "Em", "HC_Rn"},
            {"Em", "HC_Rn", "Em", "HC_Rn", "Em", "HC_Rn", "Em", "HC_Rn", "Em"},
            {"HC_Rn", "Em", "HC_Rn", "Em", "HC_Rn", "Em", "HC_Rn", "Em", "HC_Rn"},
            {"Em", "HC_Rn", "Em", "Em", "Em", "HC_Rn", "Em", "HC_Rn", "Em"},
            {"HC_Rn", "Em", "Co", "Co", "Co", "Co", "Co", "Em", "HC_Rn"},
            {CRn, "Co", "Co", "Co", "Co", "Co", "Co", "Co", CRn},
            {"Co", "Co", CRn, "Co", "BB_25_Rn", "Co", CRn, "Co", "Co"}
        };

        // pri appears once, at row 8, column 4, under the BB_25_Rn cell. sts|chs appears in six
        // cells, two each in rows 2, 5 and 8.
        string[,] jellyTemplatePre = {
            {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            {"act", "act", "act", "mar", "act", "mar", "act", "act", "act"},
            {"mar", "act", "sts|chs", "act", "mar", "act", "sts|chs", "act", "mar"},
            {"act", "mar", "act", "mar", "act", "mar", "act", "mar", "act"},
            {"mar", "act", "mar", "act", "mar", "act", "mar", "act", "mar"},
            {"act", "mar", "sts|chs", "act", "act", "act", "sts|chs", "mar", "act"},
            {"mar", "act", "act", "act", "act", "act", "act", "act", "mar"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "sts|chs", "act", "pri", "act", "sts|chs", "act", "act"}
        };

        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(10000, 80000, 120000);

        // Both elements below go into one CandyOrderVictoryCondition, so a single registered
        // condition holds both counts.
        CandyOrderVictoryCondition candyVictoryCond = new CandyOrderVictoryCondition();
        // 55 MagentaCandy and, on the next line, 55 BrownCandy. This is the only order in the file
        // with more than one element.
        candyVictoryCond.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MagentaCandy, 55));
        candyVictoryCond.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BrownCandy, 55));
        VictoryConditionManager.AddVictoryCondition(candyVictoryCond);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // ChocolateBlockerBooster goes with the candy order here, as in 314 and 319.
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings settings = new LevelSettings();
        settings.CandyOrderCondition = candyVictoryCond;
        // Like 314 and 319, this level passes its order through settings and uses 7 as the third
        // argument.
        gameController.SetLevelSettings(9, 9, 7, grasslevelbgPre, jellyTemplatePre, settings);
    }
}
