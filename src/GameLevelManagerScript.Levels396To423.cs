/*
 * Sets up ten levels on the partial GameLevelManagerScript. Each loader fills two 9×9 string
 * grids: tilesMap holds cell contents built around CRn, and tilesManagerMap holds '|'-joined
 * tokens for each cell. It then registers win and score rules with VictoryConditionManager, sets
 * star thresholds, and switches boosters on or off through BoosterManager. Finally it hands the
 * grids and a LevelSettings to gameController.SetLevelSettings. The loaders share no local state,
 * and any of them can be called alone; they only use class members such as CRn and gameController.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

    /// <summary>
    /// Builds a board with a central plus of HC_ cells and eight MC_ cells, and combines moves,
    /// score and bomb conditions with a YellowCandy order of 111.
    /// </summary>
    public void LoadLevel_407()
    {
        #region level
        // The layout is symmetric under both left-right and top-bottom mirroring: HC_ cells form a
        // plus centred on [4,4], and MC_ cells sit beside each corner.
        string[,] tilesMap = {
            {CRn,"MC_"+CRn,CRn,CRn,CRn,CRn,CRn,"MC_"+CRn, CRn},
            {"MC_"+CRn, CRn,CRn,CRn,CRn,CRn,CRn,CRn, "MC_"+CRn},
            {CRn, CRn,CRn,CRn,"HC_"+CRn,CRn,CRn,CRn, CRn},
            {CRn, CRn,CRn,CRn,"HC_"+CRn,CRn,CRn,CRn, CRn},
            {CRn, CRn,"HC_"+CRn,"HC_"+CRn,"HC_"+CRn,"HC_"+CRn,"HC_"+CRn,CRn, CRn},
            {CRn, CRn,CRn,CRn,"HC_"+CRn,CRn,CRn,CRn, CRn},
            {CRn, CRn,CRn,CRn,"HC_"+CRn,CRn,CRn,CRn, CRn},
            {"MC_"+CRn, CRn,CRn,CRn,CRn,CRn,CRn,CRn, "MC_"+CRn},
            {CRn,"MC_"+CRn,CRn,CRn,CRn,CRn,CRn,"MC_"+CRn, CRn} };

        // Each HC_ cell in tilesMap lies on a mar cell here at the same [row, column], and each
        // MC_ cell lies on a pri cell, so keep both grids in step when moving a piece.
        string[,] tilesManagerMap = {
            {"sts|chs","pri|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "pri|spp", "sts|chs" },
            {"pri", "act", "act", "act", "act", "act", "act", "act", "pri" },
            {"act", "act", "act", "act", "mar", "act", "act", "act", "act" },
            {"act", "act", "act", "act", "mar", "act", "act", "act", "act" },
            {"act", "act", "mar", "mar", "mar", "mar", "mar", "act", "act" },
            {"act", "act", "act", "act", "mar", "act", "act", "act", "act" },
            {"act", "act", "act", "act", "mar", "act", "act", "act", "act" },
            {"pri", "act", "act", "act", "act", "act", "act", "act", "pri" },
            {"sts|chs", "pri", "act", "act", "act", "act", "act", "pri", "sts|chs" }
        };

        // The score target passed here, 10000, equals the first value given to SetStarsCondidion
        // below. Every loader in this file keeps that pairing, and each lists its three thresholds
        // in ascending order.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(55));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(10000, 55000, 70000);

        // The order goal is created, given one element, registered, and then stored in
        // ls.CandyOrderCondition, so the manager and the settings hold the same object.
        CandyOrderVictoryCondition cov = new CandyOrderVictoryCondition();
        cov.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
            CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.YellowCandy, 111));

        VictoryConditionManager.AddVictoryCondition(cov);

        // ChocolateBlockerBooster is enabled only in the three loaders that set a candy order
        // (407, 411, 421). BombChillerBooster is enabled only where a BombVictoryCondition is
        // registered. Add5SecondBooster is set false in every loader.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings ls = new LevelSettings();
        ls.CandyOrderCondition = cov;

        // The two leading 9s match the 9 rows and 9 columns of both grids; the third argument is 7
        // here and 6 in some other loaders.
        gameController.SetLevelSettings(9, 9, 7, tilesMap, tilesManagerMap, ls);
        #endregion
    }

    /// <summary>
    /// Places two Ch cells in the top row and two SH cells at the bottom centre, scored by a
    /// CherryVictoryCondition plus moves and score conditions.
    /// </summary>
    public void LoadLevel_396()
    {
        #region level
        // The Ch cells at [0,3] and [0,5] are the only top-row cells whose manager entries also
        // get can_d_0_100, and the SH cells at [7,4] and [8,4] sit on the grid's two mar cells.
        string[,] tilesMap = { 
            {CRn, CRn, CRn, "Ch", CRn, "Ch", CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, "SH"+CRn, CRn, CRn, CRn, CRn},
            {CRn, CRn, CRn, CRn, "SH"+CRn, CRn, CRn, CRn, CRn} };
        // The bottom corners hold 2×2 groups arranged ulc, urc over dlc, drc, with dmt on the
        // lower pair. Row 0 carries four tac_ tokens and rows 4 and 6 carry four tlp_ tokens.
        string[,] tilesManagerMap = {
            {"act|spp", "act|spp", "act|spp|tac_2_2", "can_d_0_100|act|spp|tac_4_3", "act|spp", "can_d_0_100|act|spp|tac_4_5", "act|spp|tac_2_6", "act|spp", "act|spp"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
            {"act", "act", "act", "act|tlp_8_3", "sto", "act|tlp_8_5", "act", "act", "act"},
            {"act", "act", "act", "sto", "sto", "sto", "act", "act", "act"},
            {"act", "act", "act|tlp_8_2", "sto", "sto", "sto", "act|tlp_8_6", "act", "act"},
            {"ulc|act", "urc|act", "sto", "sto", "mar", "sto", "sto", "ulc|act", "urc|act"},
            {"dlc|act|dmt", "drc|act|dmt", "sto", "sto", "mar", "sto", "sto", "dlc|act|dmt", "drc|act|dmt"}};

        // The second argument equals the number of Ch cells in tilesMap in every cherry loader
        // here: 2 in this one, 5 in 415 and 1 in 420.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2, 2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
        VictoryConditionManager.SetStarsCondidion(20000, 80000, 95000);

        // BombChillerBooster and ChocolateBlockerBooster are not touched, in line with this level
        // having no bomb or candy-order condition.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // A fresh LevelSettings with no candy order assigned is passed, and the third argument is
        // 6.
        gameController.SetLevelSettings(9, 9, 6, tilesMap, tilesManagerMap, new LevelSettings());
        #endregion
    }

    /// <summary>
    /// Jelly level with SV cells in the two top corners and two 2×2 BB_30_ blocks in the bottom
    /// corners, plus a bomb condition.
    /// </summary>
    public void LoadLevel_400()
    {
        #region level
        // The SV cells at [0,0] and [0,8] line up with the mar|dje|spp manager cells, while the
        // BB_30_ blocks sit on plain dje cells rather than mar.
        string[,] tilesMap = { 
            {"SV"+CRn, CRn , CRn , CRn , CRn , CRn , CRn , CRn , "SV"+CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {"BB_30_"+CRn , "BB_30_"+CRn , CRn , CRn , CRn , CRn , CRn , "BB_30_"+CRn , "BB_30_"+CRn},
            {"BB_30_"+CRn , "BB_30_"+CRn , CRn , CRn , CRn , CRn , CRn , "BB_30_"+CRn , "BB_30_"+CRn} };

        // Nearly every cell carries dje. The exceptions are the sto cells down the sides and along
        // the bottom, the sts|chs cell at [8,4], and three top-centre cells that add can_c_0_100.
        string[,] tilesManagerMap = { 
            {"mar|dje|spp", "dje|spp", "dje|spp", "can_c_0_100|dje|spp", "can_c_0_100|dje|spp", "can_c_0_100|dje|spp", "dje|spp", "dje|spp", "mar|dje|spp"},
            {"sto", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "sto"},
            {"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"},
            {"sto", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "sto"},
            {"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"},
            {"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"},
            {"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"},
            {"dje", "dje", "sto", "dje", "dje", "dje", "sto", "dje", "dje"},
            {"dje", "dje", "sto", "sto", "sts|chs", "sto", "sto", "dje", "dje"}};

        // JellyVictoryCondition takes no arguments. In this file it is registered only by the
        // loaders whose manager grid has dje tokens: 400, 412, 417 and 423.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(55000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // Stars at 55000, 110000 and 140000; the lowest repeats the score target above.
        VictoryConditionManager.SetStarsCondidion(55000, 110000, 140000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Third argument 7, with a fresh LevelSettings since no candy order is used.
        gameController.SetLevelSettings(9, 9, 7, tilesMap, tilesManagerMap, new LevelSettings());
        #endregion
    }

    /// <summary>
    /// Jelly level whose only placed pieces are three Co cells across the middle row.
    /// </summary>
    public void LoadLevel_412()
    {
        #region level
        // Co stands bare at [4,2], [4,4] and [4,6], without the CRn base, and each of those lies
        // on a plain act cell in the manager grid.
        string[,] tilesMap = { 
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , "Co", CRn , "Co", CRn , "Co", CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn} };
        // Rows 0 to 3 are dje, with spp added on row 0. Row 4 alternates zf2|dje with act. Rows 5
        // to 7 are entirely zf2|dje. tft|act appears at both ends of row 4 and at columns 0, 4 and
        // 8 of row 8.
        string[,] tilesManagerMap = { 
            {"dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp", "dje|spp"},
            {"dje","dje","dje","dje","dje","dje","dje","dje", "dje"},
            {"dje","dje","dje","dje","dje","dje","dje","dje", "dje"},
            {"dje","dje","dje","dje","dje","dje","dje","dje", "dje"},
            {"tft|act","zf2|dje","act","zf2|dje","act","zf2|dje","act","zf2|dje", "tft|act"},
            {"zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje", "zf2|dje"},
            {"zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje", "zf2|dje"},
            {"zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje", "zf2|dje"},
            {"tft|act","zf2|dje","zf2|dje","zf2|dje","tft|act","zf2|dje","zf2|dje","zf2|dje", "tft|act"}};

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(150000));
        // The highest thresholds in this file, 150000, 390000 and 420000, are paired with 40
        // moves.
        VictoryConditionManager.SetStarsCondidion(150000, 390000, 420000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Third argument 6, fresh LevelSettings.
        gameController.SetLevelSettings(9, 9, 6, tilesMap, tilesManagerMap, new LevelSettings());
        #endregion
    }

    /// <summary>
    /// Builds a 3×3 lattice of SV and SH cells around the centre and adds a StripedAndStriped order
    /// of 5 beside MovesVictoryCondition(25).
    /// </summary>
    public void LoadLevel_411()
    {
        #region level
        // Prefixed cells fill columns 2, 4 and 6 of rows 2, 4 and 6. SV takes the four corners of
        // that lattice and SH the other five.
        string[,] tilesMap = { 
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , "SV"+CRn , CRn , "SH"+CRn , CRn , "SV"+CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , "SH"+CRn , CRn , "SH"+CRn , CRn , "SH"+CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , "SV"+CRn , CRn , "SH"+CRn , CRn , "SV"+CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn} };
        // All nine lattice cells are mar here. zf1 fills the gaps along the lattice edges, and
        // tft|act takes the four cells next to [4,4].
        string[,] tilesManagerMap = {
            {"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp", "act|spp"},
            {"act","act","act", "act", "act","act","act","act", "act"},
            {"act","act","mar", "zf1", "mar","zf1","mar","act", "act"},
            {"act","act","zf1", "act", "tft|act","act","zf1","act", "act"},
            {"act","act","mar", "tft|act", "mar","tft|act","mar","act", "act"},
            {"act","act","zf1", "act", "tft|act","act","zf1","act", "act"},
            {"act","act","mar", "zf1", "mar","zf1","mar","act", "act"},
            {"act","act","act", "act", "act","act","act","act", "act"},
            {"act","act","act", "act", "act","act","act","act", "act"} };

        // At 25 moves and 5000 points, this is the smallest move count and the smallest score
        // target in the file.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(5000));
        VictoryConditionManager.SetStarsCondidion(5000, 30000, 40000);

        // Same order-goal pattern as 407, with one StripedAndStriped element of count 5,
        // registered before ls receives it.
        CandyOrderVictoryCondition cov = new CandyOrderVictoryCondition();
        cov.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
            CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndStriped, 5));

        VictoryConditionManager.AddVictoryCondition(cov);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings ls = new LevelSettings();
        ls.CandyOrderCondition = cov;

        // ls carries the cov instance registered above; third argument 7.
        gameController.SetLevelSettings(9, 9, 7, tilesMap, tilesManagerMap, ls);
        #endregion
    }

    /// <summary>
    /// Cherry level with five Ch cells in the top row, four P cells in rows 6 and 7, and five SV
    /// cells along the bottom row.
    /// </summary>
    public void LoadLevel_415()
    {
        #region level
        // Ch sits at columns 0, 1, 2, 3 and 5 of row 0, matching the 5 passed below. P sits at
        // [6,1], [6,5], [7,3] and [7,7], and SV is on the even columns of row 8.
        string[,] tilesMap = { 
            {"Ch" , "Ch" , "Ch" , "Ch" , CRn , "Ch" , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , "P"+CRn , CRn , CRn , CRn , "P"+CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , "P"+CRn , CRn , CRn , CRn , "P"+CRn , CRn},
            {"SV"+CRn , CRn , "SV"+CRn , CRn , "SV"+CRn , CRn , "SV"+CRn , CRn , "SV"+CRn}}; 
        // From row 5 down the grid is zf4, except where tilesMap places P or SV; those cells are
        // mar. The bottom row adds dmt on every column except 1 and 5.
        string[,] tilesManagerMap = {
            {"act|spp","act|spp","act|spp", "act|spp","act|spp", "act|spp","act|spp", "act|spp", "act|spp"},
            {"act","act","act","act","act","act","act","act", "act"},
            {"act","act","act","act","act","act","act","act", "act"},
            {"act","act","act","act","act","act","act","act", "act"},
            {"act","act","act","act","act","act","act","act", "act"},
            {"zf4","zf4","zf4","zf4","zf4","zf4","zf4","zf4", "zf4"},
            {"zf4","mar","zf4","zf4","zf4","mar","zf4","zf4", "zf4"},
            {"zf4","zf4","zf4","mar","zf4","zf4","zf4","mar", "zf4"},
            {"mar|dmt","zf4","mar|dmt","tft|act|dmt","mar|dmt","zf4","mar|dmt","tft|act|dmt", "mar|dmt"}};

        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(10, 5));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(100000));
        VictoryConditionManager.SetStarsCondidion(100000, 140000, 160000);

        // Same five enabled boosters as 396, 412 and 417, with Add5SecondBooster off and no bomb
        // or blocker booster.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, tilesMap, tilesManagerMap, new LevelSettings());
        #endregion
    }

    /// <summary>
    /// Jelly level with a single SH cell at the bottom centre and a cross of sto cells in the
    /// middle.
    /// </summary>
    public void LoadLevel_417()
    {
        #region level
        string[,] tilesMap = { 
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , "SH"+CRn , CRn , CRn , CRn , CRn} };
        // sto cells form a cross centred on tft|dje at [4,4], with dje cells around it. The SH
        // cell at [8,4] lies on mar|dje. The bottom corners are sto except for dje at [8,0] and
        // [8,8].
        string[,] tilesManagerMap = {
            {"act|spp","act|spp","act|spp","act|spp","act|spp", "act|spp","act|spp", "act|spp", "act|spp"},
            {"act","act","act","dje","dje","dje","act","act","act"},
            {"act","act","act","dje","sto","dje","act","act","act"},
            {"act","dje","dje","dje","sto","dje","dje","dje","act"},
            {"act","dje","sto","sto","tft|dje","sto","sto","dje","act" },
            {"act","dje","dje","dje","sto","dje","dje","dje","act"},
            {"act","act","act","dje","sto","dje","act","act","act"},
            {"sto","sto","act","dje","dje","dje","act","sto","sto"},
            {"dje","sto","act","dje","mar|dje","dje","act","sto","dje"}};

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(55000));
        // Stars at 55000, 95000 and 115000, starting from the same 55000 target as 400.
        VictoryConditionManager.SetStarsCondidion(55000, 95000, 115000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Third argument 7, fresh LevelSettings.
        gameController.SetLevelSettings(9, 9, 7, tilesMap, tilesManagerMap, new LevelSettings());
        #endregion
    }

    /// <summary>
    /// Candy-order level with a MegaCandy order of 9 and six bare MCP cells.
    /// </summary>
    public void LoadLevel_421()
    {
        #region level
        // MCP stands without the CRn base, at the corners of a square around [4,4] ([3,3], [3,5],
        // [5,3], [5,5]) and at both ends of row 8.
        string[,] tilesMap = { 
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , "MCP" , CRn , "MCP" , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , "MCP" , CRn , "MCP" , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {"MCP", CRn , CRn , CRn , CRn , CRn , CRn , CRn , "MCP"} };
        // Every MCP cell lies on a mar cell. zf3 and zf2 cells surround the inner square. sts|chs
        // at [4,2] and [4,6] flank the tft|act centre.
        string[,] tilesManagerMap = {
            {"act|spp","act|spp","act|spp","act|spp","act|spp", "act|spp","act|spp", "act|spp", "act|spp"},
            {"act","act","act","act","act","act","act","act","act"},
            {"act","act","act","zf3","zf3","zf3","act","act","act"},
            {"act","act","zf3","mar","zf2","mar","zf3","act","act"},
            {"act","act","sts|chs","zf2","tft|act","zf2","sts|chs","act","act"},
            {"act","act","zf3","mar","zf2","mar","zf3","act","act"},
            {"act","act","act","zf3","zf3","zf3","act","act","act"},
            {"zf3","sto","act","act","act","act","act","sto","zf3"},
            {"mar","zf3","act","act","act","act","act","zf3","mar"}};

        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        VictoryConditionManager.SetStarsCondidion(10000, 80000, 120000);

        // One element, MegaCandy with count 9; the object is registered and then given to ls, as
        // in 407 and 411.
        CandyOrderVictoryCondition cov = new CandyOrderVictoryCondition();
        cov.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
            CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 9));

        VictoryConditionManager.AddVictoryCondition(cov);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings ls = new LevelSettings();
        ls.CandyOrderCondition = cov;

        // Unlike the other candy-order loaders, this one passes 6 as the third argument.
        gameController.SetLevelSettings(9, 9, 6, tilesMap, tilesManagerMap, ls);
        #endregion
    }

    /// <summary>
    /// Jelly level with a centre column alternating Cc and BB_20_ cells, plus a bomb condition.
    /// </summary>
    public void LoadLevel_423()
    {
        #region level
        // Column 4 has Cc on rows 1, 3, 5 and 7 and BB_20_ on rows 2, 4, 6 and 8; row 0 is plain
        // CRn.
        string[,] tilesMap = { 
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , "Cc" , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , "BB_20_"+CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , "Cc" , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , "BB_20_"+CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , "Cc" , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , "BB_20_"+CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , "Cc" , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , "BB_20_"+CRn , CRn , CRn , CRn , CRn} };
        // Columns 3 and 5 are zf3|dje from row 1 to row 8 on both sides of the centre column,
        // whose cells are act or dje. The top of column 4 carries can_c_0_100.
        string[,] tilesManagerMap = {
            {"act|spp","act|spp","act|spp","act|spp","can_c_0_100|act|spp", "act|spp","act|spp", "act|spp", "act|spp"},
            {"act","act","dje","zf3|dje","act","zf3|dje","dje","act", "act"},
            {"act","dje","dje","zf3|dje","dje","zf3|dje","dje","dje", "act"},
            {"dje","dje","dje","zf3|dje","dje","zf3|dje","dje","dje", "dje"},
            {"dje","dje","dje","zf3|dje","dje","zf3|dje","dje","dje", "dje"},
            {"act","dje","dje","zf3|dje","dje","zf3|dje","dje","dje", "act"},
            {"act","act","dje","zf3|dje","act","zf3|dje","dje","act", "act"},
            {"act","act","act","zf3|dje","dje","zf3|dje","act","act", "act"},
            {"act","act","act","zf3|dje","dje","zf3|dje","act","act", "act"} };

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(90000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(90000, 280000, 310000);

        // BombChillerBooster is on, matching the BombVictoryCondition registered above.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        gameController.SetLevelSettings(9, 9, 6, tilesMap, tilesManagerMap, new LevelSettings());
        #endregion
    }

    /// <summary>
    /// Cherry level split by a sto column, with act on the left, zf3 on the right, and CW cells and
    /// one Ch in the top row.
    /// </summary>
    public void LoadLevel_420()
    {
        #region level
        // CW at [0,0], [0,3] and [0,8] and a single Ch at [0,2]; everything else is CRn.
        string[,] tilesMap = { 
            {"CW" , CRn , "Ch" , "CW" , CRn , CRn , CRn , CRn , "CW"},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn},
            {CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn , CRn} };
        // Column 4 is sto in every row. Row 0 mixes can_ofbac_2_1_6 and can_d_0_10 on the left
        // with tac_0_0 to tac_0_3 on the right. Row 8 carries tlp_8_5 to tlp_8_8 on its left half.
        // Each CW cell sits on a mar cell.
        string[,] tilesManagerMap = {
            {"can_ofbac_2_1_6|mar|spp","can_d_0_10|act|spp","can_d_0_10|act|spp","can_ofbac_2_1_6|mar|spp", "sto","tft|act|tac_0_0","act|tac_0_1","act|tac_0_2", "mar|tac_0_3"},
            {"act","act","act","act","sto","zf3","zf3","zf3","zf3"},
            {"act","act","act","act","sto","zf3","zf3","zf3","zf3"},
            {"act","act","act","act","sto","zf3","zf3","zf3","zf3"},
            {"act","act","act","act","sto","zf3","zf3","zf3","tft|act"},
            {"act","act","act","act","sto","zf3","zf3","zf3","zf3"},
            {"act","act","act","act","sto","zf3","zf3","zf3","zf3"},
            {"act","act","act","act","sto","zf3","zf3","zf3","zf3"},
            {"act|tlp_8_5","act|tlp_8_6","act|tlp_8_7","act|tlp_8_8","sto","tft|act|dmt","zf3|dmt","zf3|dmt","zf3|dmt"} };

        // CherryVictoryCondition(1, 1) pairs with the single Ch cell at [0,2].
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(1, 1));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        VictoryConditionManager.SetStarsCondidion(30000, 100000, 130000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // Third argument 6, fresh LevelSettings.
        gameController.SetLevelSettings(9, 9, 6, tilesMap, tilesManagerMap, new LevelSettings());
        #endregion
    }
}
