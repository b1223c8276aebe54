using UnityEngine;

/*
  This class shall be responsible for constant description of every game level. Specified new level can be loaded
by calling LoadLevel_n() where n - level number.
  Level constant:
    - level grid size 
    - pattern of candy
    - random color of used candy
    - behaviour of candy: bomb, regular, striped, wrapped etc
    - behaviour of tile: delay to throw, inf of bombs
    - overlays: sticky, jelly, dirt
 */

public partial class GameLevelManagerScript : MonoBehaviour {
	
	/// <summary>
	/// This level combines four goals: jelly, 45 moves, a score of 100000 and bombs.
	/// </summary>
	public void LoadLevel_401() {
		// In each level the candy matrix and the field matrix are read cell by cell at the same
		// row and column. An "MCP" cell here sits over the field cell at the same position, so
		// both matrices must keep the same shape.
		string[,] CandyRandomizeMatrix = {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, "BB_9_Rn", CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, "MCP", CRn, CRn, CRn, CRn}
		};
		// Every row must have as many cells as the column count passed to SetLevelSettings. The
		// first row carries "spp" on most of its cells.
		string[,] FieldMatrix = {
			{ "act|spp", "can_ofcac_6_3|act|spp", "can_ofbac_6_1_9|act|spp", "act|spp", "act|spp", "act|spp", "can_ofbac_6_1_9|act|spp", "can_ofcac_6_3|act|spp", "act|spp"},
			{ "act", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "act"},
			{ "act", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "act"},
			{ "act", "dje", "dje", "pri|dje", "pri|dje", "pri|dje", "dje", "dje", "act"},
			{ "act", "dje", "dje", "pri|dje", "dje", "pri|dje", "dje", "dje", "act"},
			{ "act", "dje", "dje", "pri|dje", "pri|dje", "pri|dje", "dje", "dje", "act"},
			{ "act", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "act"},
			{ "dje", "dje", "dje", "zf4", "zf4", "zf4", "dje", "dje", "dje"},
			{ "sts|chs", "dje", "dje", "zf4", "mar", "zf4", "dje", "dje", "sts|chs"},
		};

//		* - for this condition jellyManager.jellyAvailable should be true. It means that level has to have some kind of jelly or marmalad
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
//		** - this line add victory condition to finish level when number of moves are equal to n
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		
//		* - this line add victory condition to finish level when scores are equal to n
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(100000));

		
		// This level has a bomb goal, and it pairs with the BB_9_Rn entry in the candy matrix and
		// with BombChillerBooster being enabled below.
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
//		* - this line set conditions to gain 1, 2 or 3 stars for winning
		VictoryConditionManager.SetStarsCondidion(100000, 250000, 300000);

//		* - setting of boosters availability. True - it is allow to use booster, false - not	
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		// Boosters that are not named in a level keep whatever state BoosterManager already holds.
		// Each level therefore sets every booster it cares about explicitly.
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		// This level sets BombChillerBooster because it has a bomb goal. Levels without one leave
		// it unset.
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		
		// Add5SecondBooster is switched off in every move-limited level here and switched on only
		// in the timed level 399.
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
//		* - call setter of level creator
		gameController.SetLevelSettings(9, 9, 7, CandyRandomizeMatrix, FieldMatrix, new LevelSettings());
	}
	
	/// <summary>
	/// This level combines three goals: 45 moves, a score of 20000 and a candy order.
	/// </summary>
	public void LoadLevel_408() {
		// Row 0 is randomised and rows 1 to 8 are hand-placed. The "Em" and "MCP" positions must
		// line up with the "mar" cells in the field matrix below.
		string[,] CandyRandomizeMatrix = {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
			{ "Em", "Em", "Em", "SVRn", "Co", "SHRn", "Em", "Em", "Em"},
			{ "Em", "Em", "HC_Rn", "PRn", "Co", "PRn", "HC_Rn", "Em", "Em"},
			{ "Em", "Em", "Co", "Em", "Em", "Em", "Co", "Em", "Em"},
			{ "Em", "Em", "Cc", "Cc", "Cc", "Cc", "Cc", "Em", "Em"},
			{ "Cc", "Cc", "Cc", "MC_Rn", "MC_Rn", "MC_Rn", "Cc", "Cc", "Cc"},
			{ "Em", "Em", "MCP", "MCP", "MCP", "MCP", "MCP", "Em", "Em"},
			{ "MCP", "MCP", "MCP", "MCP", "MCP", "MCP", "MCP", "MCP", "MCP"}
		};
		// The "mar" cells here sit under the "MCP" and "MC_Rn" cells of the candy matrix at the
		// same positions.
		string[,] FieldMatrix = {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "act", "act", "act", "mar", "act", "mar", "act", "act", "act"},
			{ "act", "act", "mar", "mar", "act", "mar", "mar", "act", "act"},
			{ "act", "act", "act", "act", "sts|chs", "act", "act", "act", "act"},
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "act", "act", "mar", "mar", "mar", "mar", "mar", "act", "act"},
			{ "mar", "mar", "mar", "mar", "mar", "mar", "mar", "mar", "mar"}
		};

		
