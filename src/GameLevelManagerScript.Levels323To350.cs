/*
 * Configures individual puzzle levels, one public LoadLevel_ method per level, each run start to
 * finish with no arguments and no return value. Every method builds a 9 by 9 grid of cell tokens
 * and a 9 by 9 grid of layer tokens. It then registers the level's goals and star thresholds with
 * VictoryConditionManager and switches boosters on or off through BoosterManager. Its final step
 * hands both grids and a LevelSettings object to gameController.SetLevelSettings. The methods read
 * the class member CRn, and two of them call GenArray for their cell grid, but they keep no state
 * of their own between calls. A layer entry may join several tokens with a vertical bar, as in
 * "act|spp", and a token in one grid often matches a token at the same row and column in the
 * other, so the two grids are edited together.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
	/// <summary>
	/// Level with a cross-shaped block of "BB_20_Rn" cells in the middle, ringed by "Co" cells. Its
	/// goals are 40 moves, a 10000 score and a candy order of four Striped and four Packed candies.
	/// Each "HC_Rn" cell sits on a "mar" layer entry at the same position and each "BB_20_Rn" cell
	/// on a "pri" entry, so moving one of these cells means moving its layer entry too.
	/// </summary>
	public void LoadLevel_324()
	{	
    
		// C# requires every row of a rectangular array initializer to have the same length, so
		// adding or dropping a token in one row fails to compile; this grid and layerArray both
		// stay at 9 rows of 9 entries to match the 9, 9 given to SetLevelSettings.
		string[,] cellsArray = new string[,] {  
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, "HC_Rn", CRn, "HC_Rn", CRn, "HC_Rn", CRn, "HC_Rn", CRn},
											{CRn, CRn, CRn, "Co", "Co", "Co", CRn, CRn, CRn},
											{CRn, "HC_Rn", "Co", "HC_Rn", "BB_20_Rn", "HC_Rn", "Co", "HC_Rn", CRn},
											{CRn, CRn, "Co", "BB_20_Rn", "BB_20_Rn", "BB_20_Rn", "Co", CRn, CRn},
											{CRn, "HC_Rn", "Co", "HC_Rn", "BB_20_Rn", "HC_Rn", "Co", "HC_Rn", CRn},
											{CRn, CRn, CRn, "Co", "Co", "Co", CRn, CRn, CRn},
											{CRn, "HC_Rn", CRn, "HC_Rn", CRn, "HC_Rn", CRn, "HC_Rn", CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
										 };		
		// Row 0 joins "spp" to "act" in every column; the same full top row recurs in several
		// levels below, while others put "spp" only in some columns.
		string[,] layerArray = new string[,] {
											{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
    										{"act", "mar", "act", "mar", "act", "mar", "act", "mar", "act"},
    										{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
    										{"act", "mar", "act", "mar", "pri", "mar", "act", "mar", "act"},
    										{"act", "act", "act", "pri", "pri", "pri", "act", "act", "act"},
    										{"act", "mar", "act", "mar", "pri", "mar", "act", "mar", "act"},
    										{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
    										{"act", "mar", "act", "mar", "act", "mar", "act", "mar", "act"},
    										{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
    									  };
		
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition ());
		// Moves and score goals take plain integers; across this file the move counts run from 30
		// to 50.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40) );
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000) );
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition ());
    	// Star thresholds ascend, 10000 < 75000 < 95000, as they do in every method here, and the
    	// first always equals the value passed to ScoresVictoryCondition, so changing the score
    	// goal alone breaks that pairing.
    	VictoryConditionManager.SetStarsCondidion (10000, 75000, 95000);
		
		// Both order elements are added before the condition is registered and before it is stored
		// on levelSettings, so each receiver is handed the order with its full contents.
		CandyOrderVictoryCondition tmpCondition = new CandyOrderVictoryCondition();
		tmpCondition.AddCandyOrderElement( new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 4) );
		tmpCondition.AddCandyOrderElement( new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed, 4) );
		VictoryConditionManager.AddVictoryCondition(tmpCondition);
		
		// Add5SecondBooster is switched off in every method here, while Add5MovesBooster,
		// DestroyCandyBooster, FreeMoveCandyBooster, StartWithChocolateCandyBooster and
		// StartWithStripedAndWrapedCandyBooster are switched on in every method; only
		// BombChillerBooster and ChocolateBlockerBooster vary.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		// BombChillerBooster is enabled only in methods that also add a BombVictoryCondition,
		// though not in all of them.
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// ChocolateBlockerBooster is switched on only in levels with a candy order (this one,
		// LoadLevel_323 and LoadLevel_343), but not in LoadLevel_325, which has one too.
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// Only the candy-order levels fill a LevelSettings member before the call; the rest pass a
		// fresh new LevelSettings() with nothing set.
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.CandyOrderCondition = tmpCondition;
		
		// Final step: SetLevelSettings receives the grid sizes, a third integer that differs per
		// level (7 here, 5 or 6 in others), both grids and the settings, so every goal and booster
		// is already registered by this point.
		gameController.SetLevelSettings(9, 9, 7, cellsArray, layerArray, levelSettings);
	}
	/// <summary>
	/// Level with a CherryVictoryCondition(4, 1), 45 moves, a 40000 score and a bomb condition, but
	/// no candy order. Its single "Ch" cell starts on an "act|can_d_0_100" entry in the top row,
	/// and the two "dmt" entries sit in the bottom row under columns 1 and 2, between two columns
	/// of "sts|chs".
	/// </summary>
	public void LoadLevel_333()
	{	
		string[,] cellsArray = new string[,] {  
											{CRn, "Ch", CRn, CRn, CRn, CRn, CRn, CRn, "CW"},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "CW"}										 
										 };		
		// Column 4 is "sto" from top to bottom, splitting the board into columns 0 to 3 and
		// columns 5 to 8; both "CW" cells from the cell grid land on the "mar" entries of column
		// 8.
		string[,] layerArray = new string[,] {
											{"act|spp", "act|can_d_0_100", "act|can_d_0_100", "act|spp", "sto", "act|spp", "act|spp", "act|spp", "mar|spp"},
    										{"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
    										{"sts|chs", "act", "act", "sts|chs", "sto", "act", "act", "act", "act"},
    										{"sts|chs", "act", "act", "sts|chs", "sto", "act", "act", "act", "act"},
    										{"sts|chs", "act", "act", "sts|chs", "sto", "act", "act", "act", "act"},
    										{"sts|chs", "act", "act", "sts|chs", "sto", "act", "act", "act", "act"},
    										{"sts|chs", "act", "act", "sts|chs", "sto", "act", "act", "act", "act"},
    										{"sts|chs", "act", "act", "sts|chs", "sto", "act", "act", "act", "act"},
    										{"sts|chs", "act|dmt", "act|dmt", "sts|chs", "sto", "act", "act", "act", "mar"}
    									  };
		
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 1) );
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45) );
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000) );
    	// Here SetStarsCondidion runs before the bomb condition is added; the methods in this file
    	// do not keep one fixed order among these calls.
    	VictoryConditionManager.SetStarsCondidion (40000, 95000, 115000);		
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition ());
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 5, cellsArray, layerArray, new LevelSettings());
	}
	
	/// <summary>
	/// Level with a CherryVictoryCondition(6, 3), 45 moves, a 65000 score and a bomb condition. The
	/// "Ch" and "CC_10_Rn" cells start in the top row on "can" entries, and the two "CW" cells at
	/// the bottom of columns 3 and 5 sit on "mar|dmt" entries below the "sto" runs of those
	/// columns.
	/// </summary>
	public void LoadLevel_335()
	{	
    
		string[,] cellsArray = new string[,] {  
											{CRn, CRn, "Ch", CRn, "CC_10_Rn", CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, "CW", CRn, "CW", CRn, CRn, CRn}
										 };		
		// Columns 3 and 5 are "sto" for rows 0 to 5, boxing in column 4, whose top entry
		// "act|can_ofbac_7_1_10" differs from the "act|can_d_0_10" entries elsewhere in row 0;
		// every bottom-row entry carries "dmt".
		string[,] layerArray = new string[,] {
											{"act|can_d_0_10", "act|can_d_0_10", "act|can_d_0_10", "sto", "act|can_ofbac_7_1_10", "sto", "act|can_d_0_10", "act|can_d_0_10", "act|can_d_0_10"},
											{"act", "act", "act", "sto", "act", "sto", "act", "act", "act"},
											{"act", "act", "act", "sto", "act", "sto", "act", "act", "act"},
											{"act", "act", "act", "sto", "act", "sto", "act", "act", "act"},
											{"act", "act", "act", "sto", "act", "sto", "act", "act", "act"},
											{"act", "act", "act", "sto", "act", "sto", "act", "act", "act"},
											{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
											{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
											{"act|dmt", "act|dmt", "act|dmt", "mar|dmt", "act|dmt", "mar|dmt", "act|dmt", "act|dmt", "act|dmt"}
										  };
		
		// The same CherryVictoryCondition(6, 3) arguments appear again in LoadLevel_345.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(6, 3) );
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45) );
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(65000) );
    	VictoryConditionManager.SetStarsCondidion (65000, 106000, 120000);		
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition ());
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 7, cellsArray, layerArray, new LevelSettings());
	}
	
	/// <summary>
	/// Level with a bomb condition, 40 moves, a 15000 score and a candy order of three
	/// StripedAndStriped. Most of the cell grid is "Em", with CRn only in a 3 by 3 block at the top
	/// of columns 3 to 5.
	/// </summary>
	public void LoadLevel_323()
	{			
		string[,] cellsArray = new string[,] {  
											{"Em", "Em", "Em", CRn, CRn, CRn, "Em", "Em", "Em"},
											{"Em", "Em", "Em", CRn, CRn, CRn, "Em", "Em", "Em"},
											{"Em", "Em", "Em", CRn, CRn, CRn, "Em", "Em", "Em"},
											{"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
											{"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
											{"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
											{"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
											{"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
											{"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"}
										 };		
		// "pas" entries fill two top-row cells and a stepped shape in the lower corners, while
		// "zf4" and "zf2" entries form a small shape in rows 4 and 5; the top-row "act|spp"
		// entries line up with the CRn block in columns 3 to 5.
		string[,] layerArray = new string[,] {
											{"act|can_c_0_100", "act|can_c_0_100", "pas", "act|spp", "act|spp", "act|spp", "pas", "act|can_c_0_100", "act|can_c_0_100"},
											{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
											{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
											{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
											{"act", "act", "zf4", "zf4", "act", "zf4", "zf4", "act", "act"},
											{"act", "act", "act", "zf2", "zf4", "zf2", "act", "act", "act"},
											{"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
											{"pas", "pas", "act", "act", "act", "act", "act", "pas", "pas"},
											{"pas", "pas", "pas", "act", "act", "act", "pas", "pas", "pas"}
    									  };
		
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40) );
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(15000) );
    	VictoryConditionManager.SetStarsCondidion (15000, 35000, 50000);
		
		// A one-element order; the same variable is both registered here and placed on
		// levelSettings below.
		CandyOrderVictoryCondition tmpCondition = new CandyOrderVictoryCondition();
		tmpCondition.AddCandyOrderElement( new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndStriped, 3) );
		VictoryConditionManager.AddVictoryCondition(tmpCondition);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.CandyOrderCondition = tmpCondition;
		
		gameController.SetLevelSettings(9, 9, 6, cellsArray, layerArray, levelSettings);
	}
	
	
	/// <summary>
	/// Jelly level with 30 moves, a 70000 score and a bomb condition. The "SVRn" cells and the
	/// single "MCP" cell all sit on "mar" layer entries: row 0 columns 0, 2, 4, 6 and 8, and row 3
	/// columns 1, 4 and 7.
	/// </summary>
	public void LoadLevel_328()
	{			
		string[,] cellsArray = new string[,] {  
											{"SVRn", CRn, "SVRn", CRn, "SVRn", CRn, "SVRn", CRn, "SVRn"},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, "SVRn", CRn, CRn, "MCP", CRn, CRn, "SVRn", CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
										 };		
		// Row 4 is "sto" across the whole board and column 4 below it is "sts|chs", splitting the
		// lower part into two four-column halves of "dje" entries; the first "dje" row also
		// carries "can_b_0_100_16" in each of those eight columns.
		string[,] layerArray = new string[,] {
											{"mar|spp", "act|spp", "mar|spp", "act|spp", "mar|spp", "act|spp", "mar|spp", "act|spp", "mar|spp"},
											{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
											{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
											{"act", "mar", "act", "act", "mar", "act", "act", "mar", "act"},
											{"sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto"},
											{"dje|can_b_0_100_16", "dje|can_b_0_100_16", "dje|can_b_0_100_16", "dje|can_b_0_100_16", "sts|chs", "dje|can_b_0_100_16", "dje|can_b_0_100_16", "dje|can_b_0_100_16", "dje|can_b_0_100_16"},
											{"dje", "dje", "dje", "dje", "sts|chs", "dje", "dje", "dje", "dje"},
											{"dje", "dje", "dje", "dje", "sts|chs", "dje", "dje", "dje", "dje"},
											{"dje", "dje", "dje", "dje", "sts|chs", "dje", "dje", "dje", "dje"}
    									  };
		
		
		// "dje" tokens appear only in the methods that add a JellyVictoryCondition: this one,
		// LoadLevel_350 and LoadLevel_347.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition() );
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30) );
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(70000) );
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition ());
    	VictoryConditionManager.SetStarsCondidion (70000, 140000, 170000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 6, cellsArray, layerArray, new LevelSettings());
	}
	
	
	/// <summary>
	/// Level with a bomb condition, 40 moves, a 10000 score and a candy order of two MegaCandy. The
	/// "HC_Rn" cells in row 4 sit on "mar" entries, except column 4, which holds a plain CRn cell
	/// on "sto"; the two "MCP" cells in the bottom corners also sit on "mar".
	/// </summary>
	public void LoadLevel_325()
	{			
		string[,] cellsArray = new string[,] {  
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{"HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", CRn, "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn"},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{"Cc", "Cc", "Cc", CRn, "HC_Rn", CRn, "Cc", "Cc", "Cc"},
											{CRn, CRn, "Cc", CRn, "HC_Rn", CRn, "Cc", CRn, CRn},
											{"MCP", CRn, CRn, CRn, "HC_Rn", CRn, CRn, CRn, "MCP"}
										 };		
		// "pri" entries fill row 5 except its centre and run down columns 3 and 5 through row 7;
		// "zf5" entries gather in both bottom corners beside the "mar" corner entries.
		string[,] layerArray = new string[,] {
											{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
    										{"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
    										{"sto", "sto", "act", "act", "sto", "act", "act", "sto", "sto"},
    										{"sto", "act", "act", "act", "sto", "act", "act", "act", "sto"},
    										{"mar", "mar", "mar", "mar", "sto", "mar", "mar", "mar", "mar"},
    										{"pri", "pri", "pri", "pri", "mar", "pri", "pri", "pri", "pri"},
    										{"act", "act", "act", "pri", "mar", "pri", "act", "act", "act"},
    										{"zf5", "zf5", "act", "pri", "mar", "pri", "act", "zf5", "zf5"},
    										{"mar", "zf5", "sto", "sto", "sto", "sto", "sto", "zf5", "mar"}
    									  };
		
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition ());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40) );
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000) );
		VictoryConditionManager.SetStarsCondidion (10000, 25000, 40000);
		
		// A single-element order stored on LevelSettings below, though this method leaves
		// ChocolateBlockerBooster unset, unlike the other candy-order levels.
		CandyOrderVictoryCondition tmpCondition = new CandyOrderVictoryCondition();
		tmpCondition.AddCandyOrderElement( new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 2) );
		VictoryConditionManager.AddVictoryCondition(tmpCondition);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.CandyOrderCondition = tmpCondition;
		
		gameController.SetLevelSettings(9, 9, 7, cellsArray, layerArray, levelSettings);
	}
	
	/// <summary>
	/// Jelly level with 35 moves, a 100000 score and no bomb condition, so BombChillerBooster is
	/// not set. Its stars, 100000, 340000 and 440000, have the widest spread in this file.
	/// </summary>
	public void LoadLevel_350()
	{	
		// The cell grid comes from GenArray instead of a literal, so this method fixes only the
		// layer grid, goals and boosters; SetLevelSettings still receives 9, 9 with it.
		string[,] cellsArray = GenArray ();
    
		// Rows 1 to 7 of columns 1 to 7 all carry "dje" under nested rings of "zf" tokens: "zf5"
		// at the centre, then a ring of "zf3", then "zf2". The block has "pri" along its top and
		// left edges and "zf1" along its right and bottom edges, while columns 0 and 8 and the
		// bottom row stay plain "act".
		string[,] layerArray = new string[,] {
											{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
								    		{"act", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "pri|dje", "act"},
								    		{"act", "pri|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf1|dje", "act"},
								    		{"act", "pri|dje", "zf2|dje", "zf3|dje", "zf3|dje", "zf3|dje", "zf2|dje", "zf1|dje", "act"},
								    		{"act", "pri|dje", "zf2|dje", "zf3|dje", "zf5|dje", "zf3|dje", "zf2|dje", "zf1|dje", "act"},
								    		{"act", "pri|dje", "zf2|dje", "zf3|dje", "zf3|dje", "zf3|dje", "zf2|dje", "zf1|dje", "act"},
								    		{"act", "pri|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf1|dje", "act"},
								    		{"act", "zf1|dje", "zf1|dje", "zf1|dje", "zf1|dje", "zf1|dje", "zf1|dje", "zf1|dje", "act"},
								    		{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
    									  };

		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35) );
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(100000) );
    	VictoryConditionManager.SetStarsCondidion (100000, 340000, 440000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 5, cellsArray, layerArray, new LevelSettings());
	}

	/// <summary>
	/// Cherry level with CherryVictoryCondition(6, 3), 40 moves and a 60000 score; one "Ch" cell
	/// starts mid top row on an "act|can_d_0_30" entry.
	/// </summary>
	public void LoadLevel_345()
	{	
		string[,] cellsArray = new string[,] {  
											{CRn, CRn, CRn, CRn, "Ch", CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
										 };		
		// Even columns carry "zf4", "zf5", "pri", "zf5", "zf4" from left to right down rows 1 to
		// 8, each ending in "dmt", while odd columns are "act" ending in "sto". In row 0 the even
		// columns hold "can_d_0_30" and the odd ones "spp".
		string[,] layerArray = new string[,] {
											{"act|can_d_0_30", "act|spp", "act|can_d_0_30", "act|spp", "act|can_d_0_30", "act|spp", "act|can_d_0_30", "act|spp", "act|can_d_0_30"},
											{"zf4", "act", "zf5", "act", "pri", "act", "zf5", "act", "zf4"},
											{"zf4", "act", "zf5", "act", "pri", "act", "zf5", "act", "zf4"},
											{"zf4", "act", "zf5", "act", "pri", "act", "zf5", "act", "zf4"},
											{"zf4", "act", "zf5", "act", "pri", "act", "zf5", "act", "zf4"},
											{"zf4", "act", "zf5", "act", "pri", "act", "zf5", "act", "zf4"},
											{"zf4", "act", "zf5", "act", "pri", "act", "zf5", "act", "zf4"},
											{"zf4", "act", "zf5", "act", "pri", "act", "zf5", "act", "zf4"},
											{"zf4|dmt", "sto", "zf5|dmt", "sto", "pri|dmt", "sto", "zf5|dmt", "sto", "zf4|dmt"}
									    };
		
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(6, 3) );
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40) );
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000) );
    	VictoryConditionManager.SetStarsCondidion (60000, 180000, 240000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 5, cellsArray, layerArray, new LevelSettings());
	}

	/// <summary>
	/// Jelly level with 50 moves, a 100000 score and a bomb condition, its cell grid again taken
	/// from GenArray.
	/// </summary>
	public void LoadLevel_347()
	{	
		string[,] cellsArray = GenArray ();
    
		// "zf2|dje" entries widen from one cell in row 3 to the full width in rows 7 and 8, held
		// in by "sto" at the edges of rows 5 and 6. Four of them also carry "can_b_3_100_14": row
		// 6 columns 1 and 7, and row 7 columns 0 and 8.
		string[,] layerArray = new string[,] {
											{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
								    		{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
								    		{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
								    		{"act", "act", "act", "act", "zf2|dje", "act", "act", "act", "act"},
								    		{"act", "act", "act", "zf2|dje", "zf2|dje", "zf2|dje", "act", "act", "act"},
								    		{"sto", "sto", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "sto", "sto"},
								    		{"sto", "zf2|dje|can_b_3_100_14", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje|can_b_3_100_14", "sto"},
								    		{"zf2|dje|can_b_3_100_14", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje|can_b_3_100_14"},
								    		{"zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje"}
    									  };

		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50) );
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(100000) );
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition ());
    	VictoryConditionManager.SetStarsCondidion (100000, 275000, 320000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 6, cellsArray, layerArray, new LevelSettings());
	}

	/// <summary>
	/// Level with no bomb, cherry or jelly goal: 50 moves, a 25000 score and a candy order of 200
	/// YellowCandy. Its 20 "HC_Rn" cells fill columns 0, 2, 6 and 8 of every even row, each on a
	/// "mar" layer entry.
	/// </summary>
	public void LoadLevel_343()
	{
		string[,] cellsArray = new string[,] {  
											{"HC_Rn", CRn, "HC_Rn", CRn, CRn, CRn, "HC_Rn", CRn, "HC_Rn"},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{"HC_Rn", CRn, "HC_Rn", CRn, CRn, CRn, "HC_Rn", CRn, "HC_Rn"},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{"HC_Rn", CRn, "HC_Rn", CRn, CRn, CRn, "HC_Rn", CRn, "HC_Rn"},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{"HC_Rn", CRn, "HC_Rn", CRn, CRn, CRn, "HC_Rn", CRn, "HC_Rn"},
											{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
											{"HC_Rn", CRn, "HC_Rn", CRn, CRn, CRn, "HC_Rn", CRn, "HC_Rn"}
										 };		
		// The middle three columns are plain "act". The side blocks of three columns mix "mar"
		// with "zf2", where "zf2" fills each odd row and the middle column of each block.
		string[,] layerArray = new string[,] {
    										{"mar|spp", "zf2|spp", "mar|spp", "act|spp", "act|spp", "act|spp", "mar|spp", "zf2|spp", "mar|spp"},
    										{"zf2", "zf2", "zf2", "act", "act", "act", "zf2", "zf2", "zf2"},
    										{"mar", "zf2", "mar", "act", "act", "act", "mar", "zf2", "mar"},
    										{"zf2", "zf2", "zf2", "act", "act", "act", "zf2", "zf2", "zf2"},
    										{"mar", "zf2", "mar", "act", "act", "act", "mar", "zf2", "mar"},
    										{"zf2", "zf2", "zf2", "act", "act", "act", "zf2", "zf2", "zf2"},
    										{"mar", "zf2", "mar", "act", "act", "act", "mar", "zf2", "mar"},
    										{"zf2", "zf2", "zf2", "act", "act", "act", "zf2", "zf2", "zf2"},
    										{"mar", "zf2", "mar", "act", "act", "act", "mar", "zf2", "mar"}
									    };
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50) );
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000) );
    	VictoryConditionManager.SetStarsCondidion (25000, 135000, 155000);
		
		// Other orders in this file ask for 2 to 4 items of one kind; this one asks for 200.
		CandyOrderVictoryCondition tmpCondition = new CandyOrderVictoryCondition();
		tmpCondition.AddCandyOrderElement( new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.YellowCandy, 200) );
		VictoryConditionManager.AddVictoryCondition(tmpCondition);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// The candy order reaches SetLevelSettings through this object as well as through
		// VictoryConditionManager.
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.CandyOrderCondition = tmpCondition;
		
		gameController.SetLevelSettings(9, 9, 6, cellsArray, layerArray, levelSettings);
	}
}
