/*
 * Defines the board and rules for a set of numbered levels as methods of the partial
 * GameLevelManagerScript component. Each LoadLevel_ method fills two 9 by 9 string grids: a nodes
 * grid, written out or taken from GenArray, and a bottom grid, where one cell can stack several
 * tokens joined by '|'. It then registers win conditions and star thresholds with
 * VictoryConditionManager, switches each booster on or off through BoosterManager, and hands both
 * grids and a LevelSettings object to gameController.SetLevelSettings. No method calls another, so
 * they are independent and their order in the file has no effect.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
    /// <summary>
    /// Level 315 rings its board with paired codes. Every HC_Rn or SVRn node lands on a bottom cell
    /// containing mar, and the corner and mid-edge bottom cells are sto. This alignment of node
    /// codes with mar cells holds in every written-out nodes grid in this file, so changing one
    /// grid without the other breaks it.
    /// </summary>
    public void LoadLevel_315()
    {
        // Each inner brace is one row and so the first index of the array. All nine rows list nine
        // entries, matching the two 9s passed to SetLevelSettings at the end.
        string[,] cNodes = new string[,] { 
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { "HC_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"SVRn"},
            { CRn,CRn,"HC_Rn",CRn,CRn,CRn,"HC_Rn",CRn,CRn},
            { "HC_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"HC_Rn"},
            { CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
            { "HC_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"HC_Rn"},
            { CRn,CRn,"HC_Rn",CRn,CRn,CRn,"HC_Rn",CRn,CRn},
            { "SVRn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"HC_Rn"},
            { CRn,"HC_Rn",CRn,"HC_Rn",CRn,"HC_Rn",CRn,"HC_Rn",CRn}
        };


        // Row 0 mirrors around column 4: can_ofcac_5_1 sits at columns 1 and 7, can_ofbac_15_1_10
        // at columns 3 and 5, and sto between them. Row 8 alternates sto and mar|dje in the same
        // way.
        string[,] cBottom = new string[,] { 
            { "sto","dje|can_ofcac_5_1","sto","dje|can_ofbac_15_1_10","sto","dje|can_ofbac_15_1_10","sto","dje|can_ofcac_5_1","sto"},
            { "mar|dje","dje",       "dje",     "dje",      "dje",    "dje",      "dje",     "dje",       "mar|dje"},
            { "sto",    "dje",       "mar|dje", "dje",      "dje",    "dje",      "mar|dje", "dje",       "sto"},
            { "mar|dje","dje",       "dje",     "dje",      "dje",    "dje",      "dje",     "dje",       "mar|dje"},
            { "sto",    "dje",       "dje",     "dje",      "dje",    "dje",      "dje",     "dje",       "sto"},
            { "mar|dje","dje",       "dje",     "dje",      "dje",    "dje",      "dje",     "dje",       "mar|dje"},
            { "sto",    "dje",       "mar|dje", "dje",      "dje",    "dje",      "mar|dje", "dje",       "sto"},
            { "mar|dje","dje",        "dje",     "dje",      "dje",    "dje",      "dje",     "dje",       "mar|dje"},
            { "sto",    "mar|dje",   "sto",     "mar|dje",  "sto",    "mar|dje",  "sto",     "mar|dje",   "sto"} };

        // Four conditions are registered in total, and a bomb condition is among them.
        var jv = new JellyVictoryCondition();
        VictoryConditionManager.AddVictoryCondition(jv);
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        // The score target passed here equals the first star threshold below. Every method in this
        // file keeps that pairing, so changing one number means changing the other.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(130000 ));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // The thresholds rise from left to right: 130000 for the first star, 260000 for the second
        // and 300000 for the third.
        VictoryConditionManager.SetStarsCondidion( 130000, 260000, 300000);

        // Five boosters are enabled and the seconds booster is disabled. Every move-limited level
        // here uses that split, while the timed LoadLevel_321 swaps the moves and seconds flags.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 7 here. LoadLevel_332, LoadLevel_327 and LoadLevel_330 pass 6
        // instead. A default LevelSettings is enough because none of its fields is changed for
        // this level.
        gameController.SetLevelSettings(9, 9, 7, cNodes, cBottom, new LevelSettings());
    }
    /// <summary>
    /// Level 326 leaves every cell as CRn except the two bottom rows. There, HC_Rn fills the even
    /// columns and BB_15_Rn fills the odd columns of row 8. The bottom grid lines up with this: mar
    /// sits under each HC_Rn, zf3 fills row 7's odd columns, and act fills row 8's odd columns.
    /// </summary>
    public void LoadLevel_326()
    {
        string[,] cNodes = new string[,] { 
            { CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
            { CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
            { CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
            { CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
            { CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
            { CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
            { CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
            { "HC_Rn",CRn,"HC_Rn",CRn,"HC_Rn",CRn,"HC_Rn",CRn,"HC_Rn"},
            { "HC_Rn","BB_15_Rn","HC_Rn","BB_15_Rn","HC_Rn","BB_15_Rn","HC_Rn","BB_15_Rn","HC_Rn"}
        };
        // Row 0 is act|spp across its full width. Every other row is plain act down to row 6.
        string[,] cBottom = new string[,]{ 
            { "act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
            { "act", "act", "act", "act", "act", "act", "act", "act", "act"},
            { "act", "act", "act", "act", "act", "act", "act", "act", "act"},
            { "act", "act", "act", "act", "act", "act", "act", "act", "act"},
            { "act", "act", "act", "act", "act", "act", "act", "act", "act"},
            { "act", "act", "act", "act", "act", "act", "act", "act", "act"},
            { "act", "act", "act", "act", "act", "act", "act", "act", "act"},
            { "mar", "zf3", "mar", "zf3", "mar", "zf3", "mar", "zf3", "mar"},
            { "mar", "act", "mar", "act", "mar", "act", "mar", "act", "mar"}};

        // Bomb, move-limit and score conditions come first, and the candy order condition is built
        // and added after them.
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(10000, 95000, 125000);
        
        // The order asks for 60 blue and 60 yellow candies. Each element is created with a
        // CandyOrderType value and a count.
        var cov = new CandyOrderVictoryCondition();
        cov.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 60));
        cov.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.YellowCandy, 60));
        VictoryConditionManager.AddVictoryCondition(cov);

        // ChocolateBlockerBooster is switched on only in this method and LoadLevel_327, the two
        // levels that register a candy order.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The same cov object that went to VictoryConditionManager is also set on the
        // LevelSettings passed to SetLevelSettings, so both receive the one order built above.
        var ls = new LevelSettings();
        ls.CandyOrderCondition = cov;

        gameController.SetLevelSettings(9, 9, 7, cNodes, cBottom, ls);
    }
    /// <summary>
    /// Level 329 takes its nodes grid from GenArray. Like LoadLevel_332 and LoadLevel_322, which
    /// also use GenArray, its bottom grid has no mar cells.
    /// </summary>
    public void LoadLevel_329()
    {
        string[,] cNodes = GenArray();
        // The bottom grid is symmetric about both column 4 and row 4. zf3 cells form two diagonal
        // bands that meet at the middle row, and sts|chs occupies both ends of that row. Row 0 is
        // dje|spp across its full width.
        string[,] cBottom = new string[,] { 
            { "dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp"},
            { "zf3","dje","dje","dje","dje","dje","dje","dje","zf3"},
            { "zf3","zf3","dje","dje","dje","dje","dje","zf3","zf3"},
            { "act","zf3","zf3","dje","dje","dje","zf3","zf3","act"},
            { "sts|chs","act","zf3","zf3","dje","zf3","zf3","act","sts|chs"},
            { "act","zf3","zf3","dje","dje","dje","zf3","zf3","act"},
            { "zf3","zf3","dje","dje","dje","dje","dje","zf3","zf3"},
            { "zf3","dje","dje","dje","dje","dje","dje","dje","zf3"},
            { "dje","dje","dje","dje","dje","dje","dje","dje","dje"}};

        // Jelly, a 50-move limit and a 95000 score target are the only conditions, with no bomb
        // condition.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(95000));
        VictoryConditionManager.SetStarsCondidion(95000, 145000, 170000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument, 7, and the default LevelSettings match LoadLevel_315.
        gameController.SetLevelSettings(9, 9, 7, cNodes, cBottom, new LevelSettings());
    }
    /// <summary>
    /// Level 332 splits the board into four 4 by 4 quarters with a full sto cross along row 4 and
    /// column 4. The top edge of each quarter carries dje|spp, except for the sto at column 4.
    /// </summary>
    public void LoadLevel_332()
    {
        string[,] cNodes = GenArray();
        string[,] cBottom = new string[,]{ 
            { "dje|spp","dje|spp","dje|spp","dje|spp","sto", "dje|spp","dje|spp","dje|spp","dje|spp"},
            { "dje", "dje", "dje", "dje", "sto",    "dje", "dje", "dje", "dje"},
            { "dje", "dje", "dje", "dje", "sto",     "dje", "dje", "dje", "dje"},
            
            { "dje|tlp_3_5", "dje|tlp_3_6", "dje|tlp_3_7", "dje|tlp_3_8", "sto","dje|tlp_3_0", "dje|tlp_3_1",  "dje|tlp_3_2",  "dje|tlp_3_3"},
            { "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto"},
            { "dje|tac_5_5", "dje|tac_5_6", "dje|tac_5_7", "dje|tac_5_8","sto", "dje|tac_5_0","dje|tac_5_1",  "dje|tac_5_2",  "dje|tac_5_3"},
            
            { "dje", "dje", "dje", "dje", "sto",   "dje", "dje", "dje", "dje"},
            { "dje", "dje", "dje", "dje", "sto",   "dje", "dje", "dje", "dje"},
            { "dje", "dje", "dje", "dje", "sto",   "dje", "dje", "dje", "dje"}};

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        // The 30-move limit is the lowest among the move-limited levels here. It is paired with a
        // 125000 first star rising to 350000.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(  125000));
        VictoryConditionManager.SetStarsCondidion(125000, 300000, 350000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // This is one of the three methods that pass 6 as the third argument.
        gameController.SetLevelSettings(9, 9, 6, cNodes, cBottom, new LevelSettings());
    }
    /// <summary>
    /// Level 327 keeps CRn only in row 0 and fills rows 1 to 8 with Em. Its bottom grid places tlp
    /// and tac tokens down columns 0 and 8, with sto blocks at the corners of rows 1 and 7 and a
    /// small sto diamond in the middle.
    /// </summary>
    public void LoadLevel_327()
    {
        string[,] cNodes = new string[,] { 
            { CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
            { "Em","Em","Em","Em","Em","Em","Em","Em","Em"},
            { "Em","Em","Em","Em","Em","Em","Em","Em","Em"},
            { "Em","Em","Em","Em","Em","Em","Em","Em","Em"},
            { "Em","Em","Em","Em","Em","Em","Em","Em","Em"},
            { "Em","Em","Em","Em","Em","Em","Em","Em","Em"},
            { "Em","Em","Em","Em","Em","Em","Em","Em","Em"},
            { "Em","Em","Em","Em","Em","Em","Em","Em","Em"},
            { "Em","Em","Em","Em","Em","Em","Em","Em","Em"}};
        
        // The tlp and tac numbers in columns 0 and 8 pair rows. The tlp in row 0 carries 6 and the
        // tlp in row 6 carries 0. The tac in row 2 carries 8 and the tac in row 8 carries 2. In
        // each token the last number equals the column, 0 or 8. Row 0's corner cells stack three
        // tokens, act, can_b_0_10_10 and a tlp.
        string[,] cBottom = new string[,]{ 
            {"act|can_b_0_10_10|tlp_6_0","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|can_b_0_10_10|tlp_6_8"},
            {"sto", "sto", "act", "act", "act", "act", "act", "sto", "sto"},
            {"act|tac_8_0", "act", "act", "act", "act", "act", "act", "act", "act|tac_8_8"},
            {"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
            {"act", "act", "act", "sto", "sto", "sto", "act", "act", "act"},
            {"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
            {"act|tlp_0_0", "act", "act", "act", "act", "act", "act", "act", "act|tlp_0_8"},
            {"sto", "sto", "act", "act", "act", "act", "act", "sto", "sto"},
            {"act|tac_2_0", "act", "act", "act", "act", "act", "act", "act", "act|tac_2_8"}};

        // As in LoadLevel_326, a bomb, moves and score set is followed by a candy order, here with
        // a 40-move limit.
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(10000, 90000, 110000);
        
        var cov = new CandyOrderVictoryCondition();
        // Three colors are ordered, 80 of each: green, red and blue.
        cov.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, 80));
        cov.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.RedCandy, 80));
        cov.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 80));
        VictoryConditionManager.AddVictoryCondition(cov);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // BombChillerBooster is enabled only here and in LoadLevel_331, both levels that register
        // a bomb condition.
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // As in LoadLevel_326, the order object is also handed to the level through
        // LevelSettings.CandyOrderCondition.
        var ls = new LevelSettings();
        ls.CandyOrderCondition = cov;

        gameController.SetLevelSettings(9, 9, 6, cNodes, cBottom, ls);
    }
    /// <summary>
    /// Level 330 places a single Ch node at row 0, column 7 and a row of HC_Rn over row 4's mar
    /// cells. Below that row, columns 1 to 7 are filled with Co. The bottom grid frames the Co
    /// block with sts|chs down columns 0 and 8 from row 4, and with act|dmt along row 8.
    /// </summary>
    public void LoadLevel_330()
    {
        string[,] cNodes = new string[,] { 
            { CRn,CRn,   CRn,CRn,CRn,CRn,   CRn,"Ch" ,CRn},
            { CRn  ,CRn  ,CRn  ,CRn  ,CRn  ,CRn  , CRn      ,CRn ,CRn},
            { CRn  ,CRn  ,CRn  ,CRn  ,CRn  ,CRn  , CRn      ,CRn ,CRn},
            { CRn  ,CRn  ,CRn  ,CRn  ,CRn  ,CRn  , CRn      ,CRn ,CRn},
            { CRn  , "HC_Rn"  ,"HC_Rn"  ,"HC_Rn"  ,"HC_Rn"  ,"HC_Rn"  , "HC_Rn"      ,"HC_Rn"  ,CRn},
            { CRn  , "Co"  , "Co"  , "Co"  , "Co"  , "Co"  , "Co"      , "Co"  ,CRn},
            { CRn  , "Co"  , "Co"  , "Co"  , "Co"  , "Co"  , "Co"      ,"Co"  ,CRn},
            { CRn  , "Co"  , "Co"  , "Co"  , "Co"  , "Co"  , "Co"      , "Co"   ,CRn},
            { CRn  ,"Co"  ,"Co"  , "Co"  , "Co"  , "Co"  , "Co"      , "Co"  ,CRn}};
        string[,] cBottom = new string[,]{ 
            { "act|spp","act|can_d_0_30","act|can_d_0_30","act|can_d_0_30","act|can_d_0_30","act|can_d_0_30"  ,"act|can_d_0_30"      ,"act|can_d_0_30"  ,"act|spp"},
            { "act"   ,"act"   ,"act"   ,"act"   ,"act"   ,"act"         , "act"      , "act"  ,"act"},
            { "act"   ,"act"   ,"act"   ,"act"   ,"act"   ,"act"         , "act"      ,"act"   ,"act"},
            { "sto",    "act"   ,"act"   ,"act"   ,"act"   ,"act"         , "act"      ,"act"   ,"sto"},
            { "sts|chs","mar"   ,"mar"   ,"mar"   ,"mar"   ,"mar"         , "mar"      ,"mar"   ,"sts|chs"},
            { "sts|chs","act"   ,"act"   ,"act"   ,"act"   ,"act"         , "act"      ,"act"
    ,"sts|chs"},
            { "sts|chs","act"   ,"act"   ,"act"   ,"act"   ,"act"         , "act"      , "act"  ,"sts|chs"},
            { "sts|chs","act"   ,"act"   ,"act"   ,"act"   ,"act"         , "act"      , "act" ,"sts|chs"},
            { "sts|chs","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","sts|chs"}};

        // The cherry condition takes two integers, 12 and 3. This is its only use in this file.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(12, 3));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(100000));
        VictoryConditionManager.SetStarsCondidion(100000, 140000, 160000);
        // A bomb condition is registered here as well, after the stars are set.
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, cNodes, cBottom, new LevelSettings());
    }
    /// <summary>
    /// Level 322 uses GenArray for nodes. Its bottom grid puts a ring of pri|dje around the middle
    /// 3 by 3 area, with zf5|dje and sts|chs cells inside, and act around the whole ring.
    /// </summary>
    public void LoadLevel_322()
    {
        string[,] cNodes = GenArray();
        string[,] cBottom = new string[,]{
            {"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
            { "act","act","act","act","act","act","act","act","act"},
            { "act","act","dje","pri|dje","pri|dje","pri|dje","dje","act","act"},
            { "act",      "act", "pri|dje", "zf5|dje", "dje",      "zf5|dje", "pri|dje", "act",      "act"},
            
            { "act", "act",  "pri|dje", "dje",  "dje", "dje",  "pri|dje", "act", "act"},
            { "act",      "act", "pri|dje", "sts|chs", "dje",      "sts|chs", "pri|dje", "act",      "act"},
            { "act",      "act", "dje",  "pri|dje", "pri|dje", "pri|dje",  "dje",  "act",  "act"},
            { "act", "act", "act", "act", "act", "act", "act", "act", "act"},
            { "act", "act", "act", "act", "act", "act", "act", "act", "act"}};
        // Jelly, 45 moves and a 45000 score target are registered, with stars at 45000, 75000 and
        // 100000.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(45000));
        VictoryConditionManager.SetStarsCondidion(45000, 75000, 100000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 7, cNodes, cBottom, new LevelSettings());
    }
    /// <summary>
    /// Level 334 places four special nodes on the side columns: PRn at row 3, column 0, SVRn at row
    /// 4, column 8, MCP at row 5, column 0 and SHRn at row 6, column 8. Each sits on a mar|dje
    /// bottom cell.
    /// </summary>
    public void LoadLevel_334()
    {

        string[,] cNodes = new string[,] { 
            { CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
            { CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
            { CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
            { "PRn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
            { CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,"SVRn"},
            { "MCP",CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
            { CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,"SHRn"},
            { CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
            { CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}};

        // Column 1 holds sto on the odd rows 1 to 7, and column 7 holds sto on the even rows 2 to
        // 6. Columns 0 and 8 alternate pri|dje and mar|dje, and column 8 ends with pri|act at row
        // 7.
        string[,] cBottom = new string[,]{ 
            { "dje|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","dje|spp"},
            { "act","sto", "act", "act", "act", "act", "act", "act", "act"},
            { "pri|dje","act", "dje", "dje", "dje", "dje", "dje", "sto","act"},
            { "mar|dje","sto", "dje", "dje", "pri|dje", "dje", "dje", "act","pri|dje"},
            { "pri|dje","act", "dje", "pri|dje", "dje", "pri|dje", "dje", "sto","mar|dje"},
            { "mar|dje","sto", "dje", "dje", "pri|dje", "dje", "dje", "act","pri|dje"},
            { "pri|dje","act", "dje", "dje", "dje", "dje", "dje", "sto","mar|dje"},
            { "act","sto", "act", "act", "act", "act", "act", "act","pri|act"},
            { "dje","act", "act", "act", "act", "act", "act", "act","dje"}};

        // The jelly, 40-move and 80000-score conditions are registered, and no bomb condition is
        // added.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(80000));
        VictoryConditionManager.SetStarsCondidion(80000,155000,185000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 7, cNodes, cBottom, new LevelSettings());
    }
    /// <summary>
    /// Level 321 is the only timed level here. It registers TimeVictoryCondition(50) and no
    /// MovesVictoryCondition. For the same reason it disables Add5MovesBooster and enables
    /// Add5SecondBooster, the reverse of every other method.
    /// </summary>
    public void LoadLevel_321()
    {
        // T_Rn nodes sit next to each corner. Co runs down columns 0 and 8 from row 2 to row 6 and
        // across row 8 from column 2 to column 6. Each T_Rn lands on a bottom cell containing mar,
        // and each corner is sts|chs.
        string[,] cNodes = new string[,] { 
            { CRn,"T_Rn",CRn,CRn,CRn,CRn,CRn,"T_Rn",CRn},
            { "T_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"T_Rn"},
            { "Co",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Co"},
            { "Co",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Co"},
            { "Co",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Co"},
            { "Co",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Co"},
            { "Co",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Co"},
            { "T_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"T_Rn"},
            { CRn,"T_Rn","Co", "Co", "Co", "Co", "Co","T_Rn",CRn}};
        string[,] cBottom = new string[,]{ 
            { "sts|chs","mar|spp","act|spp","act|spp","act|spp","act|spp","act|spp","mar|spp","sts|chs"},
            { "mar","act","act","act", "act", "act", "act", "act","mar"},
            { "act","act","act","act", "act", "act", "act", "act","act"},
            { "act","act","act","act", "act", "act", "act", "act","act"},
            { "act","act","act","act", "act", "act", "act", "act","act"},
            { "act","act","act","act", "act", "act", "act", "act","act"},
            { "act","act","act","act", "act", "act", "act", "act","act"},
            { "mar","act","act","act", "act", "act", "act", "act","mar"},
            { "sts|chs","mar","act","act", "act", "act", "act","mar","sts|chs"}};
        VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
        // Star thresholds step up by 10000 from the score target: 20000, 30000 and 40000.
        VictoryConditionManager.SetStarsCondidion(20000, 30000, 40000);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);

        gameController.SetLevelSettings(9, 9, 7, cNodes, cBottom, new LevelSettings());
    }
    /// <summary>
    /// Level 331 surrounds each of four mar|dje centers with a 3 by 3 block whose other eight cells
    /// are pri|dje. An HC_Rn node sits on each center, and BB_10_Rn sits at the board's middle
    /// cell, row 4, column 4.
    /// </summary>
    public void LoadLevel_331()
    {
        string[,] cNodes = new string[,] { 
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, "HC_Rn", CRn, CRn, CRn, "HC_Rn", CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, "BB_10_Rn", CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, "HC_Rn", CRn, CRn, CRn, "HC_Rn", CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}};
        // The dje cells along column 4 and row 4 join the four pri|dje blocks into a cross. Rows 1
        // and 7 break that cross with act at column 4.
        string[,] cBottom = new string[,]{ 
            {"act|spp","act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
            { "act", "pri|dje", "pri|dje", "pri|dje", "act", "pri|dje", "pri|dje", "pri|dje", "act"},
            { "act", "pri|dje", "mar|dje", "pri|dje", "dje", "pri|dje", "mar|dje", "pri|dje", "act"},
            { "act", "pri|dje", "pri|dje", "pri|dje", "dje", "pri|dje", "pri|dje", "pri|dje", "act"},
            { "act", "act", "dje", "dje", "dje", "dje", "dje", "act", "act"},
            { "act", "pri|dje", "pri|dje", "pri|dje", "dje", "pri|dje", "pri|dje", "pri|dje", "act"},
            { "act", "pri|dje", "mar|dje", "pri|dje", "dje", "pri|dje", "mar|dje", "pri|dje", "act"},
            { "act", "pri|dje", "pri|dje", "pri|dje", "act", "pri|dje", "pri|dje", "pri|dje", "act"},
            { "act", "act", "act", "act", "act", "act", "act", "act", "act"}};

        // Jelly, 45 moves, a 100000 score and a bomb condition are registered, with stars at
        // 100000, 150000 and 180000.
        var jv = new JellyVictoryCondition();
        VictoryConditionManager.AddVictoryCondition(jv);
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(100000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(100000, 150000, 180000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Only this method changes the bomb fields on LevelSettings. Every other level passes an
        // instance with these fields left as constructed.
        var ls = new LevelSettings();
        // Bomb candy production is switched on, with 5 as turnsToProduceBomb and 999 as the most
        // bomb candies allowed in the field.
        ls.produceBombCandies = true;
        ls.turnsToProduceBomb = 5;
        ls.maxCountOfBombCandiesInTheField = 999;
        // bombTimerInitialValue is set to 9 for each bomb this level produces.
        ls.bombTimerInitialValue = 9;

        gameController.SetLevelSettings(9, 9, 7, cNodes, cBottom, ls);
    }
}
