/*
 * Configures nine puzzle levels on the partial GameLevelManagerScript, one LoadLevel_ method per
 * level. Each loader follows the same sequence: build a 9x9 grid of candy tokens and a 9x9 grid of
 * board-cell tokens, register victory conditions and three star score thresholds with
 * VictoryConditionManager, switch boosters on or off through BoosterManager by class name, and
 * then pass both grids and a LevelSettings object to gameController.SetLevelSettings. The two
 * grids correspond cell for cell, so editing one usually means checking the same row and column in
 * the other. Two loaders also pass their candy-order condition to LevelSettings.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour
{
    /// <summary>
    /// Sets up level 304: a cherry goal, a 50-move limit and a 40000-point target, with no bomb
    /// condition. Results leave the method only through VictoryConditionManager, BoosterManager and
    /// the final gameController call.
    /// </summary>
    public void LoadLevel_304()
    {
        // Rows are the outer index and columns the inner one, so this is 9 rows of 9 cells,
        // matching the 9, 9 passed to SetLevelSettings. Most cells use the shared CRn value; the
        // only literal entries are "Ch" at row 0, column 3 and "CW" at row 8, columns 1 and 7.
        string[,] candyTypesArray = new string[, ] 
		{
		{CRn, CRn, CRn, "Ch", CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, "CW", CRn, CRn, CRn, CRn, CRn, "CW", CRn}
		};
		
		// Same 9x9 shape as the candy grid. A cell can combine several tokens joined by '|', such
		// as "act|spp". The two "can_d_0_100" cells are in row 0 at columns 3 and 5, one of them
		// in the same cell as the "Ch" entry, and "dmt" runs along row 8 from column 2 to column
		// 6.
		string[,] boardArray = new string[,]
		{
		{"act|spp", "act|spp", "act|spp", "act|can_d_0_100", "act|spp", "act|can_d_0_100", "act|spp", "act|spp", "act|spp"},
		{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		{"act", "act", "act", "act", "zf5", "act", "act", "act", "act"},
		{"act", "act", "act", "zf5", "zf5", "zf5", "act", "act", "act"},
		{"act", "act", "zf5", "zf5", "zf5", "zf5", "zf5", "act", "act"},
		{"act", "act", "act", "zf5", "zf5", "zf5", "act", "act", "act"},
		{"zf5", "act", "act", "act", "zf5", "act", "act", "act", "zf5"},
		{"zf5", "zf5", "act", "act", "act", "act", "act", "zf5", "zf5"},
		{"zf5", "mar", "zf5|dmt", "act|dmt", "act|dmt", "act|dmt", "zf5|dmt", "mar", "zf5"}
		};
		
		// The cherry condition takes two integer arguments, here 4 and 2; level 316 uses the same
		// condition with 2 and 1.
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
		// Every loader in this file adds a MovesVictoryCondition and a ScoresVictoryCondition;
		// only the move count and the score differ.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		
		// Thresholds must be given in ascending order, here 40000, 65000 and 90000; the lowest
		// matches the score target registered just above.
		VictoryConditionManager.SetStarsCondidion(40000, 65000, 90000);
		
		// Each booster is switched by its ClassName string. In every loader here,
		// Add5SecondBooster is set to false and every other listed booster is set to true.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // SetLevelSettings is the last call in every loader, made after all conditions and
        // boosters have been registered. The first two arguments, 9 and 9, match the grid sizes.
        // The third varies: 7 here, 6 in levels 313 and 308, and 5 in level 316. A default
        // LevelSettings is passed because this level sets none of its fields.
        gameController.SetLevelSettings(9, 9, 7, candyTypesArray, boardArray, new LevelSettings());
    }
	
    /// <summary>
    /// Sets up level 296 with four conditions: jelly, a 55-move limit, a 50000-point target and a
    /// bomb condition.
    /// </summary>
    public void LoadLevel_296()
    {
        // The top two rows and the bottom two rows are written mostly with literal tokens rather
        // than CRn. Rows 0 and 8 are mirror-symmetric around column 4, with "MCP" in the centre of
        // row 0, and row 7 is entirely "Cc".
        string[,] candyTypesArray = new string[,]
		{
		{"SVRn", "MC_Rn", "MC_Rn", "JF_Rn", "MCP", "JF_Rn", "MC_Rn", "MC_Rn", "SVRn"},
		{"MC_Rn", "SHRn", "SHRn", "SHRn", "SHRn", "SHRn", "SHRn", "SHRn", "MC_Rn"},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{"Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc"},
		{"BB_10_Rn", CRn, "Co", "Co", CRn, "Co", "Co", CRn, "BB_10_Rn"}
		};
		
		// Rows 3 to 6 form a checkerboard of "zf4|dje" and "act", beginning with "zf4|dje" in
		// column 0 on rows 3 and 5 and in column 1 on rows 4 and 6. The only "sts|chs" cell in
		// this file is at row 8, column 4. Every loader here that adds JellyVictoryCondition has
		// "dje" tokens in its board, and none of the others do.
		string[,] boardArray = new string[,]
		{
		{"mar|spp", "dje|spp", "act|spp", "mar|dje|spp", "mar|spp", "mar|dje|spp", "act|spp", "dje|spp", "mar|spp"},
		{"dje", "mar", "mar|dje", "mar", "mar|dje", "mar", "mar|dje", "mar", "dje"},
		{"act", "dje", "act", "dje", "act", "dje", "act", "dje", "act"},
		{"zf4|dje", "act", "zf4|dje", "act", "zf4|dje", "act", "zf4|dje", "act", "zf4|dje"},
		{"act", "zf4|dje", "act", "zf4|dje", "act", "zf4|dje", "act", "zf4|dje", "act"},
		{"zf4|dje", "act", "zf4|dje", "act", "zf4|dje", "act", "zf4|dje", "act", "zf4|dje"},
		{"act", "zf4|dje", "act", "zf4|dje", "act", "zf4|dje", "act", "zf4|dje", "act"},
		{"dje", "act", "dje", "act", "dje", "act", "dje", "act", "dje"},
		{"act", "pri", "act", "act", "sts|chs", "act", "act", "pri", "act"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(55));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		// Here the first star threshold, 80000, is higher than the 50000 score target; in every
		// other loader of this file, the two values are equal.
		VictoryConditionManager.SetStarsCondidion(80000, 110000, 140000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		// BombChillerBooster is switched on only in this loader.
		BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
        gameController.SetLevelSettings(9, 9, 7, candyTypesArray, boardArray, new LevelSettings());
    }
	
    /// <summary>
    /// Sets up level 301: 50 moves, a 60000-point target, a bomb condition and an order for 50
    /// striped candies, plus mystery-candy production through LevelSettings.
    /// </summary>
    public void LoadLevel_301()
    {
        // Rows 4, 6 and 8 are entirely "MC_Rn". They alternate with the board's all-"zf5" rows 5
        // and 7.
        string[,] candyTypesArray = new string[,]
		{
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{"MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn"},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{"MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn"},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{"MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn", "MC_Rn"}
		};
		
		// Row 0 is all "act|spp". In every loader here, each row-0 cell that is not "sto" or a
		// "can_d_0_100" cell carries "spp".
		string[,] boardArray = new string[,]
		{
		{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
		{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		{"zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5"},
		{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		{"zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5", "zf5"},
		{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
		};
		
		// Only moves, score and bomb are registered here. The candy order is registered
		// separately, after the star thresholds.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(60000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		// Thresholds are 60000, 135000 and 165000, with the lowest equal to the score target.
		VictoryConditionManager.SetStarsCondidion(60000, 135000, 165000);
		
		// The order gets one element, 50 striped candies, and is then registered. The same
		// candyOrder variable is later assigned to settings.CandyOrderCondition.
		CandyOrderVictoryCondition candyOrder = new CandyOrderVictoryCondition();
		candyOrder.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 50));
		VictoryConditionManager.AddVictoryCondition(candyOrder);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		// ChocolateBlockerBooster is switched on only in the two candy-order loaders, 301 and 307.
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// Of the loaders that fill in a LevelSettings, only this one sets both the candy order and
		// the mystery-candy fields. Level 299 sets only the mystery-candy fields, and level 307
		// sets only the order.
		LevelSettings settings = new LevelSettings();
		settings.CandyOrderCondition = candyOrder;
		settings.produceMysteryCandies = true;
		settings.turnsToProduceMysteryCandy = 3;
        gameController.SetLevelSettings(9, 9, 7, candyTypesArray, boardArray, settings);
    }
	
    /// <summary>
    /// Sets up level 299 with the highest score target in this file, 140000, plus jelly, 55 moves,
    /// a bomb condition and mystery-candy production every 3 turns.
    /// </summary>
    public void LoadLevel_299()
    {
        // Row 4 has "MC_Rn" at columns 1, 3, 5 and 7. Column 4 holds a vertical run of literals:
        // "JF_Rn" at row 6, "Em" at row 7 and "SHRn" at row 8.
        string[,] candyTypesArray = new string[,]
		{
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, "MC_Rn", CRn, "MC_Rn", CRn, "MC_Rn", CRn, "MC_Rn", CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, "JF_Rn", CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, "Em", CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, "SHRn", CRn, CRn, CRn, CRn}
		};
		
		// Every cell except the "sto" cells carries "dje". The "sto" cells widen downward from row
		// 5, column 4 to row 8, columns 1 and 7, and "mar|dje" sits in column 4 at rows 6 and 8.
		string[,] boardArray = new string[,]
		{
		{"dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp"},
		{"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"},
		{"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"},
		{"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"},
		{"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"},
		{"zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje", "sto", "zf2|dje", "zf2|dje", "zf2|dje", "zf2|dje"},
		{"zf2|dje", "zf2|dje", "zf2|dje", "sto", "mar|dje", "sto", "zf2|dje", "zf2|dje", "zf2|dje"},
		{"zf3|dje", "zf3|dje", "sto", "sto", "dje", "sto", "sto", "zf3|dje", "zf3|dje"},
		{"zf5|dje", "sto", "dje", "dje", "mar|dje", "dje", "dje", "sto", "zf5|dje"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(55));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(140000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		// Thresholds are 140000, 230000 and 260000.
		VictoryConditionManager.SetStarsCondidion(140000, 230000, 260000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// The mystery-candy fields are set as in level 301, but no candy order is attached.
		LevelSettings settings = new LevelSettings();
		settings.produceMysteryCandies = true;
		settings.turnsToProduceMysteryCandy = 3;
        gameController.SetLevelSettings(9, 9, 7, candyTypesArray, boardArray, settings);
    }
	
    /// <summary>
    /// Sets up level 307: 50 moves, the lowest score target in this file at 10000, a bomb condition
    /// and an order for 100 yellow candies.
    /// </summary>
    public void LoadLevel_307()
    {
        // Rows 5 to 8 match the board one for one: every "HC_Rn" cell lies on a "mar" board cell
        // and every CRn cell in those rows lies on a "zf2" board cell. Changing one grid without
        // the other breaks this pairing.
        string[,] candyTypesArray = new string[,]
		{
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, "HC_Rn", "HC_Rn", CRn, "HC_Rn", "HC_Rn", CRn, "HC_Rn", "HC_Rn"},
		{"HC_Rn", CRn, "HC_Rn", CRn, "HC_Rn", CRn, "HC_Rn", CRn, "HC_Rn"},
		{"HC_Rn", "HC_Rn", CRn, "HC_Rn", CRn, CRn, "HC_Rn", "HC_Rn", CRn},
		{"HC_Rn", CRn, "HC_Rn", CRn, "HC_Rn", CRn, "HC_Rn", CRn, "HC_Rn"}
		};
		
		string[,] boardArray = new string[,]
		{
		{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
		{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		{"zf2", "mar", "mar", "zf2", "mar", "mar", "zf2", "mar", "mar"},
		{"mar", "zf2", "mar", "zf2", "mar", "zf2", "mar", "zf2", "mar"},
		{"mar", "mar", "zf2", "mar", "zf2", "zf2", "mar", "mar", "zf2"},
		{"mar", "zf2", "mar", "zf2", "mar", "zf2", "mar", "zf2", "mar"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		VictoryConditionManager.SetStarsCondidion(10000, 80000, 100000);
		
		CandyOrderVictoryCondition candyOrder = new CandyOrderVictoryCondition();
		// The order has one element: YellowCandy with a count of 100.
		candyOrder.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.YellowCandy, 100));
		VictoryConditionManager.AddVictoryCondition(candyOrder);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		LevelSettings settings = new LevelSettings();
		// Only the candy order is set; the mystery-candy fields keep whatever values LevelSettings
		// starts with.
		settings.CandyOrderCondition = candyOrder;
        gameController.SetLevelSettings(9, 9, 7, candyTypesArray, boardArray, settings);
    }
	
    /// <summary>
    /// Sets up level 310: jelly, 40 moves, a 90000-point target and a bomb condition, with a
    /// default LevelSettings.
    /// </summary>
    public void LoadLevel_310()
    {
        // "SVRn" is at both ends of row 0 and "PRn" at both ends of row 8. Rows 4 to 7, columns 1
        // to 7, are all "HC_Rn", and in the board all of those cells carry "dje".
        string[,] candyTypesArray = new string[,]
		{
		{"SVRn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "SVRn"},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", CRn},
		{CRn, "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", CRn},
		{CRn, "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", CRn},
		{CRn, "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", CRn},
		{"PRn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "PRn"}
		};
		
		// Row 3 is entirely "sto", and column 4 is also "sto" from row 0 to row 3. Row 4, just
		// below that all-"sto" row, is a second row of "spp" cells.
		string[,] boardArray = new string[,]
		{
		{"mar|spp", "act|spp", "act|spp", "act|spp", "sto", "act|spp", "act|spp", "act|spp", "mar|spp"},
		{"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
		{"act", "act", "act", "act", "sto", "act", "act", "act", "act"},
		{"sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto"},
		{"zf4|dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "zf4|dje|spp"},
		{"zf4|dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "zf4|dje"},
		{"zf4|dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "zf4|dje"},
		{"zf4|dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "zf4|dje"},
		{"mar|dje", "zf4|dje", "zf4|dje", "zf4|dje", "zf4|dje", "zf4|dje", "zf4|dje", "zf4|dje", "mar|dje"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(90000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		VictoryConditionManager.SetStarsCondidion(90000, 125000, 155000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
        gameController.SetLevelSettings(9, 9, 7, candyTypesArray, boardArray, new LevelSettings());
    }
	
    /// <summary>
    /// Sets up level 313: jelly, 45 moves, a 35000-point target and a bomb condition, passing 6 as
    /// the third SetLevelSettings argument.
    /// </summary>
    public void LoadLevel_313()
    {
        // Columns 0 and 8 are "HC_Rn" in every row, matching the all-"dje" board columns. The two
        // "MCP" cells at row 5, columns 2 and 6, sit on the board's only two "mar" cells.
        string[,] candyTypesArray = new string[,]
		{
		{"HC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "HC_Rn"},
		{"HC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "HC_Rn"},
		{"HC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "HC_Rn"},
		{"HC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "HC_Rn"},
		{"HC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "HC_Rn"},
		{"HC_Rn", CRn, "MCP", CRn, CRn, CRn, "MCP", CRn, "HC_Rn"},
		{"HC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "HC_Rn"},
		{"HC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "HC_Rn"},
		{"HC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "HC_Rn"}
		};
		
		// Columns 1 and 7 are "sto" in every row. The "sto" area widens from row 6 until row 8 is
		// "sto" from column 1 to column 7, leaving column 4 as "act" down to row 7.
		string[,] boardArray = new string[,]
		{
		{"dje|spp", "sto", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sto", "dje|spp"},
		{"dje", "sto", "act", "act", "act", "act", "act", "sto", "dje"},
		{"dje", "sto", "act", "act", "act", "act", "act", "sto", "dje"},
		{"dje", "sto", "act", "act", "act", "act", "act", "sto", "dje"},
		{"dje", "sto", "act", "act", "act", "act", "act", "sto", "dje"},
		{"dje", "sto", "mar", "act", "act", "act", "mar", "sto", "dje"},
		{"dje", "sto", "sto", "act", "act", "act", "sto", "sto", "dje"},
		{"dje", "sto", "sto", "sto", "act", "sto", "sto", "sto", "dje"},
		{"dje", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "dje"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		VictoryConditionManager.SetStarsCondidion(35000, 80000, 100000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
        gameController.SetLevelSettings(9, 9, 6, candyTypesArray, boardArray, new LevelSettings());
    }
	
    /// <summary>
    /// Sets up level 316: a cherry goal with arguments 2 and 1, only 25 moves and a 20000-point
    /// target, with no bomb condition. It passes 5 as the third SetLevelSettings argument, the
    /// lowest in this file.
    /// </summary>
    public void LoadLevel_316()
    {
        // The "HC_Rn" cells widen downward from row 3, column 4 to row 7, columns 0 and 8, and
        // match the board's "mar" cells one for one. "Em" fills row 2 and the cells outside that
        // shape in rows 3 to 6. "Ch" is at row 0, column 4, the same cell as the board's
        // "can_d_0_100".
        string[,] candyTypesArray = new string[,]
		{
		{CRn, CRn, CRn, CRn, "Ch", CRn, CRn, CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
		{"Em", "Em", "Em", "Em", "HC_Rn", "Em", "Em", "Em", "Em"},
		{"Em", "Em", "Em", "HC_Rn", CRn, "HC_Rn", "Em", "Em", "Em"},
		{"Em", "Em", "HC_Rn", CRn, CRn, CRn, "HC_Rn", "Em", "Em"},
		{"Em", "HC_Rn", CRn, CRn, CRn, CRn, CRn, "HC_Rn", "Em"},
		{"HC_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "HC_Rn"},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		
		// Inside the widening shape, the number after "zf" goes up by row: "zf1" in row 4, "zf2"
		// in row 5, "zf3" in row 6, "zf4" in row 7 and "zf5" across row 8, where columns 1 to 7
		// also carry "dmt".
		string[,] boardArray = new string[,]
		{
		{"act|spp", "act|spp", "act|spp", "act|spp", "act|can_d_0_100", "act|spp", "act|spp", "act|spp", "act|spp"},
		{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
		{"act", "act", "act", "act", "mar", "act", "act", "act", "act"},
		{"act", "act", "act", "mar", "zf1", "mar", "act", "act", "act"},
		{"act", "act", "mar", "zf2", "zf2", "zf2", "mar", "act", "act"},
		{"act", "mar", "zf3", "zf3", "zf3", "zf3", "zf3", "mar", "act"},
		{"mar", "zf4", "zf4", "zf4", "zf4", "zf4", "zf4", "zf4", "mar"},
		{"zf5", "zf5|dmt", "zf5|dmt", "zf5|dmt", "zf5|dmt", "zf5|dmt", "zf5|dmt", "zf5|dmt", "zf5"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2, 1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		
		// Thresholds are 20000, 150000 and 270000, the widest spread in this file, with the lowest
		// equal to the score target.
		VictoryConditionManager.SetStarsCondidion(20000, 150000, 270000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 5, candyTypesArray, boardArray, new LevelSettings());
    }
	
    /// <summary>
    /// Sets up level 308: jelly, 25 moves, a 25000-point target and a bomb condition, passing 6 as
    /// the third SetLevelSettings argument.
    /// </summary>
    public void LoadLevel_308()
    {
        // The "HC_Rn" cells outline a ring: rows 1 and 7 across columns 2 to 6, and columns 1 and
        // 7 across rows 2 to 6. Each of them lies on a board cell carrying "dje".
        string[,] candyTypesArray = new string[,]
		{
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
		{CRn, CRn, "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", CRn, CRn},
		{CRn, "HC_Rn", CRn, CRn, CRn, CRn, CRn, "HC_Rn", CRn},
		{CRn, "HC_Rn", CRn, CRn, CRn, CRn, CRn, "HC_Rn", CRn},
		{CRn, "HC_Rn", CRn, CRn, CRn, CRn, CRn, "HC_Rn", CRn},
		{CRn, "HC_Rn", CRn, CRn, CRn, CRn, CRn, "HC_Rn", CRn},
		{CRn, "HC_Rn", CRn, CRn, CRn, CRn, CRn, "HC_Rn", CRn},
		{CRn, CRn, "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", "HC_Rn", CRn, CRn},
		{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
		};
		
		// Columns 2 and 6 are "sto" from row 2 to row 6, and row 6 is "sto" between them, leaving
		// row 2, columns 3 to 5, as plain "act". Row 7, columns 2 to 6, carry "dje|spp", a second
		// set of "spp" cells below row 0.
		string[,] boardArray = new string[,]
		{
		{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
		{"act", "act", "dje", "dje", "dje", "dje", "dje", "act", "act"},
		{"act", "dje", "sto", "act", "act", "act", "sto", "dje", "act"},
		{"act", "dje", "sto", "dje", "dje", "dje", "sto", "dje", "act"},
		{"act", "dje", "sto", "dje", "dje", "dje", "sto", "dje", "act"},
		{"act", "dje", "sto", "dje", "dje", "dje", "sto", "dje", "act"},
		{"act", "dje", "sto", "sto", "sto", "sto", "sto", "dje", "act"},
		{"act", "act", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "act", "act"},
		{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
		};
		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000));
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		
		// Thresholds are 25000, 125000 and 140000, with the lowest equal to the score target.
		VictoryConditionManager.SetStarsCondidion(25000, 125000, 140000);
		
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
        gameController.SetLevelSettings(9, 9, 6, candyTypesArray, boardArray, new LevelSettings());
    }
}