//		** - this line add victory condition to finish level when number of moves are equal to n
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		
//		* - this line add victory condition to finish level when scores are equal to n
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));

		
//		* - this line set conditions to gain 1, 2 or 3 stars for winning
		VictoryConditionManager.SetStarsCondidion(20000, 300000, 400000);
		
		// The order asks for 18 MegaCandy. It is registered as a victory condition below and is
		// also passed in LevelSettings, so both steps must stay.
		CandyOrderVictoryCondition cond = new CandyOrderVictoryCondition();
		cond.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 18));
		
		VictoryConditionManager.AddVictoryCondition(cond);
		
//		* - setting of boosters availability. True - it is allow to use booster, false - not	
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		// The booster list matches the other order levels: moves and chocolate-blocker boosters
		// on, the seconds booster off.
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// ChocolateBlockerBooster is enabled only in the levels that have a candy order: 408, 410,
		// 403 and 405.
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
//		* - call setter of level creator
		LevelSettings settings = new LevelSettings();
		// The same CandyOrderVictoryCondition instance is given both to VictoryConditionManager
		// and to LevelSettings. Building a second instance for either place would give the victory
		// check and the level settings separate objects.
		settings.CandyOrderCondition = cond;
		
		// The colour count is 7 here. Other levels in this file use 6.
		gameController.SetLevelSettings(9, 9, 7, CandyRandomizeMatrix, FieldMatrix, settings);
		
	}

	
	/// <summary>
	/// This level combines three goals: jelly, 40 moves and a score of 100000.
	/// </summary>
	public void LoadLevel_406() {
		string[,] CandyRandomizeMatrix = {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ "SHRn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "SHRn"}
		};
		// Rows 6 and 7 hold two 2x2 groups marked ulc, urc, dlc and drc. The four corners of each
		// group must stay together as a square.
		string[,] FieldMatrix = {
			{ "jel|spp", "jel|spp", "jel|spp", "jel|spp", "jel|spp", "jel|spp", "jel|spp", "jel|spp", "jel|spp"},
			{ "jel", "jel", "jel", "jel", "pri|jel", "jel", "jel", "jel", "jel"},
			{ "jel", "pri|jel", "jel", "jel", "jel", "jel", "jel", "pri|jel", "jel"},
			{ "jel", "jel", "jel", "jel", "dje", "jel", "jel", "jel", "jel"},
			{ "sto", "dje", "dje", "dje", "sto", "dje", "dje", "dje", "sto"},
			{ "dje", "dje", "zf3|dje", "zf3|dje", "dje", "zf3|dje", "zf3|dje", "dje", "dje"},
			{ "dje", "zf3|dje", "ulc|dje", "urc|dje", "zf3|dje", "ulc|dje", "urc|dje", "zf3|dje", "dje"},
			{ "zef|dje", "zf3|dje", "dlc|dje", "drc|dje", "zf3|dje", "dlc|dje", "drc|dje", "zf3|dje", "zef|dje"},
			{ "mar|dje", "zef|dje", "zf3|dje", "zf3|dje", "zf5|dje", "zf3", "zf3", "zef|dje", "mar|dje"}
		};

//		* - for this condition jellyManager.jellyAvailable should be true. It means that level has to have some kind of jelly or marmalad
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
//		** - this line add victory condition to finish level when number of moves are equal to n
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		
//		* - this line add victory condition to finish level when scores are equal to n
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(100000));

		
//		* - this line set conditions to gain 1, 2 or 3 stars for winning
		VictoryConditionManager.SetStarsCondidion(100000, 225000, 245000);
		
