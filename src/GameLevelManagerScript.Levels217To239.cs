/*
 * Sets up individual puzzle levels on the partial GameLevelManagerScript, with one public
 * LoadLevel method per level, placed in the file out of numeric order. Each method builds a grid
 * of dish codes (once taken from GenArray instead) and a 9 by 9 grid of candy codes, where one
 * candy cell may stack several codes joined by "|". It then registers victory conditions and star
 * thresholds with VictoryConditionManager, switches boosters through BoosterManager, and last
 * passes both grids with a LevelSettings object to gameController.SetLevelSettings. No method
 * calls another. Apart from reading CRn and one call to GenArray, they touch only those three
 * members.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
//====++====Level 220====++====
	public void LoadLevel_220 ()
		{
		// Each row of the initializer is one value of the first index, so the top line written is
		// row 0; the entries not written as CRn are the only cells that differ. Each of the six
		// "T_Rn" cells sits where levelCandies holds "mar", and each "BB_26_Rn" cell sits where it
		// holds "act". Moving a special dish without its candy code breaks that pairing.
		string[,] levelDishes = new string[,]{
		
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,"BB_26_Rn",CRn,CRn,CRn,"BB_26_Rn",CRn,CRn},
		{CRn,"T_Rn",CRn,CRn,"BB_26_Rn",CRn,CRn,"T_Rn",CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{"T_Rn",CRn,"BB_26_Rn","T_Rn",CRn,"T_Rn","BB_26_Rn",CRn,"T_Rn"}
		};
		
	// C# allows the trailing comma after the last entry of row 0 and adds no element for it, so
	// that row still has nine cells like the others. Row 0 puts "zf2" on its four outer cells,
	// columns 0, 1, 7 and 8, together with "can_oc_0_100", and "spp" on the five middle ones.
	string[,] levelCandies = new string[,]{
		{"zf2|can_oc_0_100","zf2|act|can_oc_0_100","act|spp","act|spp","act|spp","act|spp","act|spp","zf2|can_oc_0_100","zf2|can_oc_0_100",},
		{"act","act","act","act","act","act","act","act","act"},
		{"zf2","zf2","act","act","act","act","act","zf2","zf2"},
		{"zf2","zf2","act","act","act","act","act","zf2","zf2"},
		{"zf2","zf2","zf2","zf2","act","zf2","zf2","zf2","zf2"},
		{"zf2","zf2","act","zf2","act","zf2","act","zf2","zf2"},
		{"zf2","mar","zf2","zf2","act","zf2","zf2","mar","zf2"},
		{"zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf2"},
		{"mar","zf2","act","mar","zf2","mar","act","zf2","mar"}
		};
		
		// This is the only level here with a TimeVictoryCondition and no MovesVictoryCondition.
		// The booster switches below match that: Add5MovesBooster is off and Add5SecondBooster is
		// on, the reverse of every other method here.
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));
		VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(80));
		// In every method the first star threshold equals the ScoresVictoryCondition value and the
		// three thresholds rise, here 35000, then 45000, then 55000. Keep that pairing when
		// changing either number.
		VictoryConditionManager.SetStarsCondidion(35000, 45000, 55000);
		// BombVictoryCondition appears only here and in LoadLevel_239, and those are the only two
		// methods that switch BombChillerBooster on.
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
		
		// The first two arguments, 9 and 9, equal the row and column counts of both grids. Every
		// method makes this call last, after its conditions and boosters are set. The third
		// argument varies by level, 6 here, and is passed through as written.
		gameController.SetLevelSettings(9,9,6,levelDishes,levelCandies,new LevelSettings());
		}
//====++====Level 230====++====
	public void LoadLevel_230 ()
		{
		// Only two cells differ from CRn, "MCP" at row 3, column 4 and "SVRn" at row 8, column 4,
		// and both sit where levelCandies holds "mar".
		string[,] levelDishes = new string[,]{
		
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,"MCP", CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,"SVRn",CRn,CRn,CRn,CRn}
		};
		
	// Row 0 keeps "sto" at columns 3 and 5 on each side of the single "can_oc_0_100" cell at
	// column 4. Rows 3 and 4 alternate "sto" with other codes in opposite phases. The trailing
	// comma in row 0 and the blank line before the closing brace add no cells.
	string[,] levelCandies = new string[,]{
		{"act|spp","act|spp","act|spp","sto","act|can_oc_0_100","sto","act|spp","act|spp","act|spp",},
		{"act","act","act","act","act","act","act","act","act"},
		{"act","act","act","act","act","act","act","act","act"},
		{"sto","act","sto","act","mar","act","sto","act","sto"},
		{"act","sto","act","sto","act","sto","act","sto","act"},
		{"act","act","act","act","act","act","act","act","act"},
		{"act","act","act","act","act","act","act","act","act"},
		{"act","act","act","act","act","act","act","act","act"},
		{"act","act","act","act","mar","act","act","act","act"}
		
		};
		
		// The moves limit, score goal and star thresholds are registered first, and the candy
		// order built next is added after them.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(20));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		VictoryConditionManager.SetStarsCondidion(10000, 20000, 30000);
		
		// The order holds two elements: 20 of the Striped type and 1 of MegaCandyAndStriped. The
		// same candyOrderCondition variable is both registered with VictoryConditionManager and
		// assigned to LevelSettings.CandyOrderCondition in the final call, after its elements are
		// added.
		var candyOrderCondition = new CandyOrderVictoryCondition();
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
							              CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped,20));
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
			                                      CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndStriped,1));
		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// Only the three levels with a candy order (230, 217 and 239) fill
		// LevelSettings.CandyOrderCondition. The others pass a LevelSettings with no initializer.
		gameController.SetLevelSettings(9,9,6,levelDishes,levelCandies, new LevelSettings(){CandyOrderCondition = candyOrderCondition});
		}
//====++====Level 218====++====
	public void LoadLevel_218 ()
		{
		// From row 1 down, columns 2, 4 and 6 are "Cc". Row 0 has a single "Ch" at column 2, above
		// the first of those columns.
		string[,] levelDishes = new string[,]{
		
		{CRn,CRn,"Ch",CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,"Cc",CRn,"Cc",CRn,"Cc",CRn,CRn},
		{CRn,CRn,"Cc",CRn,"Cc",CRn,"Cc",CRn,CRn},
		{CRn,CRn,"Cc",CRn,"Cc",CRn,"Cc",CRn,CRn},
		{CRn,CRn,"Cc",CRn,"Cc",CRn,"Cc",CRn,CRn},
		{CRn,CRn,"Cc",CRn,"Cc",CRn,"Cc",CRn,CRn},
		{CRn,CRn,"Cc",CRn,"Cc",CRn,"Cc",CRn,CRn},
		{CRn,CRn,"Cc",CRn,"Cc",CRn,"Cc",CRn,CRn},
		{CRn,CRn,"Cc",CRn,"Cc",CRn,"Cc",CRn,CRn}
		};
		
	// Row 0 puts "can_cd_0_20" on the three "Cc" columns, 2, 4 and 6, and "spp" on the rest. Every
	// cell of row 8 carries "dmt".
	string[,] levelCandies = new string[,]{
		{"act|spp","act|spp","act|can_cd_0_20","act|spp","act|can_cd_0_20","act|spp","act|can_cd_0_20","act|spp","act|spp",},
		{"act","act","act","act","act","act","act","act","act"},
		{"act","act","act","act","act","act","act","act","act"},
		{"act","act","act","act","act","act","act","act","act"},
		{"act","act","act","act","act","act","act","act","act"},
		{"act","act","act","act","act","act","act","act","act"},
		{"act","act","act","act","act","act","act","act","act"},
		{"act","act","act","act","act","act","act","act","act"},
		{"act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt","act|dmt"}
		
		};
		// The conditions are a cherry condition, a 25-move limit and a 30000 score goal. There is
		// no candy order, so an empty LevelSettings is passed below.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(3, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.SetStarsCondidion(30000, 55000, 80000);
		
		// Except in LoadLevel_220, every method switches on these same five boosters and switches
		// Add5SecondBooster off. LoadLevel_222 also switches on ChocolateBlockerBooster, and
		// LoadLevel_239 also switches on BombChillerBooster.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9,9,7,levelDishes,levelCandies, new LevelSettings());
		}
//====++====Level 221====++====
	public void LoadLevel_221 ()
		{
		// The only non-CRn cells are two "SVRn" dishes at the ends of row 7. Each sits at a cell
		// whose candy is "mar", with "sto" directly below in row 8.
		string[,] levelDishes = new string[,]{
		
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{"SVRn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"SVRn"},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};
		
	// Row 0 alternates "pri|spp" on the even columns with "act|can_ofc_3_1" on the odd ones.
	// Outside row 0 and the four corner cells of rows 7 and 8, every cell is "dje".
	string[,] levelCandies = new string[,]{
		{"pri|spp","act|can_ofc_3_1","pri|spp","act|can_ofc_3_1","pri|spp","act|can_ofc_3_1","pri|spp","act|can_ofc_3_1","pri|spp"},
		{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
		{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
		{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},		
		{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
		{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
		{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
		{"mar","dje","dje","dje","dje","dje","dje","dje","mar"},
		{"sto","dje","dje","dje","dje","dje","dje","dje","sto"}		
		};
		
		// The three levels that register JellyVictoryCondition (this one, 226 and 237) are exactly
		// the ones whose candy grids contain "dje" codes.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(140000));
		VictoryConditionManager.SetStarsCondidion(140000, 180000, 220000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);		
		gameController.SetLevelSettings(9,9,7,levelDishes,levelCandies, new LevelSettings());
		}
//====++====Level 217====++====
	public void LoadLevel_217 ()
		{
		// Only rows 6 to 8 differ from CRn. They have "Cc" on columns 0, 1, 7 and 8 and leave
		// columns 2 to 6 as CRn.
		string[,] levelDishes = new string[,]{
		
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{"Cc","Cc",CRn,CRn,CRn,CRn,CRn,"Cc","Cc"},
		{"Cc","Cc",CRn,CRn,CRn,CRn,CRn,"Cc","Cc"},
		{"Cc","Cc",CRn,CRn,CRn,CRn,CRn,"Cc","Cc"}
		};
		
	// In rows 0 and 8, the two numbers after "tac" and "tlp" equal that cell's own row and column;
	// for example, "tlp_8_7" sits at row 8, column 7. Row 6 puts "can_c_0_100" on the same four
	// columns as the "Cc" dishes. "sto" fills columns 2 and 6 from row 5 down and spreads outward
	// toward the edges in rows 3 to 5.
	string[,] levelCandies = new string[,]{
		{"act|tac_0_0","act|tac_0_1","sto","act|spp","act|spp","act|spp","sto","act|tac_0_7","act|tac_0_8",},
		{"act","act","act","act","act","act","act","act","act"},
		{"act","act","act","act","act","act","act","act","act"},
		{"sto","act","act","act","act","act","act","act","sto"},
		{"sto","sto","act","act","act","act","act","sto","sto"},
		{"sto","sto","sto","act","act","act","sto","sto","sto"},
		{"act|can_c_0_100","act|can_c_0_100","sto","act","act","act","sto","act|can_c_0_100","act|can_c_0_100"},
		{"act","act","sto","act","act","act","sto","act","act"},
		{"act|tlp_8_0","act|tlp_8_1","sto","act","act","act","sto","act|tlp_8_7","act|tlp_8_8"}		
		
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		VictoryConditionManager.SetStarsCondidion(10000, 60000, 80000);
		
		// This order has a single element, one MegaCandyAndPacked. As in LoadLevel_230, the
		// variable goes both to VictoryConditionManager and to LevelSettings.CandyOrderCondition
		// in the final call.
		var candyOrderCondition = new CandyOrderVictoryCondition();
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
			                                      CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndPacked,1));
		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);		
		gameController.SetLevelSettings(9,9,5,levelDishes,levelCandies, new LevelSettings(){CandyOrderCondition = candyOrderCondition});
		}
//====++====Level 223====++====
	public void LoadLevel_223 ()
		{
		// The "Ch" at row 0, column 4 shares its column with the only "dmt" cell in levelCandies,
		// at row 8, column 4. The two "SHRn" cells, at row 3, column 8 and row 6, column 0, each
		// sit where the candy is "mar".
		string[,] levelDishes = new string[,]{
		
		{CRn,CRn,CRn,CRn,"Ch",CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,"SHRn"},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{"SHRn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};
		
	// Columns 3 and 5 hold "sto" from row 0 to row 5 and "sts|chs" from row 6 to row 8, on each
	// side of column 4. The top cell of column 4 carries "can_d_0_10", while the other "act" cells
	// of row 0 carry "can_c_0_10".
	string[,] levelCandies = new string[,]{
		
		{"act|can_c_0_10","act|can_c_0_10","act|can_c_0_10","sto","act|can_d_0_10","sto","act|can_c_0_10","act|can_c_0_10","act|can_c_0_10"},
		{"act","act","act","sto","act","sto","act","act","act"},
		{"act","act","act","sto","act","sto","act","act","act"},
		{"act","act","act","sto","act","sto","act","act","mar"},
		{"act","act","act","sto","act","sto","act","act","act"},
		{"act","act","act","sto","act","sto","act","act","act"},
		{"mar","act","act","sts|chs","act","sts|chs","act","act","act"},
		{"act","act","act","sts|chs","act","sts|chs","act","act","act"},
		{"act","act","act","sts|chs","act|dmt","sts|chs","act","act","act"}		
		
		};
		// This uses the same cherry, moves and score pattern as LoadLevel_218, but with 35 moves
		// instead of 25 and higher second and third star thresholds.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(3, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.SetStarsCondidion(30000, 95000, 125000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);		
		gameController.SetLevelSettings(9,9,5,levelDishes,levelCandies, new LevelSettings());
		}
//====++====Level 226====++====
	public void LoadLevel_226 ()
		{
		// Unlike the other methods, this one does not write the dish grid out; GenArray returns
		// it. So nothing here ties dish codes to particular candy cells, and the final call still
		// declares the board as 9 by 9.
		string[,] levelDishes = GenArray();
				
	// From row 3 down, the even columns hold "sto" in row 3, "zf3|can_oc_0_100" in row 4 and "dje"
	// in rows 5 to 8. The odd columns hold "act" apart from "zf2" in row 4.
	string[,] levelCandies = new string[,]{
		
		{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
		{"act","act","act","act","act","act","act","act","act"},
		{"act","act","act","act","act","act","act","act","act"},
		{"sto","act","sto","act","sto","act","sto","act","sto"},
		{"zf3|can_oc_0_100","zf2","zf3|can_oc_0_100","zf2","zf3|can_oc_0_100","zf2","zf3|can_oc_0_100","zf2","zf3|can_oc_0_100"},
		{"dje","act","dje","act","dje","act","dje","act","dje"},
		{"dje","act","dje","act","dje","act","dje","act","dje"},
		{"dje","act","dje","act","dje","act","dje","act","dje"},
		{"dje","act","dje","act","dje","act","dje","act","dje"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		VictoryConditionManager.SetStarsCondidion(40000, 70000, 100000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);		
		gameController.SetLevelSettings(9,9,6,levelDishes,levelCandies, new LevelSettings());
		}
//====++====Level 222====++====
	public void LoadLevel_222 ()
		{
		// "Em" fills three cells at each top corner: columns 0, 1, 7 and 8 of row 0, and columns 0
		// and 8 of row 1.
		string[,] levelDishes = new string[,]{
		
		{"Em","Em",CRn,CRn,CRn,CRn,CRn,"Em","Em"},
		{"Em",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"Em"},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};
	
		// Row 0 carries "can_ofcd_2_20_1" on the four columns whose row 0 dishes are "Em", and
		// "sto" at columns 2 and 6. Below it, "zf3" and "zf2" fill most cells, the single
		// "sts|chs" sits at row 7, column 4, and every cell of row 8 is "zf3|dmt".
		string[,] levelCandies = new string[,]{
		{"act|can_ofcd_2_20_1","act|can_ofcd_2_20_1","sto","act|spp","act|spp","act|spp","sto","act|can_ofcd_2_20_1","act|can_ofcd_2_20_1"},
		
		{"act","zf3","zf3","act","act","act","zf3","zf3","act"},
		{"zf3","zf3","zf2","act","act","act","zf2","zf3","zf3"},
		{"zf3","zf2","zf2","act","act","act","zf2","zf2","zf3"},
		{"zf3","zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf3"},
		{"zf3","zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf3"},
		{"zf3","zf3","zf2","zf3","zf3","zf3","zf2","zf3","zf3"},
		{"zf3","zf3","zf3","zf3","sts|chs","zf3","zf3","zf3","zf3"},
		{"zf3|dmt","zf3|dmt","zf3|dmt","zf3|dmt","zf3|dmt","zf3|dmt","zf3|dmt","zf3|dmt","zf3|dmt"}		
		};
		
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(8, 8));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(55));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(80000));
		VictoryConditionManager.SetStarsCondidion(80000, 140000, 170000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		// This is the only method that switches ChocolateBlockerBooster on.
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);		
		gameController.SetLevelSettings(9,9,5,levelDishes,levelCandies, new LevelSettings());
		}
//====++====Level 237====++====
	public void LoadLevel_237 ()
		{
		// Rows 0 to 4 are entirely "Em", and rows 6 and 7 are entirely "MC_Rn". Rows 5 and 8
		// alternate, with "Em" on the even columns in both.
		string[,] levelDishes = new string[,]{
		
		{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
		{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
		{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
		{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
		{"Em","Em","Em","Em","Em","Em","Em","Em","Em"},
		{"Em",CRn,"Em",CRn,"Em",CRn,"Em",CRn,"Em"},
		{"MC_Rn","MC_Rn","MC_Rn","MC_Rn","MC_Rn","MC_Rn","MC_Rn","MC_Rn","MC_Rn"},
		{"MC_Rn","MC_Rn","MC_Rn","MC_Rn","MC_Rn","MC_Rn","MC_Rn","MC_Rn","MC_Rn"},
		{"Em","MC_Rn","Em","MC_Rn","Em","MC_Rn","Em","MC_Rn","Em"}
		};
		
	// Rows 0 to 4, whose dishes are all "Em", are the rows whose candies start with "dje". In row
	// 5, the odd columns, whose dishes are CRn, hold "sto".
	string[,] levelCandies = new string[,]{
		{"dje|act|spp","dje|act|spp","dje|act|spp","dje|act|spp","dje|act|spp","dje|act|spp","dje|act|spp","dje|act|spp","dje|act|spp"},
		{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
		{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
		{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
		{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
		{"act","sto","act","sto","act","sto","act","sto","act"},
		{"act","act","act","act","act","act","act","act","act"},
		{"act","act","act","act","act","act","act","act","act"},
		{"act","act","act","act","act","act","act","act","act"}	
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(100000));
		VictoryConditionManager.SetStarsCondidion(100000, 200000, 240000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);		
		gameController.SetLevelSettings(9,9,7,levelDishes,levelCandies, new LevelSettings());
		}
//====++====Level 239====++====
	public void LoadLevel_239 ()
		{
		// "MC_Rn" marks the four corners and a plus shape centred on row 4, column 4. The three
		// "BB_25_Rn" cells sit at both ends of row 4 and in the middle of row 8.
		string[,] levelDishes = new string[,]{
		
		{"MC_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"MC_Rn"},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,"MC_Rn",CRn,CRn,CRn,CRn},
		{"BB_25_Rn",CRn,CRn,"MC_Rn","MC_Rn","MC_Rn",CRn,CRn,"BB_25_Rn"},
		{CRn,CRn,CRn,CRn,"MC_Rn",CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
		{"MC_Rn",CRn,CRn,CRn,"BB_25_Rn",CRn,CRn,CRn,"MC_Rn"}
		};
		
	// Every "BB_25_Rn" dish position holds "pri" here, and every "MC_Rn" position holds a code
	// starting with "act", so the two grids must be edited together. Row 0 adds "zf2" in front of
	// "act|spp" only at columns 1 and 7.
	string[,] levelCandies = new string[,]{
		{"act|spp","zf2|act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","zf2|act|spp","act|spp"},
		{"zf2","zf2","act","act","act","act","act","zf2","zf2"},
		{"zf2","zf2","act","act","act","act","act","zf2","zf2"},
		{"zf2","zf2","act","act","act","act","act","zf2","zf2"},
		{"pri","zf2","act","act","act","act","act","zf2","pri"},
		{"zf2","zf2","zf2","act","act","act","zf2","zf2","zf2"},
		{"zf2","zf2","zf2","zf2","act","zf2","zf2","zf2","zf2"},
		{"zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf2","zf2"},
		{"act","zf2","zf2","zf2","pri","zf2","zf2","zf2","act"}
		
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));
		VictoryConditionManager.SetStarsCondidion(35000, 70000, 95000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		// The order asks for 5 of StripedAndStriped. As in the other two candy-order levels, the
		// same variable is registered here and passed again in LevelSettings below.
		var candyOrderCondition = new CandyOrderVictoryCondition();
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
			                                      CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndStriped,5));
		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9,9,6,levelDishes,levelCandies, new LevelSettings(){CandyOrderCondition = candyOrderCondition});
		}
}
