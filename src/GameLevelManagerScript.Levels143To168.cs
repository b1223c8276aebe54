/*
 * Each LoadLevel_ method builds one 9 by 9 level from string grids and hands it to gameController.
 * A method fills a matrix of cell codes, where one cell may join several codes with "|". Most
 * methods also fill a tiles grid of the same shape, while LoadLevel_144 and LoadLevel_160 pass
 * null in its place. Before its final SetLevelSettings call, each method registers victory
 * conditions and star thresholds with VictoryConditionManager and switches boosters through
 * BoosterManager. Candy order levels create one CandyOrderVictoryCondition and give that same
 * variable to the victory manager and to a custom LevelSettings.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
    public void LoadLevel_143()
    {
        // The Cc entries cover rows 1 to 3 at columns 3 to 5, plus row 4 at column 4. These are
        // exactly the ten cells marked dje in the matrix below, and every other tile is CRn.
        string[,] tiles = new string[,] {
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, "Cc", "Cc", "Cc", CRn, CRn, CRn},
                {CRn, CRn, CRn, "Cc", "Cc", "Cc", CRn, CRn, CRn},
                {CRn, CRn, CRn, "Cc", "Cc", "Cc", CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
            };
        
        // Row 0 adds spp to every cell. zf3 cells border the dje block on the top and sides and
        // taper to a single cell at row 6, column 4, while rows 7 and 8 are plain act.
        string[,] matrix = new string[,] {
                {"act|spp", "zf3|spp", "zf3|spp", "zf3|spp", "zf3|spp", "zf3|spp", "zf3|spp", "zf3|spp", "act|spp"},
                {"act", "zf3", "zf3", "dje", "dje", "dje", "zf3", "zf3", "act"},
                {"act", "zf3", "zf3", "dje", "dje", "dje", "zf3", "zf3", "act"},
                {"act", "zf3", "zf3", "dje", "dje", "dje", "zf3", "zf3", "act"},
                {"act", "act", "zf3", "zf3", "dje", "zf3", "zf3", "act", "act"},
                {"act", "act", "act", "zf3", "zf3", "zf3", "act", "act", "act"},
                {"act", "act", "act", "act", "zf3", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"}
            };
        
        // In this level and every other level in this file, the score given to
        // ScoresVictoryCondition equals the first of the three star thresholds.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
        // The thresholds ascend, 30000 then 65000 then 100000, as they do in each method here. The
        // manager method is spelled SetStarsCondidion and must be called by that name.
        VictoryConditionManager.SetStarsCondidion(30000, 65000, 100000);
        
        // Boosters are switched one at a time by class name. Levels with a move limit enable
        // Add5MovesBooster and disable Add5SecondBooster, and the timed levels, LoadLevel_144 and
        // LoadLevel_163, reverse that pair.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // The first two arguments, 9 and 9, equal the row and column counts of both grids. The
        // third argument is 6 here, and every call in this file passes either 6 or 7.
        gameController.SetLevelSettings(9, 9, 6, tiles, matrix, new LevelSettings());
    }
    
    /// <summary>
    /// LoadLevel_144 is one of two levels here with a time limit instead of a move limit, and it
    /// builds no tiles grid.
    /// </summary>
    public void LoadLevel_144()
    {
        // Columns 7 and 8 start with sto, so spp sits lower there: row 1 in column 7 and row 2 in
        // column 8. Each tlp entry in row 3 and each tac entry in row 5 carries its own row and
        // column, for example tlp_3_0 at row 3, column 0. Row 4 holds sto at those same four
        // columns, between them.
        string[,] matrix = new string[,] {
                {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sto", "sto"},
                {"act", "act", "zf3", "zf3", "zf3", "act", "act", "act|spp", "sto"},
                {"act", "act", "zf3", "act", "act", "zf3", "act", "act", "act|spp"},
                {"act|tlp_3_0", "act|tlp_3_1", "zf3", "zf3", "zf3", "zf3", "act", "act|tlp_3_7", "act|tlp_3_8"},
                {"sto", "sto", "zf3", "act", "act", "zf3", "act", "sto", "sto"},
                {"act|tac_5_0", "act|tac_5_1", "act", "zf3", "zf3", "act", "act", "act|tac_5_7", "act|tac_5_8"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
                {"sto", "sto", "act", "act", "act", "act", "act", "sto", "sto"}
            };
        
        // Only a score target and a TimeVictoryCondition of 90 are registered, so this level has
        // no MovesVictoryCondition.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));
        VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(90));
        VictoryConditionManager.SetStarsCondidion(35000, 45000, 60000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // With a time limit in play, Add5MovesBooster is disabled and Add5SecondBooster enabled,
        // the reverse of the move-limited levels.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
        
        // No tiles grid exists in this method, so null is passed for that argument, as
        // LoadLevel_160 also does.
        gameController.SetLevelSettings(9, 9, 6, null, matrix, new LevelSettings());
    }
    
    /// <summary>
    /// LoadLevel_147 is one of three cherry levels, along with LoadLevel_166 and LoadLevel_168.
    /// Only those three place Ch tiles and dmt cells.
    /// </summary>
    public void LoadLevel_147()
    {
        // Two Ch entries sit in row 0, at columns 1 and 6, and both are above act|spp cells. The
        // rest of the grid is CRn.
        string[,] tiles = new string[,] {
                {CRn, "Ch", CRn, CRn, CRn, CRn, "Ch", CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
            };
        
        // Row 0 has sto at columns 0, 4 and 8, with spp on the six cells between them. zf3 closes
        // in from both sides toward the bottom, leaving a narrowing act channel that ends at the
        // single act|dmt at row 8, column 4. Every cell of row 8 carries dmt.
        string[,] matrix = new string[,] {
                {"sto", "act|spp", "act|spp", "act|spp", "sto", "act|spp", "act|spp", "act|spp", "sto"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"zf3", "act", "act", "act", "act", "act", "act", "act", "zf3"},
                {"zf3", "zf3", "act", "act", "act", "act", "act", "zf3", "zf3"},
                {"zf3", "zf3", "zf3", "act", "act", "act", "zf3", "zf3", "zf3"},
                {"zf3", "zf3", "zf3", "zf3", "act", "zf3", "zf3", "zf3", "zf3"},
                {"zf3|dmt", "zf3|dmt", "zf3|dmt", "zf3|dmt", "act|dmt", "zf3|dmt", "zf3|dmt", "zf3|dmt", "zf3|dmt"}
            };
        
        // This level passes 4 and 2 to CherryVictoryCondition, and its move limit of 50 is the
        // highest in this file.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4,2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
        VictoryConditionManager.SetStarsCondidion(40000, 80000, 100000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // Like LoadLevel_157, LoadLevel_160 and LoadLevel_163, this call passes 7 rather than 6 as
        // the third argument.
        gameController.SetLevelSettings(9, 9, 7, tiles, matrix, new LevelSettings());
    }
    
    public void LoadLevel_148()
    {
        // Rows 0 to 3 are CRn and rows 4 to 8 are all Em, 45 Em entries in total. LoadLevel_150
        // uses the same tiles layout.
        string[,] tiles = new string[,] {
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
                {"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
                {"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
                {"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
                {"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"}
            };
        
        // sto pairs flank rows 3 to 5 at the sides, and zf3 forms a small wedge in rows 1 to 3. In
        // rows 6 to 8, zf3 and act alternate in a widening triangle.
        string[,] matrix = new string[,] {
                {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
                {"act", "act", "act", "act", "zf3", "act", "act", "act", "act"},
                {"act", "act", "act", "zf3", "zf3", "zf3", "act", "act", "act"},
                {"act", "sto", "sto", "zf3", "zf3", "zf3", "sto", "sto", "act"},
                {"sto", "sto", "act", "act", "act", "act", "act", "sto", "sto"},
                {"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
                {"act", "act", "act", "zf3", "act", "zf3", "act", "act", "act"},
                {"act", "act", "zf3", "act", "zf3", "act", "zf3", "act", "act"},
                {"act", "zf3", "act", "zf3", "act", "zf3", "act", "zf3", "act"}
            };
        
        // The move limit and score target are registered first, and the candy order condition is
        // built and added below them.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        VictoryConditionManager.SetStarsCondidion(10000, 40000, 60000);
        
        // conndyOrderCondition receives its single element before it is registered and before it
        // is assigned to customLevelSettings, so it already holds that element when both receive
        // it.
        CandyOrderVictoryCondition conndyOrderCondition = new CandyOrderVictoryCondition();
        // The element asks for 1 MegaCandyAndMegaCandy, whereas the other order levels here ask
        // for counts of single colours.
        conndyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
                                                      CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndMegaCandy,
                                                      1));
        
        VictoryConditionManager.AddVictoryCondition(conndyOrderCondition);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // A named LevelSettings is built so that its CandyOrderCondition can be set to the same
        // conndyOrderCondition registered above. LoadLevel_157 and LoadLevel_160 repeat this step.
        LevelSettings customLevelSettings = new LevelSettings();
        customLevelSettings.CandyOrderCondition = conndyOrderCondition;
       
        gameController.SetLevelSettings(9, 9, 6, tiles, matrix, customLevelSettings);
    }
    
    public void LoadLevel_153()
    {
        // Em covers rows 5 to 8 and the middle column in rows 3 and 4. Co sits at rows 6 to 8 of
        // column 4, the three cells marked dje in the matrix.
        string[,] tiles = new string[,] {
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, "Em", CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, "Em", CRn, CRn, CRn, CRn},
                {"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
                {"Em", "Em", "Em", "Em", "Co", "Em", "Em", "Em", "Em"},
                {"Em", "Em", "Em", "Em", "Co", "Em", "Em", "Em", "Em"},
                {"Em", "Em", "Em", "Em", "Co", "Em", "Em", "Em", "Em"}
            };
        
        // Column 4 is pas in rows 0 and 1, so that column has no spp. All of row 8 except the dje
        // cell is pas, as are row 7's columns 3 and 5. zf1 appears at four spots among the zf3
        // cells.
        string[,] matrix = new string[,] {
                {"act|spp", "act|spp", "act|spp", "act|spp", "pas", "act|spp", "act|spp", "act|spp", "act|spp"},
                {"act", "act", "act", "act", "pas", "act", "act", "act", "act"},
                {"act", "act", "act", "zf3", "zf3", "zf3", "act", "act", "act"},
                {"act", "act", "act", "zf3", "act", "zf3", "act", "act", "act"},
                {"zf3", "zf1", "zf3", "zf3", "act", "zf3", "zf3", "zf1", "zf3"},
                {"zf3", "act", "zf3", "act", "act", "act", "zf3", "act", "zf3"},
                {"zf3", "act", "zf1", "act", "dje", "act", "zf1", "act", "zf3"},
                {"zf3", "act", "zf3", "pas", "dje", "pas", "zf3", "act", "zf3"},
                {"pas", "pas", "pas", "pas", "dje", "pas", "pas", "pas", "pas"}
            };

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        VictoryConditionManager.SetStarsCondidion(10000, 50000, 70000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        gameController.SetLevelSettings(9, 9, 6, tiles, matrix, new LevelSettings());
    }
    
    /// <summary>
    /// LoadLevel_150 places dje under a diamond of zf cells and sets the highest score target in
    /// this file.
    /// </summary>
    public void LoadLevel_150()
    {
        string[,] tiles = new string[,] {
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
                {"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
                {"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
                {"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
                {"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"}
            };
        
        // The dje cells form a diamond centred on row 4, column 4. The diamond widens by two cells
        // per row, from 1 in row 0 to 9 in row 4, then narrows back, for 41 cells in all. Along
        // each row the prefix steps zf1, zf2, then zf3 as far as the row's width allows. The top
        // cell is the only one that combines zf1, dje and spp.
        string[,] matrix = new string[,] {
                {"act|spp", "act|spp", "act|spp", "act|spp", "zf1|dje|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
                {"act", "act", "act", "zf1|dje", "zf2|dje", "zf1|dje", "act", "act", "act"},
                {"act", "act", "zf1|dje", "zf2|dje", "zf3|dje", "zf2|dje", "zf1|dje", "act", "act"},
                {"act", "zf1|dje", "zf2|dje", "zf3|dje", "zf3|dje", "zf3|dje", "zf2|dje", "zf1|dje", "act"},
                {"zf1|dje", "zf2|dje", "zf3|dje", "zf3|dje", "zf3|dje", "zf3|dje", "zf3|dje", "zf2|dje", "zf1|dje"},
                {"act", "zf1|dje", "zf2|dje", "zf3|dje", "zf3|dje", "zf3|dje", "zf2|dje", "zf1|dje", "act"},
                {"act", "act", "zf1|dje", "zf2|dje", "zf3|dje", "zf2|dje", "zf1|dje", "act", "act"},
                {"act", "act", "act", "zf1|dje", "zf2|dje", "zf1|dje", "act", "act", "act"},
                {"act", "act", "act", "act", "zf1|dje", "act", "act", "act", "act"}
            };

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        // 95000 is the highest ScoresVictoryCondition in this file, and the third threshold of
        // 185000 is likewise the highest star value.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(95000));
        VictoryConditionManager.SetStarsCondidion(95000, 160000, 185000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        gameController.SetLevelSettings(9, 9, 6, tiles, matrix, new LevelSettings());
    }
    
    public void LoadLevel_157()
    {
        // A full row of Cc sits in row 4, directly above matrix row 5, whose columns 1 to 7 are
        // pri.
        string[,] tiles = new string[,] {
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {"Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc"},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
            };
        
        // Rows 0 to 4 are open act, and row 5 has pri between two sto cells. Rows 6 to 8 narrow
        // from five act cells to three, then to a single sts|chs at row 8, column 4.
        string[,] matrix = new string[,] {
                {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"sto", "pri", "pri", "pri", "pri", "pri", "pri", "pri", "sto"},
                {"sto", "sto", "act", "act", "act", "act", "act", "sto", "sto"},
                {"sto", "sto", "sto", "act", "act", "act", "sto", "sto", "sto"},
                {"sto", "sto", "sto", "sto", "sts|chs", "sto", "sto", "sto", "sto"}
            };
        
        // Three orders of 35 add up to 105 ordered candies within 45 moves, about 2.3 per move on
        // average, on top of the 20000 score target.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
        VictoryConditionManager.SetStarsCondidion(20000, 30000, 40000);
        
        CandyOrderVictoryCondition conndyOrderCondition = new CandyOrderVictoryCondition();
        conndyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
                                                              CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.RedCandy,
                                                              35));
        conndyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
                                                              CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MagentaCandy,
                                                              35));
        conndyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
                                                              CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy,
                                                              35));

        // The order is registered only after all three elements have been added to it.
        VictoryConditionManager.AddVictoryCondition(conndyOrderCondition);
        
        // ChocolateBlockerBooster is enabled only in the levels that contain sts|chs cells: this
        // one, LoadLevel_160, LoadLevel_166, LoadLevel_163 and LoadLevel_168.
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        LevelSettings customLevelSettings = new LevelSettings();
        customLevelSettings.CandyOrderCondition = conndyOrderCondition;
        
        gameController.SetLevelSettings(9, 9, 7, tiles, matrix, customLevelSettings);
    }
    
    public void LoadLevel_160()
    {
        // The layout mirrors left to right. sto sits at the top centre, beside the pas edges in
        // rows 1 and 7, and around a lone sts|chs at row 4, column 4. Further sto cells sit below
        // it at row 5 and at row 8, column 4.
        string[,] matrix = new string[,] {
                {"act|spp", "act|spp", "act|spp", "act|spp", "sto", "act|spp", "act|spp", "act|spp", "act|spp"},
                {"pas", "sto", "act", "act", "act", "act", "act", "sto", "pas"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "sto", "sts|chs", "sto", "act", "act", "act"},
                {"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"pas", "sto", "act", "act", "act", "act", "act", "sto", "pas"},
                {"act", "act", "act", "act", "sto", "act", "act", "act", "act"}
            };
        
        // Two orders of 25 make 50 ordered candies within 30 moves, under two per move. Only
        // LoadLevel_166, with 20 moves, has a shorter limit.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        VictoryConditionManager.SetStarsCondidion(10000, 35000, 60000);
        
        CandyOrderVictoryCondition conndyOrderCondition = new CandyOrderVictoryCondition();
        conndyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
                                                              CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy,
                                                              25));
        conndyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
                                                              CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.YellowCandy,
                                                              25));
        
        VictoryConditionManager.AddVictoryCondition(conndyOrderCondition);
        
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        LevelSettings customLevelSettings = new LevelSettings();
        customLevelSettings.CandyOrderCondition = conndyOrderCondition;
        
        // This level also has no tiles grid, so null is passed for that argument, together with
        // the custom settings that carry the order.
        gameController.SetLevelSettings(9, 9, 7, null, matrix, customLevelSettings);
    }
    
    /// <summary>
    /// LoadLevel_166 splits the board into two act regions separated by sto columns, and sets a
    /// single cherry target.
    /// </summary>
    public void LoadLevel_166()
    {
        // The only Ch entry is at row 0, column 1, above an act|spp cell in the left region.
        string[,] tiles = new string[,] {
                {CRn, "Ch", CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
            };
        
        // The left region, columns 0 to 3, has spp at row 0, columns 1 and 2. The right region,
        // columns 6 and 7, has no spp; its top cells carry tac_0_1 and tac_0_2, the positions of
        // those two spp cells. In the bottom row, tlp_8_6 and tlp_8_7 sit at columns 1 and 2 and
        // carry the positions of the act|dmt cells at columns 6 and 7, with pri just above those
        // in row 7.
        string[,] matrix = new string[,] {
            {"sto", "act|spp", "act|spp", "sto", "sto", "sto", "act|tac_0_1", "act|tac_0_2", "sto"},
            {"act", "act", "act", "act", "sto", "sto", "act", "act", "sto"},
            {"act", "act", "act", "act", "sto", "sto", "act", "act", "sto"},
            {"act", "act", "act", "act", "sto", "sto", "act", "act", "sto"},
            {"act", "act", "act", "act", "sto", "sts|chs", "act", "act", "sts|chs"},
            {"act", "act", "act", "act", "sto", "sto", "act", "act", "sto"},
            {"act", "act", "act", "act", "sto", "sto", "act", "act", "sto"},
            {"act", "act", "act", "act", "sto", "sto", "pri", "pri", "sto"},
            {"sto", "act|tlp_8_6", "act|tlp_8_7", "sto", "sto", "sto", "act|dmt", "act|dmt", "sto"}
        };
        
        // CherryVictoryCondition gets 1 and 1 here. The move limit of 20 is the tightest in this
        // file.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(1,1));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(20));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
        // The second and third thresholds, 45000 and 50000, are only 5000 apart, the smallest such
        // gap among these levels.
        VictoryConditionManager.SetStarsCondidion(10000, 45000, 50000);
        
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 6, tiles, matrix, new LevelSettings());
    }
    
    /// <summary>
    /// LoadLevel_163 is the second timed level and the only one that turns on coil candy
    /// production.
    /// </summary>
    public void LoadLevel_163()
    {
        // The Cc entries in row 0 sit exactly on the five act|spp cells of the matrix, at columns
        // 1, 3, 4, 5 and 7. The four sts|chs cells at columns 0, 2, 6 and 8 keep CRn.
        string[,] tiles = new string[,] {
                {CRn, "Cc", CRn, "Cc", "Cc", "Cc", CRn, "Cc", CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
            };
        
        // Below row 0 every cell is plain act, so the only special cells are the four sts|chs
        // entries in the top row.
        string[,] matrix = new string[,] {
                {"sts|chs", "act|spp", "sts|chs", "act|spp", "act|spp", "act|spp", "sts|chs", "act|spp", "sts|chs"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                {"act", "act", "act", "act", "act", "act", "act", "act", "act"}
            };
        
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
        // This level passes 120 here, against 90 in LoadLevel_144, the only other level with a
        // TimeVictoryCondition.
        VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(120));
        VictoryConditionManager.SetStarsCondidion(20000, 30000, 40000);
        
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);

        // produceCoilCandies is switched on and maxCountOfCoilCandiesInTheField is set to 5. These
        // two fields are set only in this level; every other level keeps the values new
        // LevelSettings() gives them.
        LevelSettings customLevelSettings = new LevelSettings();
        customLevelSettings.produceCoilCandies = true;
        customLevelSettings.maxCountOfCoilCandiesInTheField = 5;
        
        gameController.SetLevelSettings(9, 9, 7, tiles, matrix, customLevelSettings);
    }
    
    public void LoadLevel_168()
    {
        // Ch sits at row 0, columns 2 and 5, both above act|spp cells. The whole bottom row is Co,
        // under the seven act|dmt cells and the two sts|chs corners.
        string[,] tiles = new string[,] {
                {CRn, CRn, "Ch", CRn, CRn, "Ch", CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                {"Co", "Co", "Co", "Co", "Co", "Co", "Co", "Co", "Co"}
            };
        
        // Columns 0 and 8 are sts|chs in all nine rows, 18 cells, so act cells fill only the seven
        // columns between them. Each of those columns has spp at the top and ends in an act|dmt
        // cell at row 8.
        string[,] matrix = new string[,] {
            {"sts|chs", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sts|chs"},
            {"sts|chs", "act", "act", "act", "act", "act", "act", "act", "sts|chs"},
            {"sts|chs", "act", "act", "act", "act", "act", "act", "act", "sts|chs"},
            {"sts|chs", "act", "act", "act", "act", "act", "act", "act", "sts|chs"},
            {"sts|chs", "act", "act", "act", "act", "act", "act", "act", "sts|chs"},
            {"sts|chs", "act", "act", "act", "act", "act", "act", "act", "sts|chs"},
            {"sts|chs", "act", "act", "act", "act", "act", "act", "act", "sts|chs"},
            {"sts|chs", "act", "act", "act", "act", "act", "act", "act", "sts|chs"},
            {"sts|chs", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "sts|chs"}
        };
        
        // CherryVictoryCondition gets 10 and 3, the largest values passed to it in this file,
        // against 4 and 2 in LoadLevel_147 and 1 and 1 in LoadLevel_166.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(10,3));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(70000));
        VictoryConditionManager.SetStarsCondidion(70000, 110000, 135000);
        
        BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // As in most methods here, the closing call passes 6 as the third argument and a default
        // LevelSettings, after all conditions and boosters are set.
        gameController.SetLevelSettings(9, 9, 6, tiles, matrix, new LevelSettings());
    }
}