//		* - setting of boosters availability. True - it is allow to use booster, false - not	
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		// BombChillerBooster is not set here. This level has no bomb goal.
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
				
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
//		* - call setter of level creator
		gameController.SetLevelSettings(9, 9, 6, CandyRandomizeMatrix, FieldMatrix, new LevelSettings());
	}

	
	/// <summary>
	/// This level combines three goals: 50 moves, a score of 10000 and a candy order.
	/// </summary>
	public void LoadLevel_410() {
		// Only the centre cell of row 5 is fixed, as "MCP", and it sits over the single "mar" cell
		// in the field matrix.
		string[,] CandyRandomizeMatrix = {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, "MCP", CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		// The centre column block is "pri" around one "mar", and the two "sto" cells in row 5
		// flank it.
		string[,] FieldMatrix = {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{ "act", "act", "act", "pri", "pri", "pri", "act", "act", "act"},
			{ "act", "act", "act", "pri", "pri", "pri", "act", "act", "act"},
			{ "act", "act", "act", "pri", "pri", "pri", "act", "act", "act"},
			{ "act", "act", "act", "zf4", "pri", "zf4", "act", "act", "act"},
			{ "act", "act", "sto", "pri", "mar", "pri", "sto", "act", "act"},
			{ "act", "act", "act", "zf4", "pri", "zf4", "act", "act", "act"},
			{ "act", "act", "act", "pri", "pri", "pri", "act", "act", "act"},
			{ "act", "act", "act", "pri", "pri", "pri", "act", "act", "act"}
		};

		
//		** - this line add victory condition to finish level when number of moves are equal to n
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		
//		* - this line add victory condition to finish level when scores are equal to n
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));

		
//		* - this line set conditions to gain 1, 2 or 3 stars for winning
		VictoryConditionManager.SetStarsCondidion(10000, 165000, 185000);
		
		// The order asks for 7 MegaCandy. Like the other order levels, it is both added as a
		// victory condition and stored in LevelSettings.CandyOrderCondition.
		CandyOrderVictoryCondition cond = new CandyOrderVictoryCondition();
		cond.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 7));
		
		VictoryConditionManager.AddVictoryCondition(cond);
		
//		* - setting of boosters availability. True - it is allow to use booster, false - not	
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
//		* - call setter of level creator
		LevelSettings settings = new LevelSettings();
		// This links the order to the level settings. Without it, SetLevelSettings receives a
		// LevelSettings with no order, even though the order is still registered as a victory
		// condition.
		settings.CandyOrderCondition = cond;
		
		gameController.SetLevelSettings(9, 9, 6, CandyRandomizeMatrix, FieldMatrix, settings);
		
	}

	
	/// <summary>
	/// This level combines three goals: a time limit of 90, a score of 100000 and bombs.
	/// </summary>
	public void LoadLevel_399() {
		// The rows have 8 entries each, matching the column count of 8 passed to SetLevelSettings.
		string[,] CandyRandomizeMatrix = {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, "T_Rn", CRn, CRn, CRn, CRn, "T_Rn", CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ "T_Rn", CRn, "T_Rn", CRn, CRn, "T_Rn", CRn, "T_Rn"}
		};
		// The ulc, urc, dlc and drc cells in the last two rows form one 2x2 group, and its four
		// corners must stay adjacent.
		string[,] FieldMatrix = {
			{ "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{ "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "zf4", "zf4", "zf4", "zf4", "zf4", "zf4", "zf4", "zf4"},
			{ "zf4", "mar", "zf3", "zf3", "zf3", "zf3", "mar", "zf4"},
			{ "zf4", "zf3", "zf2", "zf2", "zf2", "zf2", "zf3", "zf4"},
			{ "zf4", "zf3", "zf2", "ulc|act", "urc|act", "zf2", "zf3", "zf4"},
			{ "mar", "zf3", "mar", "dlc|act", "drc|act", "mar", "zf3", "mar"}
		};
		
		// This level is limited by time (90) instead of moves. That is why Add5MovesBooster is
		// switched off and Add5SecondBooster is switched on below, the reverse of every
		// move-limited level in this file.
		VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(90));
		
