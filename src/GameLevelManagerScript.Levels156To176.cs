/*
 * Holds hand-written level setups for the game level manager. Each public LoadLevel_N method
 * follows the same steps. It fills one or two 9 by 9 string grids, registers the level's victory
 * conditions and star score thresholds with VictoryConditionManager, and sets individual boosters
 * on or off through BoosterManager. It then hands the grids and a LevelSettings object to
 * gameController.SetLevelSettings as its last call. No method assigns a field of this class, and
 * in every level the lowest star threshold equals the score given to its ScoresVictoryCondition.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {

	/// <summary>
	/// Sets up a jelly level with a move limit and a score target. It passes null as the fourth
	/// SetLevelSettings argument, where other levels pass a second grid, and it uses a
	/// LevelSettings created with its defaults.
	/// </summary>
	public void LoadLevel_167()
	{
		// Rows are the first array dimension, so the first listed row is index 0 and each inner
		// brace lists its nine columns left to right. The trailing comma inside each brace is
		// allowed in a C# array initializer and adds no cell. Every row of this grid mirrors
		// itself around column 4.
		string[,] candyColorsMap = new string[,] {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act", }, 
			{ "sto", "pri", "pri", "pri", "act", "pri", "pri", "pri", "sto", }, 
			{ "dje", "dje", "dje", "pri", "act", "pri", "dje", "dje", "dje", }, 
			{ "sts|chs", "dje", "dje", "pri", "act", "pri", "dje", "dje", "sts|chs", }, 
			{ "dje", "dje", "dje", "pri", "pri", "pri", "dje", "dje", "dje", }, 
			{ "sto", "pri", "pri", "dje", "dje", "dje", "pri", "pri", "sto", }, 
			{ "act", "act", "pri", "dje", "dje", "dje", "pri", "act", "act", }, 
			{ "act", "act", "sto", "dje", "sts|chs", "dje", "sto", "act", "act", }, 
		};
		// Conditions are only added here, never removed. This level stacks a jelly goal, a 45-move
		// limit and a 55000 score requirement.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(55000));
		// Three ascending star thresholds. The first repeats the 55000 given to
		// ScoresVictoryCondition, so editing only one of the two values makes the passing score
		// and the first star disagree.
		VictoryConditionManager.SetStarsCondidion(55000, 85000, 110000);
		// Every booster this level uses gets an explicit state, including false for
		// Add5SecondBooster. Its state therefore does not depend on whatever was set before this
		// method ran.
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		// The first two arguments match the 9 by 9 grid above. The third is 7 here and 6 in
		// several other levels of this file. This call comes after every condition and booster
		// state has been set.
		gameController.SetLevelSettings(9, 9, 7, null, candyColorsMap, new LevelSettings());
	}

	/// <summary>
	/// Adds a candy order to a moves-and-score level. The same order object is both registered with
	/// VictoryConditionManager and stored on the LevelSettings passed to SetLevelSettings.
	/// </summary>
	public void LoadLevel_164(){
		// In rows 3 and 5, the numbers in the tlp_ and tac_ tags equal the cell's own row and
		// column. For example, the cell at row 3, column 7 holds act|tlp_3_7, and the cell at row
		// 5, column 0 holds act|tac_5_0. This holds for all eight tagged cells, which sit at
		// columns 0, 1, 7 and 8.
		string[,] candyColorsMap = new string[,] {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "sto", "act|spp", "act|spp", "act|spp", "act|spp", }, 
			{ "act", "act", "act", "act", "sto", "act", "act", "act", "act", }, 
			{ "act", "act", "act", "act", "sts|chs", "act", "act", "act", "act", }, 
			{ "act|tlp_3_0", "act|tlp_3_1", "act", "act", "act", "act", "act", "act|tlp_3_7", "act|tlp_3_8", }, 
			{ "sto", "sto", "sts|chs", "act", "sto", "act", "sts|chs", "sto", "sto", }, 
			{ "act|tac_5_0", "act|tac_5_1", "act", "act", "act", "act", "act", "act|tac_5_7", "act|tac_5_8", }, 
			{ "act", "act", "act", "act", "sts|chs", "act", "act", "act", "act", }, 
			{ "act", "act", "act", "act", "sto", "act", "act", "act", "act", }, 
			{ "act", "act", "act", "act", "sto", "act", "act", "act", "act", }, 
		};
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		// The first threshold equals the 20000 required score. The gap to the second threshold,
		// 40000, is the widest relative jump among these levels.
		VictoryConditionManager.SetStarsCondidion(20000, 60000, 80000);
		// Each CandyOrderElement pairs an order type with a count. This order needs 10 of the
		// Striped type and 3 of the Packed type, five elements in all... 13 items counted over the
		// two elements.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
			CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 10));
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
			CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed, 3));
		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		// Unlike levels that use the default settings, this one fills CandyOrderCondition so the
		// order travels with the settings into SetLevelSettings.
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.CandyOrderCondition = candyOrderCondition;
		gameController.SetLevelSettings(9, 9, 6, null, candyColorsMap, levelSettings);
	}
	
	/// <summary>
	/// Uses both grids. activeCandyMap goes in the fourth SetLevelSettings argument and the tag
	/// grid in the fifth, in that order.
	/// </summary>
	public void LoadLevel_156(){
		// Cells default to CRn. Fourteen cells in rows 5 to 8 hold Co: 3 in row 5, 4 in row 6, 2
		// in row 7 and 5 in row 8. Together they outline a shape in the lower half.
		string[,] activeCandyMap = new string[,] {
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,"Co","Co","Co",CRn,CRn,CRn,}, 
			{ CRn,CRn,"Co","Co",CRn,"Co","Co",CRn,CRn,}, 
			{ CRn,CRn,"Co",CRn,CRn,CRn,"Co",CRn,CRn,}, 
			{ CRn,CRn,"Co","Co","Co","Co","Co",CRn,CRn,}, 
		};
		// A band of zef cells wraps a block of dje cells in rows 4 to 8. The top corners are sto,
		// and sts|chs sits only in the two bottom corners.
		string[,] candyColorsMap = new string[,] {
			{ "sto", "sto", "sto", "act|spp", "act|spp", "act|spp", "sto", "sto", "sto", }, 
			{ "sto", "sto", "act", "act", "act", "act", "act", "sto", "sto", }, 
			{ "sto", "act", "act", "act", "act", "act", "act", "act", "sto", }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act", }, 
			{ "act", "act", "zef", "zef", "zef", "zef", "zef", "act", "act", }, 
			{ "act", "zef", "zef", "dje", "dje", "dje", "zef", "zef", "act", }, 
			{ "act", "zef", "dje", "dje", "dje", "dje", "dje", "zef", "act", }, 
			{ "act", "zef", "dje", "dje", "dje", "dje", "dje", "zef", "act", }, 
			{ "sts|chs", "zef", "dje", "dje", "dje", "dje", "dje", "zef", "sts|chs", }, 
		};
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(45000));
		// The first threshold again equals the required score of 45000. The stars then rise in
		// steps of 55000 and 50000.
		VictoryConditionManager.SetStarsCondidion(45000, 100000, 150000);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings(9, 9, 6, activeCandyMap, candyColorsMap, new LevelSettings());
	}
	
	/// <summary>
	/// Replaces the jelly goal with a CherryVictoryCondition. That condition is kept in a local
	/// variable only to pass it to AddVictoryCondition; nothing else here reads it.
	/// </summary>
	public void LoadLevel_162(){
		// Every cell is CRn except row 0, column 6, which holds Ch.
		string[,] activeCandyMap = new string[,] {
			{ CRn,CRn,CRn,CRn,CRn,CRn,"Ch",CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
		};
		// In the top row, sto sits at columns 0, 4 and 8. In the bottom row, sts|chs sits at the
		// same three columns, with act|dmt in the six cells between them.
		string[,] candyColorsMap = new string[,] {
			{ "sto", "act|spp", "act|spp", "act|spp", "sto", "act|spp", "act|spp", "act|spp", "sto", }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act", }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act", }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act", }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act", }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act", }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act", }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act", }, 
			{ "sts|chs", "act|dmt", "act|dmt", "act|dmt", "sts|chs", "act|dmt", "act|dmt", "act|dmt", "sts|chs", }, 
		};
		// The two constructor arguments are passed through as written; this method does not
		// otherwise use them.
		CherryVictoryCondition condition = new CherryVictoryCondition(6, 2);
		VictoryConditionManager.AddVictoryCondition(condition);
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
		VictoryConditionManager.SetStarsCondidion(60000, 90000, 120000);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings(9, 9, 7, activeCandyMap, candyColorsMap, new LevelSettings());
	}

	/// <summary>
	/// The level with the most parts in this file: a move limit, a score, a bomb condition and a
	/// three-element candy order. Its LevelSettings both produces bombs and carries the order.
	/// </summary>
	public void LoadLevel_169(){
		// Row 0, column 4 holds BB_7_Rn. Its 7 is the same value given to bombTimerInitialValue
		// below, and level 165 pairs BB_13_Rn with 13 the same way. Row 7 is Co across all nine
		// columns, and most other cells below row 1 are Em.
		string[,] activeCandyMap = new string[,] {
			{ CRn,CRn,CRn,CRn,"BB_7_Rn",CRn,CRn,CRn,CRn,}, 
			{ CRn,"Em",CRn,"Em",CRn,"Em",CRn,"Em",CRn,}, 
			{ "Em","Em","Em","Em","Em","Em","Em","Em","Em",}, 
			{ "Em","Em","Em","Em","Em","Em","Em","Em","Em",}, 
			{ "Em","Em","Em","Em","Co","Em","Em","Em","Em",}, 
			{ "Em","Em","Co","Em","Co","Em","Co","Em","Em",}, 
			{ "Em","Em","Co","Em","Co","Em","Co","Em","Em",}, 
			{ "Co","Co","Co","Co","Co","Co","Co","Co","Co",}, 
			{ "Em","Co","Em","Em","Em","Em","Em","Co","Em",}, 
		};
		// sts|chs occupies the four corners. sto lines the outer columns of rows 2 to 6, the
		// middle of the bottom row, and columns 2 and 6 of the top row.
		string[,] candyColorsMap = new string[,] {
			{ "sts|chs", "act|spp", "sto", "act|spp", "act|spp", "act|spp", "sto", "act|spp", "sts|chs", }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act", }, 
			{ "sto", "act", "act", "act", "act", "act", "act", "act", "sto", }, 
			{ "sto", "act", "act", "act", "act", "act", "act", "act", "sto", }, 
			{ "sto", "act", "act", "act", "act", "act", "act", "act", "sto", }, 
			{ "sto", "act", "act", "act", "act", "act", "act", "act", "sto", }, 
			{ "sto", "act", "act", "act", "act", "act", "act", "act", "sto", }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act", }, 
			{ "sts|chs", "act", "sto", "sto", "sto", "sto", "sto", "act", "sts|chs", }, 
		};
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(60));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		// A bomb condition is added only in this level and 165. In both levels the settings below
		// also set produceBombCandies.
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(50000, 80000, 120000);
		// The three elements add up to 70 + 24 + 49 = 143 candies to collect.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
			CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.BlueCandy, 70));
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
			CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.GreenCandy, 24));
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
			CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.YellowCandy, 49));
		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);
		// At most 2 bomb candies may be on the field, each starting its timer at 7, with
		// turnsToProduceBomb set to 5. This is the only level here that sets turnsToProduceBomb;
		// level 165 leaves it at the LevelSettings default.
		LevelSettings settings = new LevelSettings();
		settings.produceBombCandies = true;
		settings.maxCountOfBombCandiesInTheField = 2;
		settings.bombTimerInitialValue = 7;
		// The order is stored on the same settings object that holds the bomb fields, so a single
		// LevelSettings carries both.
		settings.CandyOrderCondition = candyOrderCondition;
		settings.turnsToProduceBomb = 5;
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		// BombChillerBooster is switched on only in the two levels that enable produceBombCandies,
		// this one and 165. No other level in the file calls it.
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings(9, 9, 7, activeCandyMap, candyColorsMap, settings);
	}
	
	/// <summary>
	/// The only time-limited level in this file. TimeVictoryCondition with 120f takes the place of
	/// a move limit, and the booster pair is flipped: Add5SecondBooster is on and Add5MovesBooster
	/// is off.
	/// </summary>
	public void LoadLevel_170(){
		// sts|chs cells sit on rows 1, 3, 5 and 7 at columns 1, 3, 5 and 7. That is a 4 by 4
		// lattice of 16 cells, and all other cells are act.
		string[,] candyColorsMap = new string[,] {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", }, 
			{ "act", "sts|chs", "act", "sts|chs", "act", "sts|chs", "act", "sts|chs", "act", }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act", }, 
			{ "act", "sts|chs", "act", "sts|chs", "act", "sts|chs", "act", "sts|chs", "act", }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act", }, 
			{ "act", "sts|chs", "act", "sts|chs", "act", "sts|chs", "act", "sts|chs", "act", }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act", }, 
			{ "act", "sts|chs", "act", "sts|chs", "act", "sts|chs", "act", "sts|chs", "act", }, 
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act", }, 
		};
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(15000));
		VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(120f));
		// Lowest thresholds in the file alongside 159 and 176: 15000 to pass, then steps of 10000.
		VictoryConditionManager.SetStarsCondidion(15000, 25000, 35000);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
		gameController.SetLevelSettings(9, 9, 6, null, candyColorsMap, new LevelSettings());
	}
	
	/// <summary>
	/// A jelly level with no first grid, passing null in the fourth argument as level 167 does.
	/// </summary>
	public void LoadLevel_158(){
		// jel never appears alone; it is always joined with zef. The central columns 3 to 5 hold
		// dje throughout, and sts|chs sits in the outer columns of rows 1 and 6.
		string[,] candyColorsMap = new string[,] {
			{ "sto", "sto", "zef|jel|spp", "dje|spp", "dje|spp", "dje|spp", "zef|jel|spp", "sto", "sto", }, 
			{ "sts|chs", "zef|jel", "zef|jel", "dje", "dje", "dje", "zef|jel", "zef|jel", "sts|chs", }, 
			{ "zef|jel", "zef|jel", "zef|jel", "dje", "dje", "dje", "zef|jel", "zef|jel", "zef|jel", }, 
			{ "zef|jel", "zef|jel", "dje", "dje", "dje", "dje", "dje", "zef|jel", "zef|jel", }, 
			{ "zef|jel", "zef|jel", "dje", "dje", "dje", "dje", "dje", "zef|jel", "zef|jel", }, 
			{ "zef|jel", "zef|jel", "dje", "dje", "dje", "dje", "dje", "zef|jel", "zef|jel", }, 
			{ "sts|chs", "zef|jel", "zef|jel", "dje", "dje", "dje", "zef|jel", "zef|jel", "sts|chs", }, 
			{ "sto", "sto", "zef|jel", "dje", "dje", "dje", "zef|jel", "sto", "sto", }, 
			{ "sto", "sto", "zef|dje", "dje", "dje", "dje", "zef|jel", "sto", "sto", }, 
		};
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(80000));
		// At 190000, the top star threshold is the highest in this file.
		VictoryConditionManager.SetStarsCondidion(80000, 140000, 190000);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings(9, 9, 7, null, candyColorsMap, new LevelSettings());
	}
	
	/// <summary>
	/// A jelly level with bombs. Six bomb cells start on the board, each timer starts at 13, and at
	/// most 2 bombs may exist at once. Unlike level 169, this level sets neither turnsToProduceBomb
	/// nor CandyOrderCondition on its settings.
	/// </summary>
	public void LoadLevel_165(){
		// BB_13_Rn cells sit at (1,5), (2,6), (3,7) and (5,1), (6,2), (7,3), with row first. Each
		// is four steps off the main diagonal, so they run parallel to the zf3|dje diagonal in the
		// tag grid.
		string[,] activeCandyMap = new string[,] {
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,"BB_13_Rn",CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,"BB_13_Rn",CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,"BB_13_Rn",CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,"BB_13_Rn",CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,"BB_13_Rn",CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,"BB_13_Rn",CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
		};
		// zf3|dje fills the main diagonal from (0,0) to (8,8), and pri cells line both sides of
		// it. The first row has no trailing comma, which C# accepts the same as the other rows.
		string[,] candyColorsMap = new string[,] {
			{ "zf3|dje|spp", "pri|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sts|chs" }, 
			{ "pri", "zf3|dje", "pri", "act", "act", "act", "act", "act", "act", }, 
			{ "act", "pri", "zf3|dje", "pri", "act", "act", "act", "act", "act", }, 
			{ "act", "act", "pri", "zf3|dje", "pri", "act", "act", "act", "act", }, 
			{ "act", "act", "act", "pri", "zf3|dje", "pri", "act", "act", "act", }, 
			{ "act", "act", "act", "act", "pri", "zf3|dje", "pri", "act", "act", }, 
			{ "act", "act", "act", "act", "act", "pri", "zf3|dje", "pri", "act", }, 
			{ "act", "act", "act", "act", "act", "act", "pri", "zf3|dje", "pri", }, 
			{ "sts|chs", "act", "act", "act", "act", "act", "act", "pri", "zf3|dje", }, 
		};
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(50000, 105000, 165000);
		LevelSettings settings = new LevelSettings();
		settings.produceBombCandies = true;
		settings.maxCountOfBombCandiesInTheField = 2;
		// This value matches the 13 inside every BB_13_Rn cell above.
		settings.bombTimerInitialValue = 13;
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings(9, 9, 6, activeCandyMap, candyColorsMap, settings);
	}
	
	/// <summary>
	/// A candy order of three combination types, one of each, with a default move limit of 45.
	/// </summary>
	public void LoadLevel_159(){
		// Rows 1 to 8 are identical. Row 0 differs only by adding spp to the columns inside the
		// outer pair. sts|chs fills both outer columns, and zf2 sits one column in from each edge.
		string[,] candyColorsMap = new string[,] {
			{ "sts|chs", "zf2|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "zf2|spp", "sts|chs", }, 
			{ "sts|chs", "zf2", "act", "act", "act", "act", "act", "zf2", "sts|chs", }, 
			{ "sts|chs", "zf2", "act", "act", "act", "act", "act", "zf2", "sts|chs", }, 
			{ "sts|chs", "zf2", "act", "act", "act", "act", "act", "zf2", "sts|chs", }, 
			{ "sts|chs", "zf2", "act", "act", "act", "act", "act", "zf2", "sts|chs", }, 
			{ "sts|chs", "zf2", "act", "act", "act", "act", "act", "zf2", "sts|chs", }, 
			{ "sts|chs", "zf2", "act", "act", "act", "act", "act", "zf2", "sts|chs", }, 
			{ "sts|chs", "zf2", "act", "act", "act", "act", "act", "zf2", "sts|chs", }, 
			{ "sts|chs", "zf2", "act", "act", "act", "act", "act", "zf2", "sts|chs", }, 
		};
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(15000));
		VictoryConditionManager.SetStarsCondidion(15000, 25000, 40000);
		// Each element asks for a count of 1, so the order is complete after three specific
		// combinations, one of each listed type.
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
			CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndStriped, 1));
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
			CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndPacked, 1));
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
			CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndStriped, 1));
		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.CandyOrderCondition = candyOrderCondition;
		gameController.SetLevelSettings(9, 9, 7, null, candyColorsMap, levelSettings);
	}
	
	/// <summary>
	/// Asks for 10 Striped candies. Its first grid is named jellyMap but goes in the same
	/// fourth-argument slot that other levels fill with activeCandyMap.
	/// </summary>
	public void LoadLevel_176(){
		// Nine CRn cells in rows 0 to 3 form a symmetric shape around column 4: 1 in row 0, 3 in
		// row 1, 3 in row 2 and 2 in row 3. Every other cell is Em.
		string[,] jellyMap = new string[,] {
			{ "Em","Em","Em","Em",CRn,"Em","Em","Em","Em",}, 
			{ "Em","Em","Em",CRn,CRn,CRn,"Em","Em","Em",}, 
			{ "Em","Em",CRn,"Em",CRn,"Em",CRn,"Em","Em",}, 
			{ "Em",CRn,"Em","Em","Em","Em","Em",CRn,"Em",}, 
			{ "Em","Em","Em","Em","Em","Em","Em","Em","Em",}, 
			{ "Em","Em","Em","Em","Em","Em","Em","Em","Em",}, 
			{ "Em","Em","Em","Em","Em","Em","Em","Em","Em",}, 
			{ "Em","Em","Em","Em","Em","Em","Em","Em","Em",}, 
			{ "Em","Em","Em","Em","Em","Em","Em","Em","Em",}, 
		};
		// sto fills the upper corners and zf4 the lower corners, leaving act cells in a diamond
		// through the centre. spp is added along the diamond's upper edges, from (0,4) down to the
		// zf4|spp cells at (4,0) and (4,8).
		string[,] candyColorsMap = new string[,] {
			{ "sto", "sto", "sto", "sto", "act|spp", "sto", "sto", "sto", "sto", }, 
			{ "sto", "sto", "sto", "act|spp", "act", "act|spp", "sto", "sto", "sto", }, 
			{ "sto", "sto", "act|spp", "act", "act", "act", "act|spp", "sto", "sto", }, 
			{ "sto", "act|spp", "act", "act", "act", "act", "act", "act|spp", "sto", }, 
			{ "zf4|spp", "act", "act", "act", "zf4", "act", "act", "act", "zf4|spp", }, 
			{ "zf4", "zf4", "act", "act", "act", "act", "act", "zf4", "zf4", }, 
			{ "zf4", "zf4", "zf4", "act", "act", "act", "zf4", "zf4", "zf4", }, 
			{ "zf4", "zf4", "zf4", "zf4", "act", "zf4", "zf4", "zf4", "zf4", }, 
			{ "zf4", "zf4", "zf4", "zf4", "act", "zf4", "zf4", "zf4", "zf4", }, 
		};
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(15000));
		VictoryConditionManager.SetStarsCondidion(15000, 65000, 80000);
		CandyOrderVictoryCondition candyOrderCondition = new CandyOrderVictoryCondition();
		candyOrderCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(
			CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 10));
		VictoryConditionManager.AddVictoryCondition(candyOrderCondition);
		// This is the only level in the file that makes no ChocolateBlockerBooster call. That
		// booster keeps whatever state BoosterManager already holds.
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.CandyOrderCondition = candyOrderCondition;
		gameController.SetLevelSettings(9, 9, 6, jellyMap, candyColorsMap, levelSettings);
	}
	
	/// <summary>
	/// A jelly level with coil production: produceCoilCandies is set to true, with at most 2 coil
	/// candies on the field. Like level 176, its first grid is named jellyMap and passed as the
	/// fourth argument.
	/// </summary>
	public void LoadLevel_161(){
		// Cc sits at (3,1), (3,7), (4,2) and (4,6), and Co at (5,1), (5,7), (7,1) and (7,7). The
		// rest is CRn, and the grid mirrors around column 4.
		string[,] jellyMap = new string[,] {
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,"Cc",CRn,CRn,CRn,CRn,CRn,"Cc",CRn,}, 
			{ CRn,CRn,"Cc",CRn,CRn,CRn,"Cc",CRn,CRn,}, 
			{ CRn,"Co",CRn,CRn,CRn,CRn,CRn,"Co",CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
			{ CRn,"Co",CRn,CRn,CRn,CRn,CRn,"Co",CRn,}, 
			{ CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,}, 
		};
		// dje fills the interior. sts|chs sits on the outer columns of rows 3, 5 and 7, and
		// pri|dje appears at columns 2 and 6 of rows 5 and 7.
		string[,] candyColorsMap = new string[,] {
			{ "sto", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "sto", }, 
			{ "sto", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "sto", }, 
			{ "sto", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "sto", }, 
			{ "sts|chs", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "sts|chs", }, 
			{ "sto", "sto", "dje", "dje", "dje", "dje", "dje", "sto", "sto", }, 
			{ "sts|chs", "dje", "pri|dje", "dje", "dje", "dje", "pri|dje", "dje", "sts|chs", }, 
			{ "sto", "sto", "dje", "dje", "dje", "dje", "dje", "sto", "sto", }, 
			{ "sts|chs", "dje", "pri|dje", "dje", "dje", "dje", "pri|dje", "dje", "sts|chs", }, 
			{ "sto", "sto", "sto", "dje", "dje", "dje", "sto", "sto", "sto", }, 
		};
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		// At 110000, the required score is the highest of any level in this file. The first star
		// threshold below repeats it.
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(110000));
		VictoryConditionManager.SetStarsCondidion(110000, 220000, 260000);
		LevelSettings settings = new LevelSettings();
		settings.produceCoilCandies = true;
		settings.maxCountOfCoilCandiesInTheField = 2;
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings(9, 9, 6, jellyMap, candyColorsMap, settings);
	}
}
