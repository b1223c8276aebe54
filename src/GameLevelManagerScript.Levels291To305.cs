/*
 * Sets up ten puzzle levels numbered between 291 and 305 on GameLevelManagerScript, each through
 * one public, parameterless LoadLevel_ method. Every loader follows the same sequence. It builds a
 * 9 by 9 specialCandies grid and a 9 by 9 backgrounds grid of string codes. It registers victory
 * conditions and star thresholds on VictoryConditionManager and switches boosters on or off
 * through BoosterManager. It then creates a LevelSettings object and hands both grids and the
 * settings to gameController.SetLevelSettings as its final step. The loaders keep no local state
 * between calls, and they appear in the file out of numeric order.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

	/// <summary>
	/// Fills the top six rows of specialCandies with "Em" and the bottom three rows with CRn, apart
	/// from a single "BB_15_Rn" at row 6, column 4. It registers four victory conditions: jelly,
	/// moves, score and bomb.
	/// </summary>
	public void LoadLevel_297(){
		// The first index is the row and the second the column, so specialCandies[6,4] is the
		// "BB_15_Rn" entry. The grid is 9 by 9, matching the 9,9 passed to SetLevelSettings, so
		// keep both grids and those two arguments in step when resizing.
		string[,] specialCandies = new string[,]{
			{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
			{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
			{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
			{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
			{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
			{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
			{CRn,CRn,CRn,CRn,"BB_15_Rn",CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		};
		
		
		// Each cell holds one code or several codes joined by "|", as in "zf2|dje". Row 0 carries
		// tac_0_0 through tac_0_8 and row 8 carries tlp_8_0 through tlp_8_8, nine of each, and the
		// last number in each token equals the column of the cell holding it.
		string[,] backgrounds = new string[,]{
			{"dje|tac_0_0","dje|tac_0_1","dje|tac_0_2","dje|tac_0_3","dje|tac_0_4","dje|tac_0_5","dje|tac_0_6","dje|tac_0_7","dje|tac_0_8"},
			{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
			{"dje","zf2|dje","dje","dje","zf2|dje","dje","dje","zf2|dje","dje"},
			{"dje","dje","dje","dje","zf2|dje","dje","dje","dje","dje"},
			{"dje","dje","dje","zf2|dje","zf2|dje","zf2|dje","dje","dje","dje"},
			{"dje","zf2|dje","dje","zf2|dje","zf2|dje","zf2|dje","dje","zf2|dje","dje"},
			{"zf2|dje","zf2|dje","zf2|dje","zf2|dje","pri|dje","zf2|dje","zf2|dje","zf2|dje","zf2|dje"},
			{"sto","sto","sto","sto","sto","sto","sto","sto","sto"},
			{"act|spp|tlp_8_0","act|spp|tlp_8_1","act|spp|tlp_8_2","act|spp|tlp_8_3","act|spp|tlp_8_4","act|spp|tlp_8_5","act|spp|tlp_8_6","act|spp|tlp_8_7","act|spp|tlp_8_8"},
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(125000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		// The one-star value equals the 125000 score condition above, and the three values rise
		// (125000 < 260000 < 300000). Every loader in this file keeps that pattern, so change the
		// score target and the first threshold together.
		VictoryConditionManager.SetStarsCondidion(125000,260000,300000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName,true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName,true);
		// BombChillerBooster is enabled here and in LoadLevel_300 and LoadLevel_292; the other
		// loaders do not set it.
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName,true);
		
		// Add5SecondBooster is switched off while Add5MovesBooster is on; LoadLevel_298 is the one
		// loader here that reverses both.
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// This default LevelSettings goes to SetLevelSettings unchanged. Only the loaders that
		// build a CandyOrderVictoryCondition assign a field on it.
		GameLevelManagerScript.LevelSettings customCondition = new GameLevelManagerScript.LevelSettings();
		
		// This call comes last, after the conditions and boosters are set. The third argument is 6
		// here and ranges from 5 to 7 across this file.
		gameController.SetLevelSettings(9,9,6,specialCandies, backgrounds,customCondition);
	}
	
	/// <summary>
	/// specialCandies is CRn except for "JF_Rn" in columns 5 and 8 of every even row, ten cells in
	/// all. Each of those cells has "mar" in its backgrounds code at the same index, so move both
	/// together when editing the layout.
	/// </summary>
	public void LoadLevel_303(){
		string[,] specialCandies = new string[,]{
			{CRn,CRn,CRn,CRn,CRn,"JF_Rn",CRn,CRn,"JF_Rn"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,"JF_Rn",CRn,CRn,"JF_Rn"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,"JF_Rn",CRn,CRn,"JF_Rn"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,"JF_Rn",CRn,CRn,"JF_Rn"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,"JF_Rn",CRn,CRn,"JF_Rn"},
		};
		
		// Column 4 is "sto" in every row. In this level the four tac_ tokens sit in row 0, columns
		// 5 to 8, and the four tlp_ tokens in row 8, columns 0 to 3, so here the last number of a
		// token does not equal its column; for example, tac_0_0 is at column 5.
		string[,] backgrounds = new string[,]{
			{"jel|can_c_0_100","jel|can_c_0_100","jel|can_c_0_100","jel|can_c_0_100","sto","mar|jel|tac_0_0","jel|tac_0_1","jel|tac_0_2","mar|jel|tac_0_3"},
			{"jel","jel","jel","jel","sto","jel","jel","jel","jel"},
			{"jel","jel","jel","jel","sto","mar|jel","jel","jel","mar|jel"},
			{"jel","jel","jel","jel","sto","jel","jel","jel","jel"},
			{"jel","jel","jel","jel","sto","mar|jel","jel","jel","mar|jel"},
			{"jel","jel","jel","jel","sto","jel","jel","jel","jel"},
			{"jel","jel","jel","jel","sto","mar|jel","jel","jel","mar|jel"},
			{"jel","jel","jel","jel","sto","jel","jel","jel","jel"},
			{"jel|tlp_8_5","jel|tlp_8_6","jel|tlp_8_7","jel|tlp_8_8","sto","mar|jel","jel","jel","mar|jel"},
		};
		
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(70000));
		VictoryConditionManager.SetStarsCondidion(70000,100000,120000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName,true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName,true);
		
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		GameLevelManagerScript.LevelSettings customCondition = new GameLevelManagerScript.LevelSettings();
		
		gameController.SetLevelSettings(9,9,7,specialCandies, backgrounds,customCondition);
	}
	
	/// <summary>
	/// Places "BB_18_Rn" at row 4, column 4 and 18 "MC_Rn" entries in a checkerboard over rows 5 to
	/// 8. In those rows backgrounds alternates "pri" and "act" so that every "MC_Rn" cell has "act"
	/// and every CRn cell has "pri".
	/// </summary>
	public void LoadLevel_300(){
		string[,] specialCandies = new string[,]{
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"BB_18_Rn",CRn,CRn,CRn,CRn},
			{CRn,"MC_Rn",CRn,"MC_Rn",CRn,"MC_Rn",CRn,"MC_Rn",CRn},
			{"MC_Rn",CRn,"MC_Rn",CRn,"MC_Rn",CRn,"MC_Rn",CRn,"MC_Rn"},
			{CRn,"MC_Rn",CRn,"MC_Rn",CRn,"MC_Rn",CRn,"MC_Rn",CRn},
			{"MC_Rn",CRn,"MC_Rn",CRn,"MC_Rn",CRn,"MC_Rn",CRn,"MC_Rn"},
		};
		
		// Column 4 is "sto" in rows 0 to 3 and "act" in row 4, the cell under "BB_18_Rn". The rest
		// of rows 3 and 4 is "zf5".
		string[,] backgrounds = new string[,]{
			{"act|spp","act|spp","act|spp","act|spp","sto","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","sto","act","act","act","act"},
			{"act","act","act","act","sto","act","act","act","act"},
			{"zf5","zf5","zf5","zf5","sto","zf5","zf5","zf5","zf5"},
			{"zf5","zf5","zf5","zf5","act","zf5","zf5","zf5","zf5"},
			{"pri","act","pri","act","pri","act","pri","act","pri"},
			{"act","pri","act","pri","act","pri","act","pri","act"},
			{"pri","act","pri","act","pri","act","pri","act","pri"},
			{"act","pri","act","pri","act","pri","act","pri","act"},
		};
		
		
		// No JellyVictoryCondition here; the goals are moves, score, bomb and the candy order
		// added below.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(10000,80000,125000);
		
		// The order is filled before it is registered, with one element asking for 5 of
		// CandyOrderType.MegaCandy.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 5));
		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName,true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName,true);
		// ChocolateBlockerBooster is enabled only in the three loaders here that build a
		// CandyOrderVictoryCondition: 300, 294 and 292.
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName,true);
		
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		GameLevelManagerScript.LevelSettings customCondition = new GameLevelManagerScript.LevelSettings();
		// The same candyOrderCondition variable that was registered above is also passed to
		// SetLevelSettings through this field.
		customCondition.CandyOrderCondition = candyOrderCondition;
		
		gameController.SetLevelSettings(9,9,5,specialCandies, backgrounds,customCondition);
	}
	
	/// <summary>
	/// Puts four special entries on the side columns: "PRn" at (3,0), "SVRn" at (4,8), "MCP" at
	/// (5,0) and "SHRn" at (6,8). Each sits on a "mar" background cell, and those cells alternate
	/// with "pri|dje" cells down columns 0 and 8.
	/// </summary>
	public void LoadLevel_291(){
		string[,] specialCandies = new string[,]{
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"PRn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,"SVRn"},
			{"MCP",CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,"SHRn"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		};
		
		// A ring of "jel" over rows 2 to 6 and columns 2 to 6 encloses a 3 by 3 block of "dje" and
		// "pri|dje" cells. Columns 1 and 7 mix "sto" and "act".
		string[,] backgrounds = new string[,]{
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","dje|spp"},
			{"act","sto","act","act","act","act","act","act","act"},
			{"pri|dje","act","jel","jel","jel","jel","jel","sto","act"},
			{"mar","sto","jel","dje","pri|dje","dje","jel","act","pri|dje"},
			{"pri|dje","act","jel","pri|dje","dje","pri|dje","jel","sto","mar"},
			{"mar","sto","jel","dje","pri|dje","dje","jel","act","pri|dje"},
			{"pri|dje","act","jel","jel","jel","jel","jel","sto","mar"},
			{"act","sto","act","act","act","act","act","act","pri|dje"},
			{"pri|dje","act","act","act","act","act","act","act","act"},
		};
		
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		VictoryConditionManager.SetStarsCondidion(50000,180000,250000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName,true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName,true);
		
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		GameLevelManagerScript.LevelSettings customCondition = new GameLevelManagerScript.LevelSettings();
		
		gameController.SetLevelSettings(9,9,7,specialCandies, backgrounds,customCondition);
	}
	
	/// <summary>
	/// The only loader here that uses CherryVictoryCondition, passed the two integers 2 and 1,
	/// together with 50 moves. The board holds one "Ch" at (0,6) and two "CW" entries at (1,4) and
	/// (1,8), and both "CW" cells sit on "mar" backgrounds.
	/// </summary>
	public void LoadLevel_295(){
		string[,] specialCandies = new string[,]{
			{CRn,CRn,CRn,CRn,CRn,CRn,"Ch",CRn,CRn},
			{CRn,CRn,CRn,CRn,"CW",CRn,CRn,CRn,"CW"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		};
		
		// Column 3 is "sto" in every row, and columns 0 to 2 are "sto" outside rows 2 to 5. Three
		// tac_ tokens (tac_0_6 to tac_0_8) sit in row 2, columns 0 to 2, and three tlp_ tokens
		// (tlp_6_0 to tlp_6_2) sit in row 8, columns 5 to 7.
		string[,] backgrounds = new string[,]{
			{"sto","sto","sto","sto","zef|spp","zef|spp","act|spp","zef|spp","zef|spp"},
			{"sto","sto","sto","sto","mar","zef","act","zef","mar"},
			{"pri|tac_0_6","pri|tac_0_7","pri|tac_0_8","sto","zef","zef","act","zef","zef"},
			{"pri","pri","pri","sto","act","act","act","act","act"},
			{"pri","pri","pri","sto","act","act","act","act","act"},
			{"act|dmt","act|dmt","act|dmt","sto","act","act","act","act","act"},
			{"sto","sto","sto","sto","act","act","act","act","act"},
			{"sto","sto","sto","sto","zf5","zf5","zf5","zf5","zf5"},
			{"sto","sto","sto","sto","sto","zf5|tlp_6_0","zf5|tlp_6_1","zf5|tlp_6_2","sto"},
		};
		
		
		
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2,1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		VictoryConditionManager.SetStarsCondidion(20000,65000,100000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName,true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName,true);
		
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		GameLevelManagerScript.LevelSettings customCondition = new GameLevelManagerScript.LevelSettings();
		
		gameController.SetLevelSettings(9,9,6,specialCandies, backgrounds,customCondition);
	}
	
	/// <summary>
	/// The only timed loader here. It registers TimeVictoryCondition(15) and a score condition but
	/// no moves condition, then disables Add5MovesBooster and enables Add5SecondBooster, the
	/// reverse of every other loader in this file.
	/// </summary>
	public void LoadLevel_298(){
		// The "Em" cells fill the upper corners in a stepped shape, so row 0 keeps CRn only at
		// columns 0, 4 and 8. "MCP" at (4,4) sits on the board's single "mar" background cell.
		string[,] specialCandies = new string[,]{
			{CRn,"Em","Em","Em",CRn,"Em","Em","Em",CRn},
			{"Em","Em","Em",CRn,CRn,CRn,"Em","Em","Em"},
			{"Em","Em",CRn,CRn,CRn,CRn,CRn,"Em","Em"},
			{"Em","Em",CRn,CRn,CRn,CRn,CRn,"Em","Em"},
			{"Em","Em",CRn,CRn,"MCP",CRn,CRn,"Em","Em"},
			{"Em",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Em"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		};
		
		// The "sto" cells cut the two top corners and the lower corners in a stepped shape. No
		// cell is both "sto" here and "Em" in specialCandies.
		string[,] backgrounds = new string[,]{
			{"sto","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","sto"},
			{"act|spp","act","act","act","act","act","act","act","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","mar","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"sto","act","act","act","act","act","act","act","sto"},
			{"sto","sto","act","act","act","act","act","sto","sto"},
			{"sto","sto","sto","act","act","act","sto","sto","sto"},
		};
		
		VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(15));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(11000));
		VictoryConditionManager.SetStarsCondidion(11000,150000,200000);
		
		
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName,false);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName,true);
		
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
		
		GameLevelManagerScript.LevelSettings customCondition = new GameLevelManagerScript.LevelSettings();
		
		gameController.SetLevelSettings(9,9,6,specialCandies, backgrounds,customCondition);
	}
	
	/// <summary>
	/// specialCandies is all CRn except "MCP" at the centre (4,4), whose background is "mar". The
	/// backgrounds grid is mirror-symmetric left to right and, apart from the "spp" codes in row 0,
	/// top to bottom.
	/// </summary>
	public void LoadLevel_302(){
		string[,] specialCandies = new string[,]{
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"MCP",CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		};
		
		// The "dje" border is broken by "sto" at the corners, at column 4 in rows 0 and 8, and at
		// row 4 in columns 0 and 8. That leaves eight runs of three cells each.
		string[,] backgrounds = new string[,]{
			{"sto","dje|spp","dje|spp","dje|spp","sto|spp","dje|spp","dje|spp","dje|spp","sto"},
			{"dje","act","sto","act","act","act","sto","act","dje"},
			{"dje","sto","sto","act","act","act","sto","sto","dje"},
			{"dje","act","act","act","act","act","act","act","dje"},
			{"sto","act","act","act","mar","act","act","act","sto"},
			{"dje","act","act","act","act","act","act","act","dje"},
			{"dje","sto","sto","act","act","act","sto","sto","dje"},
			{"dje","act","sto","act","act","act","sto","act","dje"},
			{"sto","dje","dje","dje","sto","dje","dje","dje","sto"},
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000));
		VictoryConditionManager.SetStarsCondidion(25000,110000,130000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName,true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName,true);
		
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		GameLevelManagerScript.LevelSettings customCondition = new GameLevelManagerScript.LevelSettings();
		
		gameController.SetLevelSettings(9,9,6,specialCandies, backgrounds,customCondition);
	}
	
	/// <summary>
	/// Almost every cell is "Co", with "Re" and "Bl" entries near the top centre. CRn appears only
	/// in the two 3 by 3 blocks at rows 6 to 8, columns 0 to 2 and 6 to 8, which are exactly the
	/// cells whose background is "sts|chs".
	/// </summary>
	public void LoadLevel_294(){
		string[,] specialCandies = new string[,]{
			{"Co","Co","Co","Re","Co","Re","Co","Co","Co"},
			{"Co","Co","Co","Re","Bl","Re","Co","Co","Co"},
			{"Co","Co","Co","Co","Re","Co","Co","Co","Co"},
			{"Co","Co","Co","Co","Co","Co","Co","Co","Co"},
			{"Co","Co","Co","Co","Co","Co","Co","Co","Co"},
			{"Co","Co","Co","Co","Co","Co","Co","Co","Co"},
			{CRn,CRn,CRn,"Co","Co","Co",CRn,CRn,CRn},
			{CRn,CRn,CRn,"Co","Co","Co",CRn,CRn,CRn},
			{CRn,CRn,CRn,"Co","Co","Co",CRn,CRn,CRn},
		};
		
		string[,] backgrounds = new string[,]{
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"sts|chs","sts|chs","sts|chs","act","act","act","sts|chs","sts|chs","sts|chs"},
			{"sts|chs","sts|chs","sts|chs","act","act","act","sts|chs","sts|chs","sts|chs"},
			{"sts|chs","sts|chs","sts|chs","act","act","act","sts|chs","sts|chs","sts|chs"},
		};
		
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(10000,75000,95000);
		
		// One order element asking for 140 of CandyOrderType.RedCandy, the largest order count in
		// this file; the other orders ask for 5, 20 and 6.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.RedCandy, 140));
		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName,true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName,true);
		
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName,true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		GameLevelManagerScript.LevelSettings customCondition = new GameLevelManagerScript.LevelSettings();
		// As in LoadLevel_300, the registered order condition is also stored on the settings
		// passed to SetLevelSettings.
		customCondition.CandyOrderCondition = candyOrderCondition;
		
		gameController.SetLevelSettings(9,9,6,specialCandies, backgrounds,customCondition);
	}
	
	/// <summary>
	/// Row 4 is all "sto" except column 4 ("zf3"), and columns 3 and 5 are "sto" in rows 0 to 3.
	/// This walls off an upper section, and column 4 above the wall runs "mar|spp" and then three
	/// "pri". The lone "SHRn" at (0,4) sits on that "mar" cell.
	/// </summary>
	public void LoadLevel_305(){
		string[,] specialCandies = new string[,]{
			{CRn,CRn,CRn,CRn,"SHRn",CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		};
		
		// Six tac_ tokens in row 0 (columns 0 to 2 and 6 to 8) are matched by six tlp_ tokens in
		// row 8 at the same columns, and each token ends in its own column index.
		string[,] backgrounds = new string[,]{
			{"zf2|dje|tac_0_0","zf2|dje|tac_0_1","zf2|dje|tac_0_2","sto","mar|spp","sto","zf2|dje|tac_0_6","zf2|dje|tac_0_7","zf2|dje|tac_0_8"},
			{"zf2|dje","zf2|dje","zf2|dje","sto","pri","sto","zf2|dje","zf2|dje","zf2|dje"},
			{"zf2|dje","zf2|dje","zf2|dje","sto","pri","sto","zf2|dje","zf2|dje","zf2|dje"},
			{"zf2|dje","zf2|dje","zf2|dje","sto","pri","sto","zf2|dje","zf2|dje","zf2|dje"},
			{"sto","sto","sto","sto","zf3","sto","sto","sto","sto"},
			{"act|spp","act|spp","act|spp","act|spp","act","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act|tlp_8_0","act|tlp_8_1","act|tlp_8_2","act","act","act","act|tlp_8_6","act|tlp_8_7","act|tlp_8_8"},
		};
		
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		VictoryConditionManager.SetStarsCondidion(50000,135000,150000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName,true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName,true);
		
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		GameLevelManagerScript.LevelSettings customCondition = new GameLevelManagerScript.LevelSettings();
		
		// The third argument is 5 here, as in LoadLevel_300; the other loaders pass 6 or 7.
		gameController.SetLevelSettings(9,9,5,specialCandies, backgrounds,customCondition);
	}
	
	/// <summary>
	/// Puts "MC_Rn" in column 4 on the five even rows and "act|can_b_0_100_15" on the same five
	/// background cells, with "sto" between them on the odd rows. The rest of the board is plain
	/// CRn over "act".
	/// </summary>
	public void LoadLevel_292(){
		string[,] specialCandies = new string[,]{
			{CRn,CRn,CRn,CRn,"MC_Rn",CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"MC_Rn",CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"MC_Rn",CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"MC_Rn",CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"MC_Rn",CRn,CRn,CRn,CRn},
		};
		
		string[,] backgrounds = new string[,]{
			{"act|spp","act|spp","act|spp","act|spp","act|can_b_0_100_15","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","sto","act","act","act","act"},
			{"act","act","act","act","act|can_b_0_100_15","act","act","act","act"},
			{"act","act","act","act","sto","act","act","act","act"},
			{"act","act","act","act","act|can_b_0_100_15","act","act","act","act"},
			{"act","act","act","act","sto","act","act","act","act"},
			{"act","act","act","act","act|can_b_0_100_15","act","act","act","act"},
			{"act","act","act","act","sto","act","act","act","act"},
			{"act","act","act","act","act|can_b_0_100_15","act","act","act","act"},
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(25000,160000,210000);
		
		// One condition carries two order elements, 20 of Striped and 6 of Packed. Both are added
		// before the condition is registered and stored in customCondition.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped,20));
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed,6));
		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName,true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName,true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName,true);
		
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		GameLevelManagerScript.LevelSettings customCondition = new GameLevelManagerScript.LevelSettings();
		customCondition.CandyOrderCondition = candyOrderCondition;
		
		gameController.SetLevelSettings(9,9,6,specialCandies, backgrounds,customCondition);
	}
	
}