//		* - this line add victory condition to finish level when scores are equal to n
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(100000));

		// The bomb goal here pairs with the bomb production settings passed in LevelSettings at
		// the end of this method.
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
//		* - this line set conditions to gain 1, 2 or 3 stars for winning
		VictoryConditionManager.SetStarsCondidion(100000, 115000, 130000);

	
//		* - setting of boosters availability. True - it is allow to use booster, false - not	
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
		// The moves booster was switched off on the line above because this level is timed.
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
		
//		* - call setter of level creator
		LevelSettings s = new LevelSettings();
		// Level 399 needs these settings to keep producing bombs during play. At most 1 bomb candy
		// is on the field at a time, it starts its timer at 10, and the turn count before the next
		// bomb is 5. The BombVictoryCondition and BombChillerBooster set above belong with these
		// values.
		s.produceBombCandies = true;
		s.maxCountOfBombCandiesInTheField = 1;
		s.bombTimerInitialValue = 10;
		s.turnsToProduceBomb = 5;
		
		// The first two arguments are the row and column counts, and both matrices must match
		// them. Here they are 9 rows by 8 columns, unlike the 9 by 9 levels, so adding or removing
		// a column means editing every row of both matrices and this call together. The third
		// argument is the colour count, 6 here.
		gameController.SetLevelSettings(9, 8, 6, CandyRandomizeMatrix, FieldMatrix, s);
	}
	
	/// <summary>
	/// This level combines three goals: jelly, 50 moves and a score of 55000.
	/// </summary>
	public void LoadLevel_397() {
		// Row 4 is all JF_Rn. It lines up with the "mar|tlp" row of the field matrix.
		string[,] CandyRandomizeMatrix = {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ "JF_Rn", "JF_Rn", "JF_Rn", "JF_Rn", "JF_Rn", "JF_Rn", "JF_Rn", "JF_Rn", "JF_Rn"},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		// The last part of the tlp_2_ and tac_4_ tokens runs from 0 to 8 and equals each cell's
		// column. The middle number names another row (2 and 4). Moving these rows or columns
		// means renumbering those tokens to match.
		string[,] FieldMatrix = {
			{ "jel|spp", "jel|spp", "jel|spp", "jel|spp", "jel|spp", "jel|spp", "jel|spp", "jel|spp", "jel|spp"},
			{ "jel", "jel", "jel", "jel", "jel", "jel", "jel", "jel", "jel"},
			{ "jel", "jel", "jel", "jel", "jel", "jel", "jel", "jel", "jel"},
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "mar|tlp_2_0", "mar|tlp_2_1", "mar|tlp_2_2", "mar|tlp_2_3", "mar|tlp_2_4", "mar|tlp_2_5", "mar|tlp_2_6", "mar|tlp_2_7", "mar|tlp_2_8"},
			{ "sts|chs", "sts|chs", "sts|chs", "sts|chs", "sts|chs", "sts|chs", "sts|chs", "sts|chs", "sts|chs"},
			{ "zf2|jel|tac_4_0", "zf2|jel|tac_4_1", "zf2|jel|tac_4_2", "zf2|jel|tac_4_3", "zf2|jel|tac_4_4", "zf2|jel|tac_4_5", "zf2|jel|tac_4_6", "zf2|jel|tac_4_7", "zf2|jel|tac_4_8"},
			{ "zf3|jel", "zf3|jel", "zf3|jel", "zf3|jel", "zf3|jel", "zf3|jel", "zf3|jel", "zf3|jel", "zf3|jel"},
			{ "zf4|jel", "zf4|jel", "zf4|jel", "zf4|jel", "zf4|jel", "zf4|jel", "zf4|jel", "zf4|jel", "zf4|jel"}
		};

//		* - for this condition jellyManager.jellyAvailable should be true. It means that level has to have some kind of jelly or marmalad
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		
//		** - this line add victory condition to finish level when number of moves are equal to n
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		
//		* - this line add victory condition to finish level when scores are equal to n
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(55000));

		
//		* - this line set conditions to gain 1, 2 or 3 stars for winning
		VictoryConditionManager.SetStarsCondidion(55000, 110000, 140000);	
	
