/*
 * Configures twelve puzzle levels, one loader method per level, on the shared
 * GameLevelManagerScript. Each loader follows the same fixed sequence. It builds a piece grid
 * (written out cell by cell, taken from GenArray and patched, or passed as null for level 78) and
 * a tile grid whose entries are tokens joined by '|'. It adds three victory conditions, sets three
 * ascending star values whose lowest equals the score condition, and sets the booster switches.
 * Its last step hands both grids to gameController.SetLevelSettings. The loaders keep no fields of
 * their own and work only through VictoryConditionManager, BoosterManager and gameController.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

    /// <summary>
    /// Builds a 9×9 board with "Co" pieces at both ends of rows 3 and 7 and at columns 3 and 5 of
    /// the bottom row; every other cell holds CRn. The tile grid puts a solid 5×5 "jel" block in
    /// rows 2–6, columns 2–6, plus two more "jel" cells at the ends of row 7.
    /// </summary>
    public void LoadLevel_62() {
        //9*9 FLOWER QUEST
        string[,] levelmap = new string[,] {
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {"Co", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Co"},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {"Co", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Co"},
                        {CRn, CRn, CRn, "Co", CRn, "Co", CRn, CRn, CRn},
                };
        // Each entry is one or more tokens joined by '|', for example "pri|dje|spp". Here "spp"
        // appears only in row 0 (columns 1–7) and at the two ends of row 1, and the four corners
        // are plain "pas".
        string[,] tilesTypes = new string[,] {
                        {"pas", "dje|spp", "pri|dje|spp", "dje|spp", "pri|dje|spp", "dje|spp", "pri|dje|spp", "dje|spp", "pas"},
                        {"pri|dje|spp", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "pri|dje|spp"},
                        {"pri|dje", "dje", "jel", "jel", "jel", "jel", "jel", "dje", "pri|dje"},
                        {"dje", "dje", "jel", "jel", "jel", "jel", "jel", "dje", "dje"},
                        {"pri|dje", "dje", "jel", "jel", "jel", "jel", "jel", "dje", "pri|dje"},
                        {"pri|dje", "dje", "jel", "jel", "jel", "jel", "jel", "dje", "pri|dje"},
                        {"pri|dje", "dje", "jel", "jel", "jel", "jel", "jel", "dje", "pri|dje"},
                        {"jel", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "jel"},
                        {"pas", "pri|dje", "pri|dje", "dje", "pri|dje", "dje", "pri|dje", "pri|dje", "pas"},
                };
		
        // Each loader adds exactly three conditions and removes none, so whatever
        // VictoryConditionManager already holds is left as it is by these calls.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(42));
        // The 100000 score target is repeated as the first star value below; every loader in this
        // file keeps that pairing, so change both numbers together.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(100000));
        
        // Star values rise in equal steps here, 100000, 200000 and 300000, each 100000 apart.
        VictoryConditionManager.SetStarsCondidion(100000, 200000, 300000);
        
        // The same five boosters are switched on and Add5SecondBooster is switched off in every
        // loader here, so a change meant for all levels has to be made in each method.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // The first two arguments, 9 and 9, match the nine rows and nine entries per row of both
        // grids; the third is 6 here, while other loaders pass 5 or 7.
        gameController.SetLevelSettings (9,9,6,levelmap,tilesTypes,new LevelSettings ());
	}
    
    /// <summary>
    /// Starts from GenArray() and overwrites only cells [0,1] and [0,2] with "Ch", so every other
    /// cell is whatever GenArray returns.
    /// </summary>
    public void LoadLevel_75() {
		// 7*7 CHERRY
        //4 cherries from 2 tiles
        string[,] levelmap75 = GenArray ();
        levelmap75[0,1] = "Ch";
        levelmap75[0,2] = "Ch";

		// Column 4 is "pas" in every row, which splits the board into two four-column halves. The
		// second number of each tac_ entry is its own column minus 5: the entry at [0,5] is
		// tac_0_0 and the one at [0,8] is tac_0_3. Each tlp_ entry names its own column plus 5:
		// [8,0] is tlp_8_5. The right half of row 8 carries "dmt" instead.
		string[,] tilesTypes75 = new string[,] {
                        {"act|spp", "act|spp", "act|spp", "act|spp", "pas", 
                            "act|tac_0_0", "act|tac_0_1", "act|tac_0_2", "act|tac_0_3"},
                        {"act", "act", "act", "act", "pas", 
                            "act", "act", "act", "act"},
                        {"act", "act", "act", "act", "pas",
                            "act", "act", "act", "act"},
                        {"act", "act", "act", "act", "pas",
                            "act", "act", "act", "act"},
                        {"act", "act", "act", "act", "pas",
                            "act", "act", "act", "act"},
                        {"act", "act", "act", "act", "pas", 
                            "act", "act", "act", "act"},
                        {"act", "act", "act", "act", "pas",
                            "act", "act", "act", "act"},
                        {"act", "act", "act", "act", "pas",
                            "act", "act", "act", "act"},
                        {"act|tlp_8_5", "act|tlp_8_6", "act|tlp_8_7", "act|tlp_8_8", "pas", 
                            "act|dmt", "act|dmt", "act|dmt", "act|dmt"},
                }; 
	
        // Two "Ch" cells are placed above, and the 2 here matches that count; the 4 is a separate
        // value.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4,2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
        
        // Star values step by 50000: 40000, 90000, 140000.
        VictoryConditionManager.SetStarsCondidion(40000, 90000, 140000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // tilesTypes75 is 9 rows of 9 entries, which is what the 9,9 arguments describe.
        gameController.SetLevelSettings (9,9,6,levelmap75,tilesTypes75,new LevelSettings ());
	}
    
    /// <summary>
    /// Places three "Co" pieces in a triangle at [2,4], [4,3] and [4,5], and fills row 7 with "Em"
    /// except its centre cell, which stays CRn.
    /// </summary>
    public void LoadLevel_80() {
		//9*9 LOCKS
        string[,] levelmap = new string[,] {
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, "Co", CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, "Co", CRn, "Co", CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {"Em", "Em", "Em", "Em", CRn, "Em", "Em", "Em", "Em"},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                };
        // Row 2 has "sto" at columns 2, 3, 5 and 6 around a "dje" centre. Row 1 holds tlp_5_3 and
        // tlp_5_5, and row 3 holds tac_7_2 and tac_7_6; every number falls within 0–8, the index
        // range of this 9×9 grid. Row 6 is "zef|dje" except a "pas" centre.
        string[,] tilesTypes = new string[,] {
                        {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
                        {"act", "act", "act|tlp_5_3", "act", "act", "act", "act|tlp_5_5", "act", "act"},
                        {"act", "act", "sto", "sto", "dje", "sto", "sto", "act", "act"},
                        {"act", "act", "act", "act|tac_7_2", "pri|dje", "act|tac_7_6", "act", "act", "act"},
                        {"act", "act", "act", "act", "pri|dje", "act", "act", "act", "act"},
                        {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                        {"zef|dje", "zef|dje", "zef|dje", "zef|dje", "pas", "zef|dje", "zef|dje", "zef|dje", "zef|dje"},
                        {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                        {"act", "act", "act", "pri|dje", "pri|dje", "pri|dje", "act", "act", "act"},
                };
		
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        // At 25 moves this level, together with level 66, has the lowest move value in this file.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
        
        // Star values rise by 30000: 40000, 70000, 100000.
        VictoryConditionManager.SetStarsCondidion(40000, 70000, 100000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        gameController.SetLevelSettings (9,9,6,levelmap,tilesTypes,new LevelSettings ());
	}
    
    /// <summary>
    /// GenArray() supplies the piece map, and only [0,2] is changed to "Em". That same cell is the
    /// only tac_ tile (tac_0_8) in tilesTypes66.
    /// </summary>
    public void LoadLevel_66() {
		// 9*9 SEA STORM
        string[,] levelmap66 = GenArray ();
        levelmap66[0,2] = "Em";
        
        // The top-left area and most of row 8 are "pas", and "pri|dje" forms a triangle in the
        // lower right that widens by one cell per row. It covers column 8 in row 5, columns 7–8 in
        // row 6 and columns 6–8 in row 7. The single tlp_ entry, tlp_8_2, sits at [8,8].
        string[,] tilesTypes66 = new string[,] {
                        {"pas", "pas", "act|tac_0_8", "pas", "pas", "pas", "pas", "act|spp", "act|spp"},
                        {"pas", "pas", "dje", "pas", "pas", "pas", "act", "dje", "dje"},
                        {"pas", "dje", "dje", "dje", "pas", "act", "dje", "dje", "dje"},
                        {"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"},
                        
                        {"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"},
                        {"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "pri|dje"},
                        {"dje", "dje", "dje", "dje", "dje", "dje", "dje", "pri|dje", "pri|dje"},
                        {"dje", "dje", "dje", "dje", "dje", "dje", "pri|dje", "pri|dje", "pri|dje"},
                        {"pas", "pas", "pas", "pas", "pas", "pas", "pas", "pas", "act|tlp_8_2"},
                };   
		
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
        // 120000 is the second-highest score target in this file, after level 78's 160000.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(120000));
        
        // Star values step by 60000 and then by 70000: 120000, 180000, 250000.
        VictoryConditionManager.SetStarsCondidion(120000, 180000, 250000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        gameController.SetLevelSettings (9,9,6,levelmap66,tilesTypes66,new LevelSettings ());
	}
    
    /// <summary>
    /// "Em" fills columns 3–5 of rows 0–2 and then spreads outward row by row. Column 4 switches to
    /// CRn from row 4 down, so below the top area each "Em" region is split in two.
    /// </summary>
    public void LoadLevel_76() {
		//9*9 ANCIENT HILL
        string[,] levelmap = new string[,] {
                        {CRn, CRn, CRn, "Em", "Em", "Em", CRn, CRn, CRn},
                        {CRn, CRn, CRn, "Em", "Em", "Em", CRn, CRn, CRn},
                        {CRn, CRn, CRn, "Em", "Em", "Em", CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, "Em", CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, "Em", CRn, "Em", CRn, CRn, CRn},
                        {CRn, CRn, "Em", "Em", CRn, "Em", "Em", CRn, CRn},
                        {CRn, "Em", "Em", "Em", CRn, "Em", "Em", "Em", CRn},
                        {"Em", "Em", "Em", "Em", CRn, "Em", "Em", "Em", "Em"},
                        {"Em", "Em", "Em", "Em", CRn, "Em", "Em", "Em", "Em"},
                };
        // The "zef" tiles in columns 3–5 of rows 0–2 line up with the "Em" block in the piece map.
        // Column 4 is "pas" from row 4 down, and "jel" fills the lower rows outside the "sto"
        // border and that column.
        string[,] tilesTypes = new string[,] {
                        {"act|spp", "act|spp", "act|spp", "zef|spp", "zef|spp", "zef|spp", "act|spp", "act|spp", "act|spp"},
                        {"act", "act", "act", "zef", "zef", "zef", "act", "act", "act"},
                        {"act", "act", "act", "zef", "zef", "zef", "act", "act", "act"},
                        {"act", "act", "sto", "sto", "zef", "sto", "sto", "act", "act"},
                        {"act", "sto", "sto", "act", "pas", "act", "sto", "sto", "act"},
                        {"sto", "sto", "jel", "jel", "pas", "jel", "jel", "sto", "sto"},
                        {"sto", "jel", "jel", "jel", "pas", "jel", "jel", "jel", "sto"},
                        {"jel", "jel", "jel", "jel", "pas", "jel", "jel", "jel", "jel"},
                        {"jel", "jel", "jel", "jel", "pas", "jel", "jel", "jel", "jel"},
                };	
				
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
        
        // The star values here are close together, 50000, 60000 and 80000, with gaps of only 10000
        // and 20000.
        VictoryConditionManager.SetStarsCondidion(50000, 60000, 80000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // The third argument is 5 here rather than the 6 used by most loaders.
        gameController.SetLevelSettings (9,9,5,levelmap,tilesTypes,new LevelSettings ());
	}
    
    /// <summary>
    /// The left four columns are all CRn, column 4 is "Em" in every row, and the right four columns
    /// are framed by "Em" rows 0, 6 and 8 with "Co" pieces in row 7.
    /// </summary>
    public void LoadLevel_79() {
		//9*9 SQUARE 
        string[,] levelmap = new string[,] {
                        {CRn, CRn, CRn, CRn, "Em", "Em", "Em", "Em", "Em"},
                        {CRn, CRn, CRn, CRn, "Em", CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, "Em", CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, "Em", CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, "Em", CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, "Em", CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, "Em", "Em", "Em", "Em", "Em"},
                        {CRn, CRn, CRn, CRn, "Em", "Co", "Co", "Co", "Co"},
                        {CRn, CRn, CRn, CRn, "Em", "Em", "Em", "Em", "Em"},
                };
        // Column 4 is "pas" in every row. The tac_ entries sit in row 1 (columns 5–8) but name row
        // 0 with column numbers 0–3. The tlp_ entries sit in row 8 (columns 0–3) and name row 7
        // with column numbers 5–8.
        string[,] tilesTypes = new string[,] {
                        {"act|spp", "act|spp", "act|spp", "act|spp", "pas", "pas", "pas", "pas", "pas"},
                        {"act", "act", "act", "act", "pas", "dje|tac_0_0", "dje|tac_0_1", "dje|tac_0_2", "dje|tac_0_3"},
                        {"act", "act", "act", "act", "pas", "dje", "dje", "dje", "dje"},
                        {"act", "act", "act", "act", "pas", "dje", "dje", "dje", "dje"},
                        {"act", "act", "act", "act", "pas", "dje", "dje", "dje", "dje"},
                        {"act", "act", "act", "act", "pas", "pri|dje", "pri|dje", "pri|dje", "pri|dje"},
                        {"act", "act", "act", "act", "pas", "dje", "dje", "dje", "dje"},
                        {"act", "act", "act", "act", "pas", "dje", "dje", "dje", "dje"},
                        {"act|tlp_7_5", "act|tlp_7_6", "act|tlp_7_7", "act|tlp_7_8", "pas", "pas", "pas", "pas", "pas"},
                };
		
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        // 45 moves is the highest move value in this file, shared with level 77.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
        
        VictoryConditionManager.SetStarsCondidion(60000, 110000, 150000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // This is the only loader in this file that passes 7 as the third argument.
        gameController.SetLevelSettings (9,9,7,levelmap,tilesTypes,new LevelSettings ());
	}
    	
    /// <summary>
    /// "Em" forms a small triangle in the left columns of rows 5–7: three cells, then two, then
    /// one.
    /// </summary>
    public void LoadLevel_67() {
		// 9*9 ARROW in CORNER
        string[,] levelmap67 = new string[,] {
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {"Em", "Em", "Em", CRn, CRn, CRn, CRn, CRn, CRn},
                        {"Em", "Em", CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {"Em", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                };
        // Unlike most loaders, this grid puts "spp" tokens outside row 0: "pri|spp" occupies
        // columns 0–2 of row 3. "jel" fills rows 5–8 of columns 0–4 plus the single cell [8,8].
        string[,] tilesTypes67 = new string[,] {
                        {"pas", "pas", "pas", "pas", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
                        {"pas", "pas", "pas", "pas", "act", "act", "act", "act", "act"},
                        {"pas", "pas", "pas", "pas", "act", "act", "act", "act", "act"},                        
                        
                        {"pri|spp", "pri|spp", "pri|spp", "pas", "act", "act", "act", "act", "act"},
                        {"pas", "pas", "pas", "pas", "act", "act", "act", "act", "act"},
                        {"jel", "jel", "jel", "jel", "jel", "pas", "pas", "pas", "pas"},
                        {"jel", "jel", "jel", "jel", "jel", "pas", "pas", "pas", "pas"},
                        
                        {"jel", "jel", "jel", "jel", "jel", "pas", "act", "act", "act"},
                        {"jel", "jel", "jel", "jel", "jel", "pas", "act", "act", "jel"},
                };   
		
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        // 20000 is the lowest score target in this file.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
        
        // Star values step by 30000 and then by 40000: 20000, 50000, 90000.
        VictoryConditionManager.SetStarsCondidion(20000, 50000, 90000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        gameController.SetLevelSettings (9,9,6,levelmap67,tilesTypes67,new LevelSettings ());
	}
    
    /// <summary>
    /// The last row ends with a trailing comma after its final CRn. C# accepts that in an array
    /// initializer, so the row still has nine entries.
    /// </summary>
    public void LoadLevel_77() {
		//9*9 RIVER
        string[,] levelmap = new string[,] {
                        {CRn, "Ch", "Ch", CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, "Co", CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {"Em", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Em"},
                        {"Em", "Em", CRn, CRn, CRn, CRn, CRn, "Em", "Em"},
                        {"Em", "Em", "Em", CRn, CRn, CRn, "Em", "Em", "Em"},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, "Co", "Co", "Em", "Co", "Co", CRn, CRn,},
                };
        // A ring of "zef" in rows 1–3, columns 3–5 surrounds the "act" cell [2,4] that holds a
        // "Co" piece. The "pas" cells in rows 4–6 and at [8,4] match the "Em" cells of the piece
        // map exactly, so editing one grid means editing the other. Row 8 carries "dmt" everywhere
        // except that centre cell.
        string[,] tilesTypes = new string[,] {
                        {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
                        {"act", "act", "act", "zef", "zef", "zef", "act", "act", "act"},
                        {"act", "act", "act", "zef", "act", "zef", "act", "act", "act"},
                        {"act", "act", "act", "zef", "zef", "zef", "act", "act", "act"},
                        {"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
                        {"pas", "pas", "act", "act", "act", "act", "act", "pas", "pas"},
                        {"pas", "pas", "pas", "pri", "pri", "pri", "pas", "pas", "pas"},
                        {"act", "act", "zef", "zef", "zef", "zef", "zef", "act", "act"},
                        {"zef|dmt", "zef|dmt", "act|dmt", "act|dmt", "pas", "act|dmt", "act|dmt", "zef|dmt", "zef|dmt"},
                };
		
        // The piece map places two "Ch" cells, at [0,1] and [0,2], matching the 2 here.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4,2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
        
        // Star values step by 30000 and then by 40000: 50000, 80000, 120000.
        VictoryConditionManager.SetStarsCondidion(50000, 80000, 120000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        gameController.SetLevelSettings (9,9,6,levelmap,tilesTypes,new LevelSettings ());
	}
    
    /// <summary>
    /// The "Em" cells cover all of row 5, columns 0, 1, 7 and 8 of rows 6–8, and [7,4]. The "Co"
    /// pieces fill the remaining cells of rows 6–8.
    /// </summary>
    public void LoadLevel_71() {
		// 9*9 FLOWER
        string[,] levelmap71 = new string[,] {
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
                        {"Em", "Em", "Co", "Co", "Co", "Co", "Co", "Em", "Em"},
                        {"Em", "Em", "Co", "Co", "Em", "Co", "Co", "Em", "Em"},
                        {"Em", "Em", "Co", "Co", "Co", "Co", "Co", "Em", "Em"},
                };
        // The "pas" tiles match the "Em" cells of levelmap71 cell for cell, and the "dje" tiles
        // sit exactly under the "Co" pieces. Rows 0–4 are "act", with "spp" on row 0.
        string[,] tilesTypes71 = new string[,] {
                        {"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
                        {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                        {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                        {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                        {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                        
                        {"pas", "pas", "pas", "pas", "pas", "pas", "pas", "pas", "pas"},
                        {"pas", "pas", "dje", "dje", "dje", "dje", "dje", "pas", "pas"},
                        {"pas", "pas", "dje", "dje", "pas", "dje", "dje", "pas", "pas"},
                        {"pas", "pas", "dje", "dje", "dje", "dje", "dje", "pas", "pas"},
                };   
		
        // Thirty moves with a 30000 score target; the same score target is used by level 72.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
        
        // Star values step by 40000 and then by 30000: 30000, 70000, 100000.
        VictoryConditionManager.SetStarsCondidion(30000, 70000, 100000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        gameController.SetLevelSettings (9,9,5,levelmap71,tilesTypes71,new LevelSettings ());
	}
    
    /// <summary>
    /// Three "Ch" cells are placed in row 0, at [0,1], [0,7] and [0,8], and the second argument of
    /// the cherry condition below is 3.
    /// </summary>
    public void LoadLevel_69() {
		//9*9 TWO-CHERRY
        string[,] levelmap = new string[,] {
                        {CRn, "Ch", CRn, CRn, CRn, CRn, CRn, "Ch", "Ch"},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
                        {CRn, CRn, CRn, CRn, "Co", CRn, CRn, CRn, CRn},
                };
        // Row 1 is "pas" in columns 0–4, and its column 5 also carries "spp". Column 4 is "pas" in
        // rows 3–7, and row 5 is "pas" from column 4 to 8. All nine cells of row 8 carry "dmt".
        string[,] tilesTypes = new string[,] {
                        {"act|spp", "act|spp", "act|spp", "act|spp", "pas", "act|spp", "act|spp", "act|spp", "act|spp"},
                        {"pas", "pas", "pas", "pas", "pas", "act|spp", "act", "act", "act"},
                        {"act", "act", "act", "act", "act", "act", "act", "act", "act"},
                        {"act", "act", "act", "act", "pas", "act", "act", "act", "act"},
                        {"act", "act", "act", "act", "pas", "act", "act", "act", "act"},
                        
                        {"act", "act", "act", "act", "pas", "pas", "pas", "pas", "pas"},
                        {"act", "act", "act", "act", "pas", "act", "act", "act", "act"},
                        {"zef", "zef", "zef", "zef", "pas", "act", "act", "act", "act"},
                        {"act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "zef|dmt", "zef|dmt", "zef|dmt", "zef|dmt"},
                };   
		
        // The first argument, 10, is the largest first cherry value in this file; the 3 matches
        // the three "Ch" cells above.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(10,3));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(90000));
        
        // Star values step by 60000 and then by 40000: 90000, 150000, 190000.
        VictoryConditionManager.SetStarsCondidion(90000, 150000, 190000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        gameController.SetLevelSettings (9,9,5,levelmap,tilesTypes,new LevelSettings ());
	}
    
    /// <summary>
    /// Builds only a tile grid of 9 rows with 7 entries each: "dje" in rows 0–6 with "spp" on row
    /// 0, a full "pas" row 7, and a full "jel" row 8.
    /// </summary>
    public void LoadLevel_78() {
		// 7*9 LARGE STAIRS
        string[,] tilesTypes78 = new string[,] {
                        {"dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp"},
                        {"dje", "dje", "dje", "dje", "dje", "dje", "dje"},
                        {"dje", "dje", "dje", "dje", "dje", "dje", "dje"},
                        {"dje", "dje", "dje", "dje", "dje", "dje", "dje"},
                        {"dje", "dje", "dje", "dje", "dje", "dje", "dje"},
                        {"dje", "dje", "dje", "dje", "dje", "dje", "dje"},
                        {"dje", "dje", "dje", "dje", "dje", "dje", "dje"},
                        {"pas", "pas", "pas", "pas", "pas", "pas", "pas"},
                        {"jel", "jel", "jel", "jel", "jel", "jel", "jel"},
                };   
		
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
        // 160000 is the highest score target in this file.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(160000));
        
        // Star values step by 30000 and then by 40000: 160000, 190000, 230000.
        VictoryConditionManager.SetStarsCondidion(160000, 190000, 230000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // The 9 and 7 match tilesTypes78's 9 rows and 7 columns. The piece map argument is null,
        // since this loader builds none.
        gameController.SetLevelSettings (9,7,6,null,tilesTypes78,new LevelSettings ());
	}
    
    /// <summary>
    /// GenArray() supplies the piece map and only [5,0] becomes "Ch". That cell sits on the
    /// "act|spp" tile at the start of row 5.
    /// </summary>
    public void LoadLevel_72() {
		//9*9 CHERRY TO COOKIE
        string[,] levelmap = GenArray ();
        levelmap[5,0] = "Ch";
        
        // Column 4 is "pas" in every row. The tac_ entries in row 0 and the tlp_ entries in row 8
        // name the opposite half: left column c lists c+5 (for example tac_0_5 at [0,0]), and
        // right column c lists c−5 (for example tlp_8_0 at [8,5]). The left half also carries
        // "dmt" on row 3, "sto" on row 4 and "spp" on row 5.
        string[,] tilesTypes = new string[,] {
                        {"act|tac_0_5", "act|tac_0_6", "act|tac_0_7", "act|tac_0_8", "pas",
                            "act|tac_0_0", "act|tac_0_1", "act|tac_0_2", "act|tac_0_3"},
                        {"act", "act", "act", "act", "pas",
                            "act", "act", "act", "act"},
                        {"act", "act", "act", "act", "pas",
                            "act", "act", "act", "act"},
                        {"act|dmt", "act|dmt", "act|dmt", "act|dmt", "pas",
                            "act", "act", "act", "act"},
                        {"sto", "sto", "sto", "sto", "pas", 
                            "act", "act", "act", "act"},
                        {"act|spp", "act|spp", "act|spp", "act|spp", "pas",
                            "act", "act", "act", "act"},
                        {"act", "act", "act", "act", "pas",
                            "act", "act", "act", "act"},
                        {"act", "act", "act", "act", "pas",
                            "act", "act", "act", "act"},
                        {"act|tlp_8_5", "act|tlp_8_6", "act|tlp_8_7", "act|tlp_8_8", "pas", 
                            "act|tlp_8_0", "act|tlp_8_1", "act|tlp_8_2", "act|tlp_8_3"},
                };   
		
        // One "Ch" cell is placed above, and this condition is given 3 and 2.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(3,2));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(33));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
        
        // Star values step by 30000 and then by 40000: 30000, 60000, 100000.
        VictoryConditionManager.SetStarsCondidion(30000, 60000, 100000);
        
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
        
        // Both grids are 9×9 here, matching the 9,9 arguments, and the third argument is 6.
        gameController.SetLevelSettings (9,9,6,levelmap,tilesTypes,new LevelSettings ());
	}
}
