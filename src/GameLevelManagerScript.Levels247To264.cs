/*
 * Sets up ten fixed 9x9 levels, one public method per level, on the partial
 * GameLevelManagerScript. Each method gets two string grids of cell codes (one method takes its
 * candy grid from GenArray), adds its win conditions and a three-value star table to
 * VictoryConditionManager, and turns a set of boosters on or off through BoosterManager. It then
 * makes one call to gameController.SetLevelSettings with the size, the grids and a LevelSettings
 * object, and that call is always last. The methods keep no state of their own and act only
 * through those three collaborators.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public partial class GameLevelManagerScript : MonoBehaviour
{
    /// <summary>
    /// Level 247 is the only level here with a TimeVictoryCondition and no MovesVictoryCondition.
    /// Its booster setup is the reverse of every other method in this file: Add5MovesBooster is off
    /// and Add5SecondBooster is on.
    /// </summary>
    public void LoadLevel_247()
    {
        // The grid named candiesContent here holds codes of the kind other methods put in
        // fieldContent (act, zf1, zf2, pri, mar, spp). The fieldContent grid below holds Rn-style
        // codes. Cells that combine several codes join them with "|", as in "zf2|spp". Row 0
        // carries spp on all nine cells, and row 5 is pri from edge to edge.
        string[,] candiesContent = {
                                    {"zf2|spp", "zf2|spp", "zf2|spp", "act|spp", "zf2|spp",    "act|spp", "zf2|spp", "zf2|spp", "zf2|spp"},
                                    {"zf2",     "zf2",     "zf2",     "zf2",     "act",        "zf2",     "zf2",     "zf2",     "zf2"},
                                    {"zf2",     "zf2",     "zf1",     "act",     "act",        "act",     "zf1",     "zf2",     "zf2"},
                                    {"zf2",     "zf2",     "zf2",     "zf1",     "zf1",        "zf1",     "zf2",     "zf2",     "zf2"},
                                    {"zf2",     "zf2",     "zf2",     "zf2",     "zf2",        "zf2",     "zf2",     "zf2",     "zf2"},
                                    {"pri",     "pri",     "pri",     "pri",     "pri",        "pri",     "pri",     "pri",     "pri"},
                                    {"zf2",     "zf2",     "zf2",     "zf2",     "zf2",        "zf2",     "zf2",     "zf2",     "zf2"},
                                    {"zf2",     "zf2",     "mar",     "zf2",     "zf2",        "zf2",     "mar",     "zf2",     "zf2"},
                                    {"mar",     "zf2",     "zf2",     "zf2",     "mar",        "zf2",     "zf2",     "zf2",     "mar"}
                                   };

        // The grids are indexed [row, column] from 0. Gr and Re sit on the act cells of rows 1 and
        // 2 in the grid above: Gr at (1,4), (2,3) and (2,5), and Re at (2,4). The five T_Rn codes
        // sit on the five mar cells at (7,2), (7,6), (8,0), (8,4) and (8,8). The two grids line up
        // cell for cell. A C# rectangular array initializer needs every row to have the same
        // count, so a row of 8 or 10 entries will not compile.
        string[,] fieldContent = {
                                    {"Rn",      "Rn",  "Rn",  "Rn",  "Rn",  "Rn",  "Rn",  "Rn",  "Rn"},
                                    {"Rn",      "Rn",  "Rn",  "Rn",  "Gr",  "Rn",  "Rn",  "Rn",  "Rn"},
                                    {"Rn",      "Rn",  "Rn",  "Gr",  "Re",  "Gr",  "Rn",  "Rn",  "Rn"},
                                    {"Rn",      "Rn",  "Rn",  "Rn",  "Rn",  "Rn",  "Rn",  "Rn",  "Rn"},
                                    {"Rn",      "Rn",  "Rn",  "Rn",  "Rn",  "Rn",  "Rn",  "Rn",  "Rn"},
                                    {"Rn",      "Rn",  "Rn",  "Rn",  "Rn",  "Rn",  "Rn",  "Rn",  "Rn"},
                                    {"Rn",      "Rn",  "Rn",  "Rn",  "Rn",  "Rn",  "Rn",  "Rn",  "Rn"},
                                    {"Rn",      "Rn",  "T_Rn","Rn",  "Rn",  "Rn",  "T_Rn","Rn",  "Rn"},
                                    {"T_Rn",    "Rn",  "Rn",  "Rn",  "T_Rn","Rn",  "Rn",  "Rn",  "T_Rn"}
                                   };

        // The score target equals the first star threshold in every method of this file. Here both
        // are 15000; in level 253 both are 50000. Changing one of them without the other breaks
        // that match.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(15000));
        VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(45.0f));
        // The three thresholds rise from the first star to the third: 15000, then 25000, then
        // 40000.
        VictoryConditionManager.SetStarsCondidion(15000, 25000, 40000);

        // Only the boosters named in this block get a state from this method. Add5MovesBooster is
        // off here, and this level adds no MovesVictoryCondition.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // Add5SecondBooster is switched on only in this method, which holds the only
        // TimeVictoryCondition (45 seconds). Every other method in this file switches it off.
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);

        // The third argument is 5 here, while the other methods pass 6 or 7. Because fieldContent
        // comes before candiesContent in this call, the Rn-style grid reaches the same parameter
        // that receives the Rn-style grid in every other method.
        gameController.SetLevelSettings(9, 9, 5, fieldContent, candiesContent, new GameLevelManagerScript.LevelSettings());
    }

    /// <summary>
    /// Level 256 asks for a cherry goal, at most 35 moves and 10000 points. The single Ch candy at
    /// (0,4) sits on the only act|can_d_0_20 field cell. The two CW candies at (7,1) and (7,7) sit
    /// on the two mar field cells.
    /// </summary>
    public void LoadLevel_256()
    {
        string[,] candiesContent = {
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Ch",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "CW",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",  "CW",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"}
                                   };

        // zf3 cells form a wedge that widens by two per row: 1 cell in row 3, 3 in row 4, 5 in row
        // 5 and 7 in row 6. Row 7 is zf3 apart from its two mar cells. The bottom row is zf3|dmt
        // across. Every cherry level here (256, 253, 254) marks its whole bottom row with dmt.
        string[,] fieldContent = {
                                    {"act|spp",  "act|spp",  "act|spp",  "act|spp",  "act|can_d_0_20",  "act|spp",  "act|spp",  "act|spp",  "act|spp"},
                                    {"act",      "act",      "act",      "act",      "act",             "act",      "act",      "act",      "act"},
                                    {"act",      "act",      "act",      "act",      "act",             "act",      "act",      "act",      "act"},
                                    {"act",      "act",      "act",      "act",      "zf3",             "act",      "act",      "act",      "act"},
                                    {"act",      "act",      "act",      "zf3",      "zf3",             "zf3",      "act",      "act",      "act"},
                                    {"act",      "act",      "zf3",      "zf3",      "zf3",             "zf3",      "zf3",      "act",      "act"},
                                    {"act",      "zf3",      "zf3",      "zf3",      "zf3",             "zf3",      "zf3",      "zf3",      "act"},
                                    {"zf3",      "mar",      "zf3",      "zf3",      "zf3",             "zf3",      "zf3",      "mar",      "zf3"},
                                    {"zf3|dmt",  "zf3|dmt",  "zf3|dmt",  "zf3|dmt",  "zf3|dmt",         "zf3|dmt",  "zf3|dmt",  "zf3|dmt",  "zf3|dmt"}
                                  };

        // CherryVictoryCondition takes two integers, both 1 here, and the candy grid above places
        // one Ch candy.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(1, 1));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        // The stars start at the 10000-point target and rise to 45000 and then 60000.
        VictoryConditionManager.SetStarsCondidion(10000, 45000, 60000);

        // From here on, every level switches Add5MovesBooster on and Add5SecondBooster off, the
        // reverse of level 247.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 6, as in most levels. Candy grid first, then field grid: this is
        // the order used everywhere except level 247.
        gameController.SetLevelSettings(9, 9, 6, candiesContent, fieldContent, new GameLevelManagerScript.LevelSettings());
    }

    /// <summary>
    /// Level 257 is a candy-order level. The candy grid is all Rn except SHRn, MCP and PRn at
    /// (8,2), (8,4) and (8,6), and each of those three sits on a mar field cell in the grid below.
    /// </summary>
    public void LoadLevel_257()
    {
        string[,] candiesContent = {
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",   "Rn",   "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",   "Rn",   "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",   "Rn",   "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",   "Rn",   "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",   "Rn",   "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",   "Rn",   "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",   "Rn",   "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",   "Rn",   "Rn"},
                                     {"Rn",  "Rn",     "SHRn",   "Rn",    "MCP",     "Rn",    "PRn",   "Rn",   "Rn"}
                                   };

        // The field is act everywhere except a two-row zf2 band in rows 7 and 8, columns 1 to 7.
        // Row 8 of that band carries mar cells at columns 2, 4 and 6, which line up with the
        // special candies above.
        string[,] fieldContent = {
                                    {"act|spp",  "act|spp",  "act|spp",  "act|spp",  "act|spp",  "act|spp",  "act|spp",  "act|spp",  "act|spp"},
                                    {"act",      "act",      "act",      "act",      "act",      "act",      "act",      "act",      "act"},
                                    {"act",      "act",      "act",      "act",      "act",      "act",      "act",      "act",      "act"},
                                    {"act",      "act",      "act",      "act",      "act",      "act",      "act",      "act",      "act"},
                                    {"act",      "act",      "act",      "act",      "act",      "act",      "act",      "act",      "act"},
                                    {"act",      "act",      "act",      "act",      "act",      "act",      "act",      "act",      "act"},
                                    {"act",      "act",      "act",      "act",      "act",      "act",      "act",      "act",      "act"},
                                    {"act",      "zf2",      "zf2",      "zf2",      "zf2",      "zf2",      "zf2",      "zf2",      "act"},
                                    {"act",      "zf2",      "mar",      "zf2",      "mar",      "zf2",      "mar",      "zf2",      "act"}
                                  };

        // Moves and score go in first, then the stars. The candy-order condition is added after
        // the stars.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(15000));
        // The first threshold matches the 15000-point target, and the later ones jump to 65000 and
        // 85000.
        VictoryConditionManager.SetStarsCondidion(15000, 65000, 85000);

        // A single CandyOrderVictoryCondition variable gets three elements, one each of
        // PackedAndPacked, StripedAndStriped and MegaCandyAndMegaCandy, each with a count of 1.
        // That same variable is added to VictoryConditionManager and also assigned to
        // levelSettings.CandyOrderCondition further down. The elements are all added before either
        // of those two uses.
        CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
        candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.PackedAndPacked, 1));
        candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndStriped, 1));
        candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndMegaCandy, 1));
        VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // ChocolateBlockerBooster is switched on only in the two candy-order levels, 257 and 250.
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Only the two candy-order methods set a field on their LevelSettings. Every other method
        // passes a freshly constructed LevelSettings with nothing assigned.
        GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.CandyOrderCondition = candyOrderVictoryCondition;

        // The third argument is 7 here, as in levels 250 and 264.
        gameController.SetLevelSettings(9, 9, 7, candiesContent, fieldContent, levelSettings);
    }

    /// <summary>
    /// Level 253 places four Ch candies at (0,3) to (0,6), each on an act|can_d_0_20 cell. The two
    /// CW candies at (1,0) and (3,0) sit on mar cells. The Cc candies fill columns 3 and 6 of rows
    /// 5 to 7, which are act cells cut out of the zf3 block. The MC_Rn candies in row 8, at columns
    /// 2, 4, 5 and 7, sit on act|dmt cells.
    /// </summary>
    public void LoadLevel_253()
    {
        string[,] candiesContent = {
                                     {"Rn",  "Rn",     "Rn",     "Ch",     "Ch",    "Ch",     "Ch",    "Rn",    "Rn"},
                                     {"CW",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"CW",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Cc",     "Rn",     "Rn",    "Cc",     "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Cc",     "Rn",     "Rn",    "Cc",     "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Cc",     "Rn",     "Rn",    "Cc",     "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "MC_Rn",  "Rn",    "MC_Rn", "MC_Rn",   "Rn",    "MC_Rn", "Rn"}
                                   };

        // Rows 4 to 7 hold a zf3 block in columns 1 to 6 and a zf2 block in columns 7 and 8.
        // Columns 3 and 6 of rows 5 to 7 are left as act. Every bottom-row cell carries dmt on top
        // of act, zf2 or zf3.
        string[,] fieldContent = {
                                    {"act|spp",  "act|spp",  "act|spp",  "act|can_d_0_20", "act|can_d_0_20",  "act|can_d_0_20", "act|can_d_0_20",   "act|spp",  "act|spp"},
                                    {"mar",      "act",      "act",      "act",            "act",             "act",            "act",              "act",      "act"},
                                    {"act",      "act",      "act",      "act",            "act",             "act",            "act",              "act",      "act"},
                                    {"mar",      "act",      "act",      "act",            "act",             "act",            "act",              "act",      "act"},
                                    {"act",      "zf3",      "zf3",      "zf3",            "zf3",             "zf3",            "zf3",              "zf2",      "zf2"},
                                    {"act",      "zf3",      "zf3",      "act",            "zf3",             "zf3",            "act",              "zf2",      "zf2"},
                                    {"act",      "zf3",      "zf3",      "act",            "zf3",             "zf3",            "act",              "zf2",      "zf2"},
                                    {"act",      "zf3",      "zf3",      "act",            "zf3",             "zf3",            "act",              "zf2",      "zf2"},
                                    {"act|dmt",  "zf3|dmt",  "act|dmt",  "zf3|dmt",        "act|dmt",         "act|dmt",        "zf3|dmt",          "act|dmt",  "zf2|dmt"}
                                  };

        // This cherry condition takes 6 and 4, and four Ch candies are placed in row 0 of the
        // candy grid.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(6, 4));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));

        // The thresholds are 50000, 95000 and 125000, and the first matches the score target two
        // lines up.
        VictoryConditionManager.SetStarsCondidion(50000, 95000, 125000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 6. The LevelSettings is new and left untouched.
        gameController.SetLevelSettings(9, 9, 6, candiesContent, fieldContent, new GameLevelManagerScript.LevelSettings());
    }

    /// <summary>
    /// In level 259 the left four columns are dje in every row. Column 4 is pas in row 0 and sto in
    /// rows 1 to 8. Only columns 5 to 8 hold act cells. The JF_Rn candies fill rows 6 to 8 of
    /// columns 5 to 8, exactly the mar cells below a zf4 row.
    /// </summary>
    public void LoadLevel_259()
    {
        string[,] candiesContent = {
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",   "JF_Rn",  "JF_Rn", "JF_Rn",  "JF_Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",   "JF_Rn",  "JF_Rn", "JF_Rn",  "JF_Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",   "JF_Rn",  "JF_Rn", "JF_Rn",  "JF_Rn"}
                                   };

        string[,] fieldContent = {
                                    {"dje",  "dje",  "dje",  "dje",  "pas",            "act|spp",  "act|spp",  "act|spp",  "act|spp"},
                                    {"dje",  "dje",  "dje",  "dje",  "sto",            "act",      "act",      "act",      "act"},
                                    {"dje",  "dje",  "dje",  "dje",  "sto",            "act",      "act",      "act",      "act"},
                                    {"dje",  "dje",  "dje",  "dje",  "sto",            "act",      "act",      "act",      "act"},
                                    {"dje",  "dje",  "dje",  "dje",  "sto",            "act",      "act",      "act",      "act"},
                                    {"dje",  "dje",  "dje",  "dje",  "sto",            "zf4",      "zf4",      "zf4",      "zf4"},
                                    {"dje",  "dje",  "dje",  "dje",  "sto",            "mar",      "mar",      "mar",      "mar"},
                                    {"dje",  "dje",  "dje",  "dje",  "sto",            "mar",      "mar",      "mar",      "mar"},
                                    {"dje",  "dje",  "dje",  "dje",  "sto",            "mar",      "mar",      "mar",      "mar"}
                                  };

        // JellyVictoryCondition takes no argument. All four jelly levels in this file (259, 252,
        // 251, 264) have dje codes in their field grid.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        // 25 is the smallest move limit among the levels here, which range from 25 to 50.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));

        // The stars step from the 30000-point target to 50000 and then 75000.
        VictoryConditionManager.SetStarsCondidion(30000, 50000, 75000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 6, and the LevelSettings is new.
        gameController.SetLevelSettings(9, 9, 6, candiesContent, fieldContent, new GameLevelManagerScript.LevelSettings());
    }

    /// <summary>
    /// Level 250 is the second candy-order level. MC_Rn candies line columns 0 and 8 and the whole
    /// of row 8, all on act field cells. zf2 cells run down columns 1 and 7 from row 0 to row 7 and
    /// join along row 7, forming a U.
    /// </summary>
    public void LoadLevel_250()
    {
        string[,] candiesContent = {
                                     {"MC_Rn",  "Rn",   "Rn",     "Rn",  "Rn",     "Rn",     "Rn",    "Rn",    "MC_Rn"},
                                     {"MC_Rn",  "Rn",   "Rn",     "Rn",  "Rn",     "Rn",     "Rn",    "Rn",    "MC_Rn"},
                                     {"MC_Rn",  "Rn",   "Rn",     "Rn",  "Rn",     "Rn",     "Rn",    "Rn",    "MC_Rn"},
                                     {"MC_Rn",  "Rn",   "Rn",     "Rn",  "Rn",     "Rn",     "Rn",    "Rn",    "MC_Rn"},
                                     {"MC_Rn",  "Rn",   "Rn",     "Rn",  "Rn",     "Rn",     "Rn",    "Rn",    "MC_Rn"},
                                     {"MC_Rn",  "Rn",   "Rn",     "Rn",  "Rn",     "Rn",     "Rn",    "Rn",    "MC_Rn"},
                                     {"MC_Rn",  "Rn",   "Rn",     "Rn",  "Rn",     "Rn",     "Rn",    "Rn",    "MC_Rn"},
                                     {"MC_Rn",  "Rn",   "Rn",     "Rn",  "Rn",     "Rn",     "Rn",    "Rn",    "MC_Rn"},
                                     {"MC_Rn",  "MC_Rn","MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn",  "MC_Rn", "MC_Rn", "MC_Rn"}
                                   };

        string[,] fieldContent = {
                                    {"act|spp",  "zf2|spp",  "act|spp",  "act|spp",  "act|spp",    "act|spp",  "act|spp",  "zf2|spp",  "act|spp"},
                                    {"act",      "zf2",      "act",      "act",      "act",        "act",      "act",      "zf2",      "act"},
                                    {"act",      "zf2",      "act",      "act",      "act",        "act",      "act",      "zf2",      "act"},
                                    {"act",      "zf2",      "act",      "act",      "act",        "act",      "act",      "zf2",      "act"},
                                    {"act",      "zf2",      "act",      "act",      "act",        "act",      "act",      "zf2",      "act"},
                                    {"act",      "zf2",      "act",      "act",      "act",        "act",      "act",      "zf2",      "act"},
                                    {"act",      "zf2",      "act",      "act",      "act",        "act",      "act",      "zf2",      "act"},
                                    {"act",      "zf2",      "zf2",      "zf2",      "zf2",        "zf2",      "zf2",      "zf2",      "act"},
                                    {"act",      "act",      "act",      "act",      "act",        "act",      "act",      "act",      "act"}
                                  };

        // This level has a move limit and a score target but no cherry or jelly condition. The
        // candy order added below is the third condition.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000));
        // The first threshold is the 25000 target, and the others are 100000 and 140000.
        VictoryConditionManager.SetStarsCondidion(25000, 100000, 140000);

        // The elements are built the same way as in level 257 but ask for five combinations in
        // total: two StripedAndPacked, one MegaCandyAndStriped and two StripedAndStriped. The same
        // variable is then added to the manager and stored on levelSettings.
        CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
        candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndPacked, 2));
        candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndStriped, 1));
        candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndStriped, 2));
        VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // As in level 257, ChocolateBlockerBooster is on in this candy-order level.
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.CandyOrderCondition = candyOrderVictoryCondition;

        // The third argument is 7, and a LevelSettings carrying the candy-order condition is
        // passed.
        gameController.SetLevelSettings(9, 9, 7, candiesContent, fieldContent, levelSettings);
    }

    /// <summary>
    /// Level 252 has four 2x2 blocks of BB_35_Rn candies in the corners (rows 0 to 1 and 7 to 8,
    /// columns 0 to 1 and 7 to 8). Each block sits on dje field cells closed off by sto cells.
    /// JF_Rn candies at (4,0), (4,4), (4,8), (5,2), (5,6) and (8,4), plus the SVRn at (6,4), all
    /// sit on mar cells.
    /// </summary>
    public void LoadLevel_252()
    {
        string[,] candiesContent = {
                                     {"BB_35_Rn",  "BB_35_Rn",   "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "BB_35_Rn",  "BB_35_Rn"},
                                     {"BB_35_Rn",  "BB_35_Rn",   "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "BB_35_Rn",  "BB_35_Rn"},
                                     {"Rn",  "Rn",   "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",   "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"JF_Rn",  "Rn",   "Rn",     "Rn",  "JF_Rn",     "Rn",     "Rn",     "Rn",    "JF_Rn"},
                                     {"Rn",  "Rn",   "JF_Rn",  "Rn",  "Rn",     "Rn",    "JF_Rn", "Rn",  "Rn"},
                                     {"Rn",  "Rn",   "Rn",     "Rn",  "SVRn",   "Rn",     "Rn",     "Rn",   "Rn"},
                                     {"BB_35_Rn",  "BB_35_Rn",   "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "BB_35_Rn",  "BB_35_Rn"},
                                     {"BB_35_Rn",  "BB_35_Rn",   "Rn",     "Rn",     "JF_Rn",     "Rn",     "Rn",     "BB_35_Rn",  "BB_35_Rn"}
                                   };

        // spp is not confined to row 0 here. It marks row 0 in columns 3 to 5, and row 3 in
        // columns 0 to 2 and 6 to 8, just below the upper corner pockets.
        string[,] fieldContent = {
                                    {"dje",             "dje",      "sto",      "act|spp",  "act|spp",    "act|spp",  "sto",      "dje",      "dje"},
                                    {"dje",             "dje",      "sto",      "act",      "act",        "act",      "sto",      "dje",      "dje"},
                                    {"sto",             "sto",      "sto",      "act",      "act",        "act",      "sto",      "sto",      "sto"},
                                    {"act|spp",         "act|spp",  "act|spp",  "act",      "act",        "act",      "act|spp",  "act|spp",  "act|spp"},
                                    {"mar",             "act",      "act",      "act",      "mar",        "act",      "act",      "act",      "mar"},
                                    {"act",             "act",      "mar",      "act",      "act",        "act",      "mar",      "act",      "act"},
                                    {"sto",             "sto",      "sto",      "act",      "mar",        "act",      "sto",      "sto",      "sto"},
                                    {"dje",             "dje",      "sto",      "act",      "act",        "act",      "sto",      "dje",      "dje"},
                                    {"dje",             "dje",      "sto",      "act",      "mar",        "act",      "sto",      "dje",      "dje"}
                                  };

        // Level 252 adds four conditions: jelly, 45 moves, 80000 points and BombVictoryCondition.
        // Level 264 adds the same four types.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(80000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

        // 350000 is the highest third-star threshold in this file, and 80000 again matches the
        // score target.
        VictoryConditionManager.SetStarsCondidion(80000, 200000, 350000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        // BombChillerBooster is switched on only in the two levels that add BombVictoryCondition,
        // 252 and 264.
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 6, and the LevelSettings is new.
        gameController.SetLevelSettings(9, 9, 6, candiesContent, fieldContent, new GameLevelManagerScript.LevelSettings());
    }

    /// <summary>
    /// In level 254, Em candies fill columns 0 and 8 from row 1 to row 8, on act cells. In row 0,
    /// the CW candies at the corners and the SHRn at (0,4) sit on mar|spp cells, and the Ch candies
    /// at (0,2) and (0,6) sit on act|can_d_0_20 cells. The SVRn at (8,4) sits on mar|dmt.
    /// </summary>
    public void LoadLevel_254()
    {
        string[,] candiesContent = {
                                     {"CW",  "Rn",     "Ch",    "Rn",    "SHRn",    "Rn",    "Ch",     "Rn",    "CW"},
                                     {"Em",  "Rn",     "Rn",    "Rn",     "Rn",     "Rn",    "Rn",     "Rn",    "Em"},
                                     {"Em",  "Rn",     "Rn",    "Rn",     "Rn",     "Rn",    "Rn",     "Rn",    "Em"},
                                     {"Em",  "Rn",     "Rn",    "Rn",     "Rn",     "Rn",    "Rn",     "Rn",    "Em"},
                                     {"Em",  "Rn",     "Rn",    "Rn",     "Rn",     "Rn",    "Rn",     "Rn",    "Em"},
                                     {"Em",  "Rn",     "Rn",    "Rn",     "Rn",     "Rn",    "Rn",     "Rn",    "Em"},
                                     {"Em",  "Rn",     "Rn",    "Rn",     "Rn",     "Rn",    "Rn",     "Rn",    "Em"},
                                     {"Em",  "Rn",     "Rn",    "Rn",     "Rn",     "Rn",    "Rn",     "Rn",    "Em"},
                                     {"Em",  "Rn",     "Rn",    "Rn",    "SVRn",    "Rn",    "Rn",     "Rn",    "Em"}
                                   };

        // sto cells wall off columns 1, 3, 5 and 7 in rows 0 to 3, and columns 1 and 7 continue as
        // sto through row 4. The tlp codes sit at (0,3) and (0,5), and the tac codes sit directly
        // below them in the same columns at (4,3) and (4,5). Below row 4, zf2 takes over columns 1
        // and 7.
        string[,] fieldContent = {
                                     {"mar|spp", "sto", "act|can_d_0_20", "act|spp|tlp_4_3", "mar|spp",      "act|spp|tlp_4_5",  "act|can_d_0_20", "sto", "mar|spp"},
                                     {"act",     "sto", "zf1",            "sto",             "zf2",           "sto",              "zf1",            "sto", "act"},
                                     {"act",     "sto", "zf2",            "sto",             "act",           "sto",              "zf2",            "sto", "act"},
                                     {"act",     "sto", "zf2",            "sto",             "act",           "sto",              "zf2",            "sto", "act"},
                                     {"act",     "sto", "act",            "act|tac_8_3",     "act",           "act|tac_8_5",      "act",            "sto", "act"},
                                     {"act",     "zf2", "act",            "act",             "act",           "act",              "act",            "zf2", "act"},
                                     {"act",     "zf2", "act",            "act",             "act",           "act",              "act",            "zf2", "act"},
                                     {"act",     "zf2", "act",            "act",             "act",           "act",              "act",            "zf2", "act"},
                                     {"act|dmt", "act|dmt", "act|dmt",    "act|dmt",         "mar|dmt",       "act|dmt",          "act|dmt",        "act|dmt", "act|dmt"}
                                  };

        // The cherry condition takes 2 and 2, and the candy grid places two Ch candies, at (0,2)
        // and (0,6).
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2, 2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));

        // The stars start at 20000 (the score target) and rise to 45000 and 65000.
        VictoryConditionManager.SetStarsCondidion(20000, 45000, 65000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 6, and the LevelSettings is new.
        gameController.SetLevelSettings(9, 9, 6, candiesContent, fieldContent, new GameLevelManagerScript.LevelSettings());
    }

    /// <summary>
    /// In level 251 the candy grid is all Rn except six JF_Rn cells in rows 5 and 6, each on a
    /// mar|dje field cell.
    /// </summary>
    public void LoadLevel_251()
    {
        string[,] candiesContent = {
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",   "JF_Rn",    "Rn",     "Rn",     "Rn",  "JF_Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",   "JF_Rn",  "JF_Rn",    "Rn",   "JF_Rn",  "JF_Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"},
                                     {"Rn",  "Rn",     "Rn",     "Rn",     "Rn",     "Rn",     "Rn",    "Rn",    "Rn"}
                                   };

        // A ring of zf4 cells runs down columns 1 and 7 and across row 7. Inside it, zf3 cells
        // build up from row 2 towards the middle. The centre cell (5,4) is the only sts|chs code
        // in the file.
        string[,] fieldContent = {
                                    {"dje|spp",  "dje|spp",  "dje|spp",  "dje|spp",  "dje|spp",  "dje|spp",  "dje|spp",  "dje|spp",  "dje|spp"},
                                    {"dje",      "zf4",      "dje",      "dje",      "dje",      "dje",      "dje",      "zf4",      "dje"},
                                    {"dje",      "zf4",      "zf3|dje",  "dje",      "dje",      "dje",      "zf3",      "zf4",      "dje"},
                                    {"dje",      "zf4",      "zf3|dje",  "zf3|dje",  "dje",      "zf3|dje",  "zf3|dje",  "zf4",      "dje"},
                                    {"dje",      "zf4",      "zf3|dje",  "zf3|dje",  "zf3|dje",  "zf3|dje",  "zf3|dje",  "zf4",      "dje"},
                                    {"dje",      "zf4",      "mar|dje",  "zf3|dje",  "sts|chs",  "zf3|dje",  "mar|dje",  "zf4",      "dje"},
                                    {"dje",      "zf4",      "mar|dje",  "mar|dje",  "zf3|dje",  "mar|dje",  "mar|dje",  "zf4",      "dje"},
                                    {"dje",      "zf4",      "zf4",      "zf4",      "zf4",      "zf4",      "zf4",      "zf4",      "dje"},
                                    {"dje",      "dje",      "dje",      "dje",      "dje",      "dje",      "dje",      "dje",      "dje"}
                                  };

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        // 140000 is the highest score target among these levels, and it also serves as the first
        // star threshold.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(140000));

        // The thresholds are 140000, 205000 and 230000.
        VictoryConditionManager.SetStarsCondidion(140000, 205000, 230000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 6, and the LevelSettings is new.
        gameController.SetLevelSettings(9, 9, 6, candiesContent, fieldContent, new GameLevelManagerScript.LevelSettings());
    }

    /// <summary>
    /// Level 264 is the only method whose candy grid is not a literal in this file. The field grid
    /// is act except for a band in columns 3 to 5, which is pri|dje in every row and carries an
    /// extra can_b_0_10_8 code in row 0.
    /// </summary>
    public void LoadLevel_264()
    {
        // GenArray's result is passed straight to SetLevelSettings as the candy grid, paired with
        // the literal 9x9 field grid below.
        string[,] candiesContent = GenArray();

        string[,] fieldContent = {
                                    {"act|spp",  "act|spp",  "act|spp",  "pri|dje|can_b_0_10_8",  "pri|dje|can_b_0_10_8",  "pri|dje|can_b_0_10_8", "act|spp",  "act|spp",  "act|spp"},
                                    {"act",      "act",      "act",      "pri|dje",               "pri|dje",               "pri|dje",              "act",      "act",      "act"},
                                    {"act",      "act",      "act",      "pri|dje",               "pri|dje",               "pri|dje",              "act",      "act",      "act"},
                                    {"act",      "act",      "act",      "pri|dje",               "pri|dje",               "pri|dje",              "act",      "act",      "act"},
                                    {"act",      "act",      "act",      "pri|dje",               "pri|dje",               "pri|dje",              "act",      "act",      "act"},
                                    {"act",      "act",      "act",      "pri|dje",               "pri|dje",               "pri|dje",              "act",      "act",      "act"},
                                    {"act",      "act",      "act",      "pri|dje",               "pri|dje",               "pri|dje",              "act",      "act",      "act"},
                                    {"act",      "act",      "act",      "pri|dje",               "pri|dje",               "pri|dje",              "act",      "act",      "act"},
                                    {"act",      "act",      "act",      "pri|dje",               "pri|dje",               "pri|dje",              "act",      "act",      "act"}
                                  };

        // These four conditions are the same types as in level 252: jelly, moves (50 here), score
        // (55000 here) and BombVictoryCondition.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(55000));
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

        // The first threshold repeats the 55000 target, and the others are 155000 and 185000.
        VictoryConditionManager.SetStarsCondidion(55000, 155000, 185000);

        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 7, as in the two candy-order levels, although this level passes a
        // plain new LevelSettings.
        gameController.SetLevelSettings(9, 9, 7, candiesContent, fieldContent, new GameLevelManagerScript.LevelSettings());
    }
}