//		* - setting of boosters availability. True - it is allow to use booster, false - not	
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		// No BombChillerBooster or ChocolateBlockerBooster is set for this level, so those keep
		// their current state in BoosterManager.
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
				
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
//		* - call setter of level creator
		gameController.SetLevelSettings(9, 9, 6, CandyRandomizeMatrix, FieldMatrix, new LevelSettings());
	}

	
	/// <summary>
	/// This level combines three goals: 50 moves, a score of 20000 and a candy order.
	/// </summary>
	public void LoadLevel_403() {
		// The special candies alternate between PRn and SHRn down both edge columns, and the field
		// matrix puts "mar" and "zf3" in those columns.
		string[,] CandyRandomizeMatrix = {
			{ "PRn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "SHRn"},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ "SHRn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "PRn"},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ "PRn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "SHRn"},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ "SHRn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "PRn"},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ "PRn", CRn, CRn, CRn, "MCP", CRn, CRn, CRn, "SHRn"}
		};
		// Columns 1 and 7 are "sto" in every row. This walls off the edge columns from the centre.
		string[,] FieldMatrix = {
			{ "mar|spp", "sto", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sto", "mar|spp"},
			{ "zf3", "sto", "act", "act", "act", "act", "act", "sto", "zf3"},
			{ "mar", "sto", "act", "act", "act", "act", "act", "sto", "mar"},
			{ "zf3", "sto", "act", "act", "act", "act", "act", "sto", "zf3"},
			{ "mar", "sto", "act", "act", "act", "act", "act", "sto", "mar"},
			{ "zf3", "sto", "act", "act", "act", "act", "act", "sto", "zf3"},
			{ "mar", "sto", "act", "act", "zf5", "act", "act", "sto", "mar"},
			{ "zf3", "sto", "act", "zf5", "zf5", "zf5", "act", "sto", "zf3"},
			{ "mar", "sto", "zf5", "zf5", "mar", "zf5", "zf5", "sto", "mar"}
		};
		
//		** - this line add victory condition to finish level when number of moves are equal to n
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		
//		* - this line add victory condition to finish level when scores are equal to n
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		
//		* - this line set conditions to gain 1, 2 or 3 stars for winning
		VictoryConditionManager.SetStarsCondidion(20000, 45000, 55000);

		// The order has two elements, 15 Striped and 5 Packed, added to one condition object. That
		// same object is registered and then stored in LevelSettings below.
		CandyOrderVictoryCondition cond = new CandyOrderVictoryCondition();
		cond.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 15));
		cond.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed, 5));
		
		VictoryConditionManager.AddVictoryCondition(cond);
		
//		* - setting of boosters availability. True - it is allow to use booster, false - not	
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
//		* - call setter of level creator
		LevelSettings settings = new LevelSettings();
		settings.CandyOrderCondition = cond;
		
		gameController.SetLevelSettings(9, 9, 7, CandyRandomizeMatrix, FieldMatrix, settings);
	}

	
	/// <summary>
	/// This level combines three goals: cherries, 35 moves and a score of 60000.
	/// </summary>
	public void LoadLevel_409() {
		// The "Co" and "CW" cells outline a shape that sits over the "sts|chs" and "mar" cells in
		// the field matrix.
		string[,] CandyRandomizeMatrix = {
			{ CRn, "Ch", CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, "Co", "Co", "Co", "Co", "Co", CRn, CRn},
			{ CRn, CRn, "Co", CRn, CRn, CRn, "Co", CRn, CRn},
			{ CRn, "HC_Rn", "Co", CRn, CRn, CRn, "Co", "HC_Rn", CRn},
			{ CRn, "HC_Rn", "Co", CRn, CRn, CRn, "Co", "HC_Rn", CRn},
			{ CRn, "HC_Rn", "Co", "Co", "MCP", "Co", "Co", "HC_Rn", CRn},
			{ CRn, "CW", "CW", "CW", "MCP", "CW", "CW", "CW", CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		// The bottom row is all "act|dmt".
		string[,] FieldMatrix = {
			{ "act|spp", "can_d_0_10|act|spp", "sto", "act|spp", "act|spp", "act|spp", "sto", "can_d_0_10|act|spp", "act|spp"},
			{ "act", "zf5", "can_d_0_10|act", "zef", "zf3", "zef", "can_d_0_10|act", "zf5", "act"},
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{ "zf2", "act", "act", "sts|chs", "sts|chs", "sts|chs", "act", "act", "zf2"},
			{ "act", "act", "act", "sts|chs", "act", "sts|chs", "act", "act", "act"},
			{ "act", "act", "act", "sts|chs", "act", "sts|chs", "act", "act", "act"},
			{ "act", "act", "act", "act", "mar", "act", "act", "act", "act"},
			{ "act", "mar", "mar", "mar", "mar", "mar", "mar", "mar", "act"},
			{ "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt"}
		};
		
		// The two arguments (6, 2) go to CherryVictoryCondition as given. The candy matrix places
		// one "Ch" in the top row, and the bottom field row is marked "dmt".
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(6, 2));
		
//		** - this line add victory condition to finish level when number of moves are equal to n
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		
//		* - this line add victory condition to finish level when scores are equal to n
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));

		// The 1-star threshold equals the score goal of 60000, as in every level here. The three
		// values rise: 60000, 90000, 125000.
		VictoryConditionManager.SetStarsCondidion(60000, 90000, 125000);
		
