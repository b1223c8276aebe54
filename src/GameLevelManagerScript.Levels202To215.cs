/*
 * Sets up ten puzzle levels, each in a public LoadLevel_ method. Each method fills two 9 by 9
 * string grids, registers goals, star thresholds and booster switches, and ends with a single call
 * to gameController.SetLevelSettings. The first grid holds one code per cell for what starts
 * there. The second holds pipe-joined tags for the same cell, so row r, column c of one grid
 * always describes the same cell as row r, column c of the other. Goals go to
 * VictoryConditionManager and booster switches go to BoosterManager before that final call. The
 * candy-order levels pass the same condition variable both to the manager and to
 * LevelSettings.CandyOrderCondition.
 */
using UnityEngine;

//------------------------
// set levels
//------------------------

public partial class GameLevelManagerScript : MonoBehaviour
{
    /// <summary>
    /// Move-limited level: 50 moves, 30000 points, and an order of 25 MegaCandy items. The board
    /// starts with 19 "MCP" cells: 1 in row 4, 3 in each of rows 5 to 7 at columns 2, 4 and 6, and
    /// all 9 of row 8.
    /// </summary>
    public void LoadLevel_206()
    {
        // The first index is the row as listed here and the second is the column. Row 0 is all
        // CRn, rows 1 to 3 are all "Em", and the "MCP" cells rise from the last row.
        string[,] candyTypes =
        {
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em" },
            { "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em" },
            { "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em" },
            { "Em", "Em", "Em", "Em", "MCP", "Em", "Em", "Em", "Em" },
            { "Em", "Em", "MCP", "Em", "MCP", "Em", "MCP", "Em", "Em" },
            { "Em", "Em", "MCP", "Em", "MCP", "Em", "MCP", "Em", "Em" },
            { "Em", "Em", "MCP", "Em", "MCP", "Em", "MCP", "Em", "Em" },
            { "MCP", "MCP", "MCP", "MCP", "MCP", "MCP", "MCP", "MCP", "MCP" },
        };

        // Every "MCP" cell above is tagged "mar" here, and "zef" cells surround those columns.
        // Throughout this file, the cells with a code other than CRn, "Em", "Cc" or "Ch" are
        // exactly the cells whose tags include "mar", so changing a cell in one grid means
        // changing the same cell in the other.
        string[,] fieldCellsNote =
        {
            { "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act", "act", "act", "zef", "zef", "zef", "act", "act", "act" },
            { "act", "zef", "zef", "zef", "mar", "zef", "zef", "zef", "act" },
            { "act", "zef", "mar", "zef", "mar", "zef", "mar", "zef", "act" },
            { "act", "zef", "mar", "zef", "mar", "zef", "mar", "zef", "act" },
            { "zef", "zef", "mar", "zef", "mar", "zef", "mar", "zef", "zef" },
            { "mar", "mar", "mar", "mar", "mar", "mar", "mar", "mar", "mar" },
        };

        // The score target 30000 is also passed below as the first star threshold; every level in
        // this file keeps that match.
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));

        // The three thresholds ascend (30000, 100000, 170000). Because the first one equals the
        // ScoresVictoryCondition target, reaching the goal score reaches the first threshold too.
        VictoryConditionManager.SetStarsCondidion(30000, 100000, 170000);

        // The order is filled with its element before it is registered, and the same variable is
        // later stored in levelSettings.CandyOrderCondition. Any extra order element belongs here,
        // before both hand-offs.
        CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
        candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 25));
        VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);

        // Booster switches: every move-limited level here turns Add5MovesBooster on and
        // Add5SecondBooster off, while the two timed levels, 211 and 205, flip that pair.
        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // Only CandyOrderCondition is assigned on a new LevelSettings; its other fields are left
        // as the type's defaults.
        GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.CandyOrderCondition = candyOrderVictoryCondition;
        // Called last, after goals and boosters are set. The two leading 9s match the size of both
        // grids, and the third argument is 7 here but 6 in levels 211, 207 and 202.
        gameController.SetLevelSettings(9, 9, 7, candyTypes, fieldCellsNote, levelSettings);
    }    

    /// <summary>
    /// Jelly level with 25 moves and 55000 points. The candy grid is plain CRn apart from "SVRn" in
    /// the middle of the first and last rows and "SHRn" at both ends of the middle row, and each of
    /// those cells carries "mar" in the note grid.
    /// </summary>
    public void LoadLevel_215()
    {
        string[,] fieldCells =
        {
            { CRn, CRn, CRn, CRn, "SVRn", CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { "SHRn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "SHRn" },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, "SVRn", CRn, CRn, CRn, CRn },
        };
        
        // "dje" tags form a cross through the board centre, bounded by "sto" cells at the corners
        // of each arm. Within this file, "dje" appears only in the three levels that register
        // JellyVictoryCondition (215, 203 and 202). In row 0, "spp" is kept on every cell that is
        // not "sto", a rule all ten levels follow.
        string[,] fieldCellsNote =
        {
            { "act|spp", "act|spp", "act|spp", "sto", "mar|dje|spp", "sto", "act|spp", "act|spp", "act|spp" },
            { "act", "act", "act", "sto", "dje", "sto", "act", "act", "act" },
            { "act", "act", "act", "dje", "dje", "dje", "act", "act", "act" },
            { "sto", "sto", "dje", "dje", "dje", "dje", "dje", "sto", "sto" },
            { "mar|dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "mar|dje" },
            { "sto", "sto", "dje", "dje", "dje", "dje", "dje", "sto", "sto" },
            { "act", "act", "act", "dje", "dje", "dje", "act", "act", "act" },
            { "act", "act", "act", "sto", "dje", "sto", "act", "act", "act" },
            { "act", "act", "act", "sto", "mar|dje", "sto", "act", "act", "act" },
        };

        // JellyVictoryCondition takes no arguments, unlike the moves and score goals that follow
        // it.
        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(55000));

        // Thresholds are 55000, 75000 and 100000; the first equals the score goal above.
        VictoryConditionManager.SetStarsCondidion(55000, 75000, 100000);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // No settings fields are needed, so a new default LevelSettings is passed inline.
        gameController.SetLevelSettings(9, 9, 7, fieldCells, fieldCellsNote, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Timed bomb level: 45000 points within 45.0 seconds, plus BombVictoryCondition. Only here and
	/// in 208 is BombChillerBooster switched on, and both are the levels that add
	/// BombVictoryCondition.
	/// </summary>
	public void LoadLevel_211()
	{
		// Near the bottom centre, "BB_12_Rn" cells surround a "PRn" at row 7, column 4, and two
		// "T_Rn" cells sit below them. "SHRn" cells sit at row 7, columns 1 and 7, and an "SVRn"
		// cell sits at row 1, column 4.
		string[,] fieldCells =
        {
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, "SVRn", CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, "BB_12_Rn", "BB_12_Rn", "BB_12_Rn", CRn, CRn, CRn },
            { CRn, "SHRn", CRn, "BB_12_Rn", "PRn", "BB_12_Rn", CRn, "SHRn", CRn },
            { CRn, CRn, CRn, "T_Rn", CRn, "T_Rn", CRn, CRn, CRn },
        };

        // "BB_12_Rn" cells are tagged "pri" and the other special codes are tagged "mar". "sto"
        // runs down column 4 from row 2 to row 4 and then rings the block through row 8.
        string[,] fieldCellsNote =
        {
            { "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
            { "act", "act", "act", "act", "mar", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "sto", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "sto", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "sto", "act", "act", "act", "act" },
            { "act", "act", "act", "sto", "sto", "sto", "act", "act", "act" },
            { "act", "act", "sto", "pri", "pri", "pri", "sto", "act", "act" },
            { "act", "mar", "sto", "pri", "mar", "pri", "sto", "mar", "act" },
            { "act", "act", "sto", "mar", "sto", "mar", "sto", "act", "act" },
        };

        // This level has a time limit instead of a move limit; TimeVictoryCondition takes the
        // 45.0-second budget as a float.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(45000));
        VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(45.0f));
		// Here the stars are set between goal registrations. The position of SetStarsCondidion
		// among the AddVictoryCondition calls differs between the levels in this file.
		VictoryConditionManager.SetStarsCondidion(45000, 65000, 80000);
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // The methods that don't switch BombChillerBooster leave it untouched, so its state in
        // those levels is whatever BoosterManager already holds.
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        // Add5SecondBooster is on and Add5MovesBooster off, matching the time limit above.
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);

        // The third argument is 6 here, not the 7 most levels pass.
        gameController.SetLevelSettings(9, 9, 6, fieldCells, fieldCellsNote, new GameLevelManagerScript.LevelSettings());
	}

	/// <summary>
	/// Cherry level with bombs: CherryVictoryCondition(4, 1), 40 moves, 80000 points and
	/// BombVictoryCondition, with LevelSettings switching on bomb candy production.
	/// </summary>
	public void LoadLevel_208()
	{
		// Rows 1 and 3 are all "Cc". A single "MCP" sits at row 6, column 4, which is the only
		// cell tagged "mar" in the note grid.
		string[,] candyTypes =
        {
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc" },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc" },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, "MCP", CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
        };

        // Rows 0 and 2 use "pri" in place of "act", with row 0 adding "spp". Every cell of the
        // last row is tagged "dmt", and "dmt" appears only in the two levels that register
        // CherryVictoryCondition, this one and 210.
        string[,] fieldCellsNote =
        {
            { "pri|spp", "pri|spp", "pri|spp", "pri|spp", "pri|spp", "pri|spp", "pri|spp", "pri|spp", "pri|spp" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "pri", "pri", "pri", "pri", "pri", "pri", "pri", "pri", "pri" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "mar", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt" },
        };

        // The two integers are passed through unchanged; level 210 uses the same pair.
        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 1));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(80000));

        // Thresholds are 80000, 135000 and 160000.
        VictoryConditionManager.SetStarsCondidion(80000, 135000, 160000);
        // BombVictoryCondition is added after the stars are set, as in 211.
        VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());

        // Bomb production is on, with maxCountOfBombCandiesInTheField 100, bombTimerInitialValue
        // 10 and turnsToProduceBomb 2. This object is built before the booster block and is only
        // read by the final call.
        GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
		levelSettings.produceBombCandies = true;
		levelSettings.maxCountOfBombCandiesInTheField = 100;
		levelSettings.bombTimerInitialValue = 10;
        levelSettings.turnsToProduceBomb = 2;

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 7, candyTypes, fieldCellsNote, levelSettings);
	}

	/// <summary>
	/// Candy-order level with 50 moves, 25000 points and an order of 5 MegaCandy items. Three "MCP"
	/// cells start on the last row at columns 2, 4 and 6, each directly under a "Cc" cell.
	/// </summary>
	public void LoadLevel_207()
	{
		string[,] candyTypes =
        {
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, "Cc", CRn, "Cc", CRn, "Cc", CRn, CRn },
            { CRn, CRn, "MCP", CRn, "MCP", CRn, "MCP", CRn, CRn },
        };

        // "zf4" tags fill rows 5 and 6 above the "MCP" columns, with "sto" cells scattered between
        // them. The last two rows are "sto" except the three "MCP" columns, which are "act" in row
        // 7 and "mar" in row 8.
        string[,] fieldCellsNote =
        {
            { "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
            { "act", "act", "sto", "act", "sto", "act", "sto", "act", "act" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "sto", "act", "sto", "act", "sto", "act", "sto", "act", "sto" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act", "act", "zf4", "act", "zf4", "act", "zf4", "act", "act" },
            { "act", "act", "zf4", "act", "zf4", "act", "zf4", "act", "act" },
            { "sto", "sto", "act", "sto", "act", "sto", "act", "sto", "sto" },
            { "sto", "sto", "mar", "sto", "mar", "sto", "mar", "sto", "sto" },
        };

        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(25000));

        // Thresholds are 25000, 55000 and 75000; the first equals the score goal above.
        VictoryConditionManager.SetStarsCondidion(25000, 55000, 75000);

        // Same pattern as 206: the element is added before registration, and the same variable
        // goes into LevelSettings below.
        CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
        candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 5));
        VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.CandyOrderCondition = candyOrderVictoryCondition;
        // The third argument is 6 here.
        gameController.SetLevelSettings(9, 9, 6, candyTypes, fieldCellsNote, levelSettings);
    }

    /// <summary>
    /// Jelly level with 40 moves and 20000 points. The two "SVRn" cells at the ends of row 1 and
    /// the "MCP" at row 7, column 4 are the only special codes.
    /// </summary>
    public void LoadLevel_203()
    {
        string[,] fieldCells =
        {
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { "SVRn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "SVRn" },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, "MCP", CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
        };

        // Columns 1 and 7 are "sto" in every row. Columns 0 and 8 alternate "sto" with "mar|jel"
        // in row 1 and "dje" in rows 3, 5 and 7. Row 0 has "spp" only on its five non-"sto" cells.
        string[,] fieldCellsNote =
        {
            { "sto", "sto", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "sto", "sto" },
            { "mar|jel", "sto", "act", "act", "act", "act", "act", "sto", "mar|jel" },
            { "sto", "sto", "act", "act", "act", "act", "act", "sto", "sto" },
            { "dje", "sto", "act", "act", "act", "act", "act", "sto", "dje" },
            { "sto", "sto", "act", "act", "act", "act", "act", "sto", "sto" },
            { "dje", "sto", "act", "act", "act", "act", "act", "sto", "dje" },
            { "sto", "sto", "act", "act", "act", "act", "act", "sto", "sto" },
            { "dje", "sto", "act", "act", "mar", "act", "act", "sto", "dje" },
            { "sto", "sto", "act", "act", "act", "act", "act", "sto", "sto" },
        };

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));

        // Thresholds are 20000, 50000 and 80000.
        VictoryConditionManager.SetStarsCondidion(20000, 50000, 80000);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 7, fieldCells, fieldCellsNote, new GameLevelManagerScript.LevelSettings());
    }

	/// <summary>
	/// Candy-order level with 40 moves and 10000 points, asking for 10 Striped and 4 MegaCandy
	/// items. One "MCP" starts at row 0, column 4, above three "Em" cells.
	/// </summary>
	public void LoadLevel_212()
	{
		string[,] candyTypes =
        {
            { CRn, CRn, CRn, CRn, "MCP", CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, "Em", CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, "Em", CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, "Em", CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
        };

        // Columns 3 and 5 are "sto" for rows 0 to 3, walling column 4. The "MCP" cell combines
        // "mar" with the row-0 "spp" tag.
        string[,] fieldCellsNote =
        {
            { "act|spp", "act|spp", "act|spp", "sto", "mar|spp", "sto", "act|spp", "act|spp", "act|spp" },
            { "act", "act", "act", "sto", "act", "sto", "act", "act", "act" },
            { "act", "act", "act", "sto", "act", "sto", "act", "act", "act" },
            { "act", "act", "act", "sto", "act", "sto", "act", "act", "act" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
        };

        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));

        // Thresholds are 10000, 60000 and 80000, which makes the gap between the first and second
        // stars the widest of the ten levels.
        VictoryConditionManager.SetStarsCondidion(10000, 60000, 80000);

        // One order condition holds both elements, and both are added before AddVictoryCondition
        // registers it.
        CandyOrderVictoryCondition candyOrderVictoryCondition = new CandyOrderVictoryCondition();
        candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 10));
        candyOrderVictoryCondition.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 4));
        VictoryConditionManager.AddVictoryCondition(candyOrderVictoryCondition);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.CandyOrderCondition = candyOrderVictoryCondition;
        gameController.SetLevelSettings(9, 9, 7, candyTypes, fieldCellsNote, levelSettings);
    }

	/// <summary>
	/// Second cherry level: CherryVictoryCondition(4, 1), 50 moves and 40000 points, with coil
	/// candy production switched on through LevelSettings.
	/// </summary>
	public void LoadLevel_210()
	{
		// "Ch" sits at row 0, column 1. "PRn" occupies column 4 of rows 2 and 3, "MCP" sits at row
		// 8, column 4, and "Cc" fills every other cell of rows 2 to 8.
		string[,] candyTypes =
        {
            { CRn, "Ch", CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { "Cc", "Cc", "Cc", "Cc", "PRn", "Cc", "Cc", "Cc", "Cc" },
            { "Cc", "Cc", "Cc", "Cc", "PRn", "Cc", "Cc", "Cc", "Cc" },
            { "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc" },
            { "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc" },
            { "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc" },
            { "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc" },
            { "Cc", "Cc", "Cc", "Cc", "MCP", "Cc", "Cc", "Cc", "Cc" },
        };

        // The two "PRn" cells and the "MCP" cell are tagged "mar". As in 208, the last row carries
        // "dmt" throughout, so the "MCP" cell there reads "mar|dmt".
        string[,] fieldCellsNote =
        {
            { "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "mar", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "mar", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act|dmt", "act|dmt", "act|dmt", "act|dmt", "mar|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt" },
        };

        VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 1));
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));

        // Thresholds are 40000, 65000 and 90000.
        VictoryConditionManager.SetStarsCondidion(40000, 65000, 90000);

        // Coil production is capped at 20 on the field; 202 sets the same two fields with a cap of
        // 3.
        GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.produceCoilCandies = true;
        levelSettings.maxCountOfCoilCandiesInTheField = 20;

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        gameController.SetLevelSettings(9, 9, 7, candyTypes, fieldCellsNote, levelSettings);
	}

	/// <summary>
	/// Jelly level with 30 moves and 75000 points. Columns 0 to 3 start as "Cc" over "dje" tags,
	/// column 4 is "sto" in every row except none, and columns 5 to 8 hold "MCP" at the four
	/// corners of that right-hand part.
	/// </summary>
	public void LoadLevel_202()
	{
		string[,] candyTypes =
        {
            { "Cc", "Cc", "Cc", "Cc", CRn, "MCP", CRn, CRn, "MCP"},
            { "Cc", "Cc", "Cc", "Cc", CRn, CRn, CRn, CRn, CRn },
            { "Cc", "Cc", "Cc", "Cc", CRn, CRn, CRn, CRn, CRn },
            { "Cc", "Cc", "Cc", "Cc", CRn, CRn, CRn, CRn, CRn },
            { "Cc", "Cc", "Cc", "Cc", CRn, CRn, CRn, CRn, CRn },
            { "Cc", "Cc", "Cc", "Cc", CRn, CRn, CRn, CRn, CRn },
            { "Cc", "Cc", "Cc", "Cc", CRn, CRn, CRn, CRn, CRn },
            { "Cc", "Cc", "Cc", "Cc", CRn, CRn, CRn, CRn, CRn },
            { "Cc", "Cc", "Cc", "Cc", CRn, "MCP", CRn, CRn, "MCP" },
        };

        // Row 0 keeps "spp" on all non-"sto" cells, including the two "mar|spp" cells at columns 5
        // and 8. The "dje" block covers columns 0 to 3 of rows 1 to 8.
        string[,] fieldCellsNote =
        {
            { "act|spp", "act|spp", "act|spp", "act|spp", "sto", "mar|spp", "act|spp", "act|spp", "mar|spp" },
            { "dje", "dje", "dje", "dje", "sto", "act", "act", "act", "act" },
            { "dje", "dje", "dje", "dje", "sto", "act", "act", "act", "act" },
            { "dje", "dje", "dje", "dje", "sto", "act", "act", "act", "act" },
            { "dje", "dje", "dje", "dje", "sto", "act", "act", "act", "act" },
            { "dje", "dje", "dje", "dje", "sto", "act", "act", "act", "act" },
            { "dje", "dje", "dje", "dje", "sto", "act", "act", "act", "act" },
            { "dje", "dje", "dje", "dje", "sto", "act", "act", "act", "act" },
            { "dje", "dje", "dje", "dje", "sto", "mar", "act", "act", "mar" },
        };

        VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
        VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(75000));

        // Thresholds are 75000, 125000 and 150000.
        VictoryConditionManager.SetStarsCondidion(75000, 125000, 150000);

        // Coil production is on, with at most 3 coil candies on the field.
        GameLevelManagerScript.LevelSettings levelSettings = new GameLevelManagerScript.LevelSettings();
        levelSettings.produceCoilCandies = true;
        levelSettings.maxCountOfCoilCandiesInTheField = 3;

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

        // The third argument is 6 here.
        gameController.SetLevelSettings(9, 9, 6, candyTypes, fieldCellsNote, levelSettings);
	}

	/// <summary>
	/// Timed level: 30000 points within 60.0 seconds. "T_Rn" cells form a checkered pattern that
	/// widens from row 3 to row 8, and "MCP" sits in both corners of the last row.
	/// </summary>
	public void LoadLevel_205()
	{
		string[,] fieldCells =
        {
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
            { "T_Rn", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "T_Rn" },
            { CRn, "T_Rn", CRn, CRn, CRn, CRn, CRn, "T_Rn", CRn },
            { "T_Rn", CRn, "T_Rn", CRn, CRn, CRn, "T_Rn", CRn, "T_Rn" },
            { CRn, "T_Rn", CRn, "T_Rn", CRn, "T_Rn", CRn, "T_Rn", CRn },
            { "T_Rn", CRn, "T_Rn", CRn, "T_Rn", CRn, "T_Rn", CRn, "T_Rn" },
            { "MCP", "T_Rn", CRn, "T_Rn", CRn, "T_Rn", CRn, "T_Rn", "MCP" },
        };

        // Every "T_Rn" and "MCP" cell above is tagged "mar" and every other cell is "act", with
        // "spp" added across row 0.
        string[,] fieldCellsNote =
        {
            { "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "act", "act", "act", "act", "act", "act", "act", "act", "act" },
            { "mar", "act", "act", "act", "act", "act", "act", "act", "mar" },
            { "act", "mar", "act", "act", "act", "act", "act", "mar", "act" },
            { "mar", "act", "mar", "act", "act", "act", "mar", "act", "mar" },
            { "act", "mar", "act", "mar", "act", "mar", "act", "mar", "act" },
            { "mar", "act", "mar", "act", "mar", "act", "mar", "act", "mar" },
            { "mar", "mar", "act", "mar", "act", "mar", "act", "mar", "mar" },
        };

        // Score goal and time limit only; no moves goal or order is registered.
        VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
        VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(60.0f));

        // Thresholds are 30000, 45000 and 60000.
        VictoryConditionManager.SetStarsCondidion(30000, 45000, 60000);

        BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
        BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
        // As in 211, the time limit pairs with Add5SecondBooster on and Add5MovesBooster off.
        BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
        BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);

        // A default LevelSettings is passed, since this level sets no extra fields.
        gameController.SetLevelSettings(9, 9, 7, fieldCells, fieldCellsNote, new GameLevelManagerScript.LevelSettings());
	}
}
