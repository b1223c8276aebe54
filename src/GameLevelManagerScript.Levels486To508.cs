/*
 * Sets up nine 9x9 levels. Each method builds two parallel grids, `field` and `bg`, registers that
 * level's goals with `VictoryConditionManager` and its star thresholds, and switches boosters on
 * or off through `BoosterManager`. It then hands both grids to `gameController.SetLevelSettings`,
 * which is the last call in every method. `field` holds one code per cell, while each `bg` cell
 * holds one or more layer tokens joined by '|'. Goals and booster states are set on shared
 * managers before `SetLevelSettings` runs, so all of a level's calls belong together in one
 * method.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
    /// <summary>
    /// Jelly level with 40 moves: five "BB_11_Rn" cells alternate with "Co" across field row 4, and
    /// rows 6–8 are filled with "Cc".
    /// </summary>
    public void LoadLevel_496()
    {
        // Rows are the first index and columns the second, so field[4,0] is "BB_11_Rn". A
        // rectangular initializer only compiles when every row has the same length, which keeps
        // both grids at 9x9. Unquoted CRn cells use a shared member rather than a literal, and it
        // must be a string for the inferred string[,] to hold.
        string[,] field = new [,]
        {
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {"Co",CRn ,"Co",CRn ,"Co",CRn ,"Co",CRn ,"Co"},
            {"BB_11_Rn","Co" ,"BB_11_Rn","Co" ,"BB_11_Rn","Co" ,"BB_11_Rn","Co" ,"BB_11_Rn"},
            {CRn ,CRn ,"Co",CRn ,"Co",CRn ,"Co",CRn ,CRn },
            {"Cc","Cc","Cc","Cc","Cc","Cc","Cc","Cc","Cc"},
            {"Cc","Cc","Cc","Cc","Cc","Cc","Cc","Cc","Cc"},
            {"Cc","Cc","Cc","Cc","Cc","Cc","Cc","Cc","Cc"}
        };

        // The bg grid mirrors field cell for cell. For example, bg[4,0] "dje" lies under
        // field[4,0] "BB_11_Rn". Every row-0 cell carries "spp" after a '|', and "pri|dje" appears
        // only in the odd columns of rows 3 and 5.
        string[,] bg = new [,]
        {
            {"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
            {"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"},
            {"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"},
            {"act"    ,"pri|dje","act"    ,"pri|dje","act"    ,"pri|dje","act"    ,"pri|dje","act"},
            {"dje"    ,"act"    ,"dje"    ,"act"    ,"dje"    ,"act"    ,"dje"    ,"act"    ,"dje"},
            {"sto"    ,"pri|dje","act"    ,"pri|dje","act"    ,"pri|dje","act"    ,"pri|dje","sto"},
            {"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"},
            {"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"},
            {"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"}
        };

        // The levels that register `JellyVictoryCondition` (496, 499, 488, 504) are exactly the
        // ones whose bg uses "dje" tokens.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        // The move limit and the score target are separate conditions added one after another; the
        // score value is repeated as the first star threshold below.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(95000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // Three ascending score thresholds. The first, 95000, equals the `ScoresVictoryCondition`
        // target, so reaching the goal score also reaches the lowest threshold; the others are
        // 160000 and 200000.
        VictoryConditionManager.SetStarsCondidion(95000,160000,200000);

        // Six boosters are enabled and the seconds-adding booster is disabled. Every level in this
        // file passes false for `Add5SecondBooster`.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName,              true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName,           true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName,          true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName,            true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName,             false);

        // The two 9s match the row and column counts of both grids. The third argument is 6 here
        // and in every level except 500, which passes 7. A new, empty `LevelSettings` is passed
        // because this level attaches nothing extra.
        gameController.SetLevelSettings(9,9,6,field,bg,new LevelSettings());
    }

    /// <summary>
    /// Cherry level with 40 moves and a 60000 score goal. Two "Ch" cells sit at field[0,6] and
    /// field[0,7], and columns 0 and 8 alternate "Cc"/"CW" on the left and "BB_12_Rn"/"CW" on the
    /// right.
    /// </summary>
    public void LoadLevel_486()
    {
        // Column 0 starts with three "Cc" rows and then alternates "CW"/"Cc" from row 4. Column 8
        // alternates "BB_12_Rn" with "CW" from row 3 down.
        string[,] field = new [,]
        {
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,"Ch","Ch",CRn },
            {"Cc",CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,"BB_12_Rn"},
            {"Cc",CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,"BB_12_Rn"},
            {"Cc",CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,"CW"},
            {"CW",CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,"BB_12_Rn"},
            {"Cc",CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,"CW"},
            {"CW",CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,"BB_12_Rn"},
            {"Cc",CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,"CW"},
            {"CW",CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,"BB_12_Rn"}
        };

        // Row-0 tokens carry numeric suffixes, such as "can_d_0_100" and "can_c_0_100", plus
        // "can_ofbac_3_5_12" at [0,8]. Each is one '|' segment in front of "act|spp", and [0,4] is
        // the only row-0 cell without a can_ token. Column 4 uses "zf4" from row 1 down, and row 8
        // adds "dmt" to every cell between columns 1 and 7.
        string[,] bg = new [,]
        {
            {"can_c_0_100|act|spp","can_d_0_100|act|spp","can_d_0_100|act|spp","can_d_0_100|act|spp","act|spp","can_d_0_100|act|spp","can_d_0_100|act|spp","can_d_0_100|act|spp","can_ofbac_3_5_12|act|spp"},
            {"act","act","act","act","zf4","act","act","act","act"},
            {"act","zf1","act","act","zf4","act","act","zf1","act"},
            {"act","zf2","zf1","act","zf4","act","zf1","zf2","mar"},
            {"mar","zf2","zf2","zf1","zf4","zf1","zf2","zf2","act"},
            {"act","zf2","zf2","zf2","zf4","zf2","zf2","zf2","mar"},
            {"mar","zf2","zf2","zf2","zf4","zf2","zf2","zf2","act"},
            {"act","zf2","zf2","zf2","zf4","zf2","zf2","zf2","mar"},
            {"mar","zf2|dmt","zf2|dmt","zf2|dmt","zf4|dmt","zf2|dmt","zf2|dmt","zf2|dmt","act"}
        };

        // The levels that register `CherryVictoryCondition` (486, 492, 490, 508) are exactly the
        // ones whose bg bottom row carries "dmt". The two arguments differ per level: (6,2) here.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(6,2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // The lowest star threshold again equals the score goal: 60000, then 150000 and 240000.
        VictoryConditionManager.SetStarsCondidion(60000,150000,240000);
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

        // Same booster set as level 496: six enabled and `Add5SecondBooster` disabled.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName,              true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName,           true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName,          true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName,            true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName,             false);

        // Same 9x9 size, third argument 6, and an empty `LevelSettings`.
        gameController.SetLevelSettings(9,9,6,field,bg,new LevelSettings());
    }

    /// <summary>
    /// Jelly level with 45 moves and a 65000 score goal, on a field made entirely of CRn cells, so
    /// its layout lives wholly in bg.
    /// </summary>
    public void LoadLevel_499()
    {
        // All 81 cells are CRn, so no cell in this field differs from another.
        string[,] field = new [,]
        {
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn }
        };

        // Rows 0–2 carry "zf2" in columns 3–5 with "act" on either side, row 0 adds "spp" to every
        // cell, and "pri|dje" forms a wedge in rows 3–4. Row 8 is "sts|chs" in all nine columns.
        string[,] bg = new [,]
        {
            {"act|spp","act|spp","act|spp","zf2|spp","zf2|spp","zf2|spp","act|spp","act|spp","act|spp"},
            {"act"    ,"act"    ,"act"    ,"zf2"    ,"zf2"    ,"zf2"    ,"act"    ,"act"    ,"act"},
            {"act"    ,"act"    ,"act"    ,"zf2"    ,"zf2"    ,"zf2"    ,"act"    ,"act"    ,"act"},
            {"act"    ,"sto"    ,"sto"    ,"pri|dje","pri|dje","pri|dje","sto"    ,"sto"    ,"act"},
            {"sto"    ,"sto"    ,"pri|dje","pri|dje","pri|dje","pri|dje","pri|dje","sto"    ,"sto"},
            {"sto"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"sto"},
            {"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"},
            {"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"},
            {"sts|chs","sts|chs","sts|chs","sts|chs","sts|chs","sts|chs","sts|chs","sts|chs","sts|chs"}
        };

        // Unlike the other jelly levels, this one registers no `BombVictoryCondition`; its only
        // goals are jelly, 45 moves and 65000 points.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(65000));
        // Lowest threshold 65000 matches the score goal; the others are 165000 and 195000.
        VictoryConditionManager.SetStarsCondidion(65000,165000,195000);

        // Only five boosters are enabled here. This method makes no `SetBoosterState` call for
        // `BombChillerBooster`, which matches the absence of a bomb condition above.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName,              true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName,           true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName,          true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName,             false);

        // Standard call: 9x9 grids, third argument 6, empty `LevelSettings`.
        gameController.SetLevelSettings(9,9,6,field,bg,new LevelSettings());
    }

    /// <summary>
    /// Candy-order level: 50 moves, a 10000 score goal, and an order of 8 Packed candies. It is the
    /// only level here that builds a `LevelSettings` with content and passes 7 as the third
    /// argument of `SetLevelSettings`.
    /// </summary>
    public void LoadLevel_500()
    {
        // "PRn" fills the four corners and "MCP" sits at [7,1] and [7,7]; every other cell is CRn.
        string[,] field = new [,]
        {
            {"PRn" ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,"PRn" },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,"MCP",CRn ,CRn ,CRn ,CRn ,CRn ,"MCP",CRn },
            {"PRn" ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,"PRn"}
        };

        // A ring of "sto" surrounds the inner 7x7 area, with "mar" at the four outer corners and
        // at [7,1] and [7,7], the same spots as the "MCP" cells in field. Here "spp" is on row 1
        // columns 1–7 and on the two top corners, not on the whole of row 0.
        string[,] bg = new [,]
        {
            {"mar|spp","sto","sto","sto","sto","sto","sto","sto","mar|spp"},
            {"sto"    ,"zf2|spp","act|spp","act|spp","act|spp","act|spp","act|spp","zf2|spp","sto"},
            {"sto"    ,"zf2"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"zf2"    ,"sto"},
            {"sto"    ,"zf2"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"zf2"    ,"sto"},
            {"sto"    ,"zf2"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"zf2"    ,"sto"},
            {"sto"    ,"zf2"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"zf2"    ,"sto"},
            {"sto"    ,"zf2"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"zf2"    ,"sto"},
            {"sto"    ,"mar"    ,"zf2"    ,"zf2"    ,"zf2"    ,"zf2"    ,"zf2"    ,"mar"    ,"sto"},
            {"mar"    ,"sto"    ,"sto"    ,"sto"    ,"sto"    ,"sto"    ,"sto"    ,"sto"    ,"mar"}
        };

        // No jelly, cherry or bomb condition is registered; the moves and score conditions are
        // paired with the candy order built below.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        // Thresholds 10000, 55000 and 70000, the lowest once more equal to the score goal.
        VictoryConditionManager.SetStarsCondidion(10000,55000,70000);
        // This single `CandyOrderVictoryCondition` instance is used twice: it is registered with
        // `VictoryConditionManager` and then stored on the `LevelSettings` passed to
        // `SetLevelSettings`, so both hold the same object.
        CandyOrderVictoryCondition co=new CandyOrderVictoryCondition();
        // One order element of type Packed with count 8. More elements could be added to `co` with
        // further `AddCandyOrderElement` calls before it is registered.
        co.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed,8));
        // The condition is registered only after its element has been added, so the manager
        // receives a filled order.
        VictoryConditionManager.AddVictoryCondition(co);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName,              true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName,           true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName,          true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // This is the only level that enables `ChocolateBlockerBooster`, and `BombChillerBooster`
        // is not touched, as in level 499.
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName,       true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName,             false);

        // `ls` gets `co` assigned, so `co` must already exist, which is why the order is built
        // above this line.
        LevelSettings ls=new LevelSettings(); ls.CandyOrderCondition=co;
        // The third argument is 7 instead of the 6 used by every other level. The number is passed
        // to `SetLevelSettings` as it stands.
        gameController.SetLevelSettings(9,9,7,field,bg,ls);
    }

    /// <summary>
    /// Cherry level with 40 moves and a 40000 score goal. Field row 7 is all "Co"; every other cell
    /// is CRn.
    /// </summary>
    public void LoadLevel_492()
    {
        // Row 7 is the only row that differs from CRn.
        string[,] field = new [,]
        {
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {"Co","Co","Co","Co","Co","Co","Co","Co","Co"},
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn }
        };

        // Row 3 cells carry "tlp_3_c" and row 5 cells carry "tac_5_c", where c runs 0 through 8.
        // In this level each suffix repeats the cell's own row and column; the "sto" row 4 lies
        // between them and row 8 carries "dmt".
        string[,] bg = new [,]
        {
            {"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
            {"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"},
            {"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"},
            {"act|tlp_3_0","act|tlp_3_1","act|tlp_3_2","act|tlp_3_3","act|tlp_3_4","act|tlp_3_5","act|tlp_3_6","act|tlp_3_7","act|tlp_3_8"},
            {"sto"    ,"sto"    ,"sto"    ,"sto"    ,"sto"    ,"sto"    ,"sto"    ,"sto"    ,"sto"},
            {"pri|tac_5_0","pri|tac_5_1","pri|tac_5_2","pri|tac_5_3","pri|tac_5_4","pri|tac_5_5","pri|tac_5_6","pri|tac_5_7","pri|tac_5_8"},
            {"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"},
            {"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"    ,"act"},
            {"act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt"}
        };

        // Cherry arguments here are (4,1), the same pair used by level 508.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4,1));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // Thresholds 40000, 60000 and 90000 start at the score goal.
        VictoryConditionManager.SetStarsCondidion(40000,60000,90000);
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
                // The same seven booster settings as level 486, written with different indentation
                // and spacing.
                BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
                BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
                BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
                BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
                BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
                BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
                BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // Standard call: 9x9, 6, empty `LevelSettings`.
        gameController.SetLevelSettings(9,9,6,field,bg,new LevelSettings());
    }

    /// <summary>
    /// Jelly level with 35 moves and a 110000 score goal. Columns 0–1 hold "PRn" in rows 4–7 and
    /// "Em" in row 8; the rest of field is CRn.
    /// </summary>
    public void LoadLevel_488()
    {
        // The "PRn" block covers [4..7, 0..1], and "Em" sits under it at [8,0] and [8,1].
        string[,] field = new [,]
        {
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {"PRn","PRn" ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {"PRn","PRn" ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {"PRn","PRn" ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {"PRn","PRn" ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {"Em","Em",CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn }
        };

        // The tlp/tac suffixes here do not repeat their own coordinates as in level 492. "tlp_8_5"
        // is at [8,0], "tlp_8_6" at [8,1], "tac_0_0" at [0,5] and "tac_0_1" at [0,6]. Column 2 is
        // "sto" in all nine rows. "ulc"/"urc"/"dlc"/"drc" form a 2x2 group at rows 4–5, columns
        // 5–6, and "can_ofb_3_3_8" sits on [4,0] and [4,1].
        string[,] bg = new [,]
        {
            {"sto"    ,"sto"    ,"sto"    ,"dje|spp","dje|spp","dje|spp|tac_0_0","dje|spp|tac_0_1","dje|spp","dje|spp"},
            {"sto"    ,"sto"    ,"sto"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"},
            {"sto"    ,"sto"    ,"sto"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"},
            {"sto"    ,"sto"    ,"sto"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"},
            {"mar|can_ofb_3_3_8","mar|can_ofb_3_3_8","sto","zef|dje","dje","ulc|dje","urc|dje","dje","zef|dje"},
            {"mar"    ,"mar"    ,"sto"    ,"zf3|dje","zef|dje","dlc|dje","drc|dje","zef|dje","zf3|dje"},
            {"mar"    ,"mar"    ,"sto"    ,"zf3|dje","zf3|dje","zef|dje","zef|dje","zf3|dje","zf3|dje"},
            {"mar"    ,"mar"    ,"sto"    ,"zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje"},
            {"act|tlp_8_5","act|tlp_8_6","sto","zf2|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf2|dje"}
        };

        // Jelly, moves, score and bomb conditions are added in the same order as level 496.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(110000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // Thresholds 110000, 320000 and 360000.
        VictoryConditionManager.SetStarsCondidion(110000,320000,360000);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // Standard call: 9x9, 6, empty `LevelSettings`.
        gameController.SetLevelSettings(9,9,6,field,bg,new LevelSettings());
    }

    /// <summary>
    /// Cherry level with the most moves in this file (60) and an 80000 score goal. Its field is all
    /// CRn apart from one "CW" at [8,4].
    /// </summary>
    public void LoadLevel_490()
    {
        // "CW" at [8,4] is the only non-CRn cell, and it sits directly above the "mar" token in
        // bg[8,4].
        string[,] field = new [,]
        {
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,"CW",CRn ,CRn ,CRn ,CRn }
        };

        // Column 4 is "pri" from row 0 to row 7, with "can_cb_0_90_10_9" on [0,4]. The four
        // "can_d_0_20" cells sit on the "zf3" columns 0–1 and 7–8. Two 2x2 corner groups occupy
        // rows 6–7 at columns 2–3 and 5–6, and "dmt" appears only on the four "zf3" cells of row
        // 8.
        string[,] bg = new [,]
        {
            {"zf3|spp|can_d_0_20","zf3|spp|can_d_0_20","act|spp","act|spp","pri|spp|can_cb_0_90_10_9","act|spp","act|spp","zf3|spp|can_d_0_20","zf3|spp|can_d_0_20"},
            {"zf3","zf3","act","act","pri","act","act","zf3","zf3"},
            {"zf3","zf3","act","act","pri","act","act","zf3","zf3"},
            {"zf3","zf3","act","act","pri","act","act","zf3","zf3"},
            {"zf3","zf3","act","act","pri","act","act","zf3","zf3"},
            {"zf3","zf3","act","act","pri","act","act","zf3","zf3"},
            {"zf3","zf3","ulc|act","urc|act","pri","ulc|act","urc|act","zf3","zf3"},
            {"zf3","zf3","dlc|act","drc|act","pri","dlc|act","drc|act","zf3","zf3"},
            {"zf3|dmt","zf3|dmt","sts|chs","sto","mar","sto","sts|chs","zf3|dmt","zf3|dmt"}
        };

        // Cherry arguments (8,4), the largest pair in this file.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(8,4));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(60));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(80000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // Thresholds 80000, 260000 and 300000.
        VictoryConditionManager.SetStarsCondidion(80000,260000,300000);
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // Standard call: 9x9, 6, empty `LevelSettings`.
        gameController.SetLevelSettings(9,9,6,field,bg,new LevelSettings());
    }

    /// <summary>
    /// Jelly level with the fewest moves in this file (30) and a 90000 score goal. "Cc" fills row 0
    /// and column 4 and scatters along the edges.
    /// </summary>
    public void LoadLevel_504()
    {
        // Column 4 is "Cc" in every row, and row 0 is "Cc" in every column; the remaining "Cc"
        // cells mirror left to right around column 4.
        string[,] field = new [,]
        {
            {"Cc" ,"Cc" ,"Cc" ,"Cc" ,"Cc" ,"Cc" ,"Cc" ,"Cc" ,"Cc" },
            {"Cc" ,"Cc" ,CRn ,CRn ,"Cc" ,CRn ,CRn ,"Cc" ,"Cc" },
            {CRn ,"Cc" ,CRn ,CRn ,"Cc" ,CRn ,CRn ,"Cc" ,CRn },
            {"Cc" ,CRn ,CRn ,CRn ,"Cc" ,CRn ,CRn ,CRn ,"Cc" },
            {CRn ,CRn ,CRn ,CRn ,"Cc" ,CRn ,CRn ,CRn ,CRn },
            {"Cc" ,CRn ,CRn ,CRn ,"Cc" ,CRn ,CRn ,CRn ,"Cc" },
            {CRn ,CRn ,CRn ,CRn ,"Cc" ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,"Cc" ,CRn ,CRn ,CRn ,CRn },
            {"Cc" ,"Cc" ,CRn ,CRn ,"Cc" ,CRn ,CRn ,"Cc" ,"Cc" }
        };

        // Column 4 is "dje" in every row, "sto" cells follow the same left-right mirror as field,
        // and "spp" is on all of row 0.
        string[,] bg = new [,]
        {
            {"act|spp","act|spp","act|spp","act|spp","dje|spp","act|spp","act|spp","act|spp","act|spp"},
            {"act"    ,"act"    ,"sto"    ,"dje"    ,"dje"    ,"dje"    ,"sto"    ,"act"    ,"act"},
            {"sto"    ,"act"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"act"    ,"sto"},
            {"act"    ,"sto"    ,"sto"    ,"dje"    ,"dje"    ,"dje"    ,"sto"    ,"sto"    ,"act"},
            {"sto"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"sto"},
            {"act"    ,"sto"    ,"sto"    ,"dje"    ,"dje"    ,"dje"    ,"sto"    ,"sto"    ,"act"},
            {"sto"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"sto"},
            {"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"    ,"dje"},
            {"act"    ,"act"    ,"sto"    ,"dje"    ,"dje"    ,"dje"    ,"sto"    ,"act"    ,"act"}
        };

        // The same four condition types as level 488, with 30 moves and a 90000 score goal.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(90000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // Thresholds 90000, 170000 and 200000.
        VictoryConditionManager.SetStarsCondidion(90000,170000,200000);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // Standard call: 9x9, 6, empty `LevelSettings`.
        gameController.SetLevelSettings(9,9,6,field,bg,new LevelSettings());
    }

    /// <summary>
    /// Cherry level with the highest score goal in this file (150000) and 40 moves. "BB_35_Rn"
    /// fills rows 5 and 7 completely.
    /// </summary>
    public void LoadLevel_508()
    {
        // A single "Ch" at [0,2], "CW" at [3,0] and [3,8], and two full rows of "BB_35_Rn".
        string[,] field = new [,]
        {
            {CRn ,CRn ,"Ch",CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {"CW",CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,"CW"},
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {"BB_35_Rn","BB_35_Rn","BB_35_Rn","BB_35_Rn","BB_35_Rn","BB_35_Rn","BB_35_Rn","BB_35_Rn","BB_35_Rn"},
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn },
            {"BB_35_Rn","BB_35_Rn","BB_35_Rn","BB_35_Rn","BB_35_Rn","BB_35_Rn","BB_35_Rn","BB_35_Rn","BB_35_Rn"},
            {CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn ,CRn }
        };

        // Rows 5 and 7 are "pri" under the "BB_35_Rn" rows, and rows 4 and 6 are "zf3". Columns 0
        // and 8 are "sto" in rows 0–2 and "mar" in row 3, beside the "CW" cells in field.
        string[,] bg = new [,]
        {
            {"sto"    ,"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","sto"},
            {"sto"    ,"act","act","act","act","act","act","act","sto"},
            {"sto"    ,"act","act","act","act","act","act","act","sto"},
            {"mar"    ,"act","act","act","act","act","act","act","mar"},
            {"zf3"    ,"zf3","zf3","zf3","zf3","zf3","zf3","zf3","zf3"},
            {"pri"    ,"pri","pri","pri","pri","pri","pri","pri","pri"},
            {"zf3"    ,"zf3","zf3","zf3","zf3","zf3","zf3","zf3","zf3"},
            {"pri"    ,"pri","pri","pri","pri","pri","pri","pri","pri"},
            {"zf3|dmt","zf3|dmt","zf3|dmt","zf3|dmt","zf3|dmt","zf3|dmt","zf3|dmt","zf3|dmt","zf3|dmt"}
        };

        // Cherry arguments (4,1), as in level 492, but with a much higher score goal.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4,1));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(150000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
        // Thresholds 150000, 250000 and 350000, the widest spread in this file.
        VictoryConditionManager.SetStarsCondidion(150000,250000,350000);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // Standard call: 9x9, 6, empty `LevelSettings`.
        gameController.SetLevelSettings(9,9,6,field,bg,new LevelSettings());
    }
}