//		* - setting of boosters availability. True - it is allow to use booster, false - not	
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
//		* - call setter of level creator
		gameController.SetLevelSettings(9, 9, 7, CandyRandomizeMatrix, FieldMatrix, new LevelSettings());
		
	}

	
	/// <summary>
	/// This level combines four goals: 40 moves, a score of 18000, bombs and a candy order.
	/// </summary>
	public void LoadLevel_405() {
		// The BB_35_Rn cells alternate between the two edge columns, and the field matrix puts
		// "act" under them in those columns.
		string[,] CandyRandomizeMatrix = {
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "MC_Rn"},
			{ "BB_35_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "BB_35_Rn"},
			{ "BB_35_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, "BB_35_Rn"},
			{ "BB_35_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{ CRn, CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn, "BB_35_Rn"},
			{ "MC_Rn", CRn, "MC_Rn", "BB_35_Rn", "MC_Rn", "BB_35_Rn", "MC_Rn", CRn, CRn}
		};
		// Columns 1 and 7 are all "sto". Columns 0 and 8 alternate between "act" and "sto" to
		// match the bomb cells in the candy matrix.
		string[,] FieldMatrix = {
			{ "act", "sto", "can_ofcac_3_3|act|spp", "act|spp", "can_ofcac_3_3|act|spp", "act|spp", "can_ofcac_3_3|act|spp", "sto", "sto"},
			{ "sto", "sto", "act", "act", "act", "act", "act", "sto", "act"},
			{ "act", "sto", "act", "act", "act", "act", "act", "sto", "sto"},
			{ "sto", "sto", "act", "act", "act", "act", "act", "sto", "act"},
			{ "act", "sto", "act", "act", "act", "act", "act", "sto", "sto"},
			{ "sto", "sto", "act", "act", "act", "act", "act", "sto", "act"},
			{ "act", "sto", "act", "act", "act", "act", "act", "sto", "sto"},
			{ "sto", "sto", "act", "sto", "act", "sto", "act", "sto", "act"},
			{ "act", "sto", "act", "act", "act", "act", "act", "sto", "sto"}
		};
		
//		** - this line add victory condition to finish level when number of moves are equal to n
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		
//		* - this line add victory condition to finish level when scores are equal to n
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(18000));
		
		// The bomb goal here pairs with the BB_35_Rn entries in the candy matrix and with
		// BombChillerBooster being enabled further down.
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

		
//		* - this line set conditions to gain 1, 2 or 3 stars for winning
		VictoryConditionManager.SetStarsCondidion(18000, 36000, 72000);

		// The order asks for 18 Striped. This level also has a bomb goal, so the order, the bomb
		// condition and the moves limit are all active at once.
		CandyOrderVictoryCondition cond = new CandyOrderVictoryCondition();
		cond.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 18));
		
		VictoryConditionManager.AddVictoryCondition(cond);
		
//		* - setting of boosters availability. True - it is allow to use booster, false - not	
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
//		* - call setter of level creator
		LevelSettings settings = new LevelSettings();
		settings.CandyOrderCondition = cond;
		
		gameController.SetLevelSettings(9, 9, 6, CandyRandomizeMatrix, FieldMatrix, settings);
	}
}
