/*
 * Sets up levels by filling two 9x9 string grids, one named field and one named structure, for
 * each level. Each method registers its win conditions and star thresholds with
 * VictoryConditionManager and switches boosters on or off through BoosterManager. It then passes
 * both grids and a LevelSettings object to gameController.SetLevelSettings, which is always the
 * last call. The methods share no state beyond CRn and gameController, and they are not in numeric
 * order. Within each method, every structure cell containing "mar" has an "SV"/"SH"-prefixed,
 * "PRn" or "MCP" field entry at the same row and column, and those entries appear nowhere else.
 */
using UnityEngine;

public partial class GameLevelManagerScript:MonoBehaviour
{
	/// <summary>
	/// Combines an 8-move limit, a 2000 score target, a BombVictoryCondition and an order for 6
	/// Striped candies. It is the only level in this file with a BombVictoryCondition and the only
	/// one that enables BombChillerBooster.
	/// </summary>
	public void LoadLevel_196()
	{	
		// Every cell is CRn except six "SV"/"SH"-prefixed ones at (1,1), (1,7), (4,2), (4,6),
		// (7,1) and (7,7). These are exactly the cells that hold "mar" in structure below, so move
		// each pair together.
		string[,] field = 
		{
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, "SV"+CRn, CRn, CRn, CRn, CRn, CRn, "SH"+CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, "SH"+CRn, CRn, CRn, CRn, "SV"+CRn, CRn, CRn },	
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn },
			{ CRn, "SV"+CRn, CRn, CRn, CRn, CRn, CRn, "SH"+CRn, CRn },
			{ CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn }
		};

		// No cell here joins codes with "|" and no cell carries "spp", unlike every other level in
		// this file.
		string[,] structure =
		{
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "mar", "act", "act", "zf4", "act", "act", "mar", "act" },
			{ "act", "act", "zf4", "act", "act", "act", "zf4", "act", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "act", "mar", "act", "act", "act", "mar", "act", "act" },
			{ "act", "zf4", "act", "zf4", "act", "zf4", "act", "zf4", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
			{ "act", "mar", "act", "act", "zf4", "act", "act", "mar", "act" },
			{ "act", "act", "act", "act", "act", "act", "act", "act", "act" },
		};

	    // A level can hold several conditions at once; here a moves limit, a score target, a bomb
	    // condition and a candy order are all added to the same manager.
	    VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(8));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(2000));
		
		// The first threshold equals the 2000 score target, as it does in every level in this
		// file, and the three values rise: 2000, 4000, 6000.
		VictoryConditionManager.SetStarsCondidion(2000, 4000, 6000);
		
		VictoryConditionManager.AddVictoryCondition(new BombVictoryCondition());
		// This cw instance is both registered with VictoryConditionManager and assigned to
		// CandyOrderCondition in the settings passed to SetLevelSettings.
		var cw = new CandyOrderVictoryCondition();
		cw.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 6));
		VictoryConditionManager.AddVictoryCondition(cw);
		
		// As in most levels here, Add5MovesBooster is on and Add5SecondBooster off, matching the
		// MovesVictoryCondition. Only LoadLevel_195, which has a TimeVictoryCondition instead,
		// reverses the pair.
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
	    BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
	    BoosterManager.SetBoosterState(BombChillerBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		var settings = new LevelSettings() {CandyOrderCondition = cw};
		
		// The 9, 9 match the nine rows and nine columns of both grids. The third argument is 7
		// here and in most levels, but 6 in LoadLevel_195, LoadLevel_190 and LoadLevel_197.
		gameController.SetLevelSettings(9, 9, 7, field, structure, settings);
	}
	
	/// <summary>
	/// Jelly level with a 25-move limit and a 70000 score target, with thresholds 70000, 100000 and
	/// 120000.
	/// </summary>
	public void LoadLevel_198()
	{	
		// Only rows 0 and 8 differ from CRn. They have "SH"/"SV" prefixes at columns 0, 3, 5 and
		// 8, on top of the "mar" cells in the structure's first and last rows.
		string[,] field = {
			{"SH"+CRn,CRn,CRn,"SH"+CRn,CRn,"SH"+CRn,CRn,CRn,"SV"+CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"SV"+CRn,CRn,CRn,"SH"+CRn,CRn,"SV"+CRn,CRn,CRn,"SH"+CRn}
		};

		// Cells stack codes joined by "|", for example "mar|jel|spp". Column 4 in rows 0–2 and
		// 6–8, and columns 0 and 8 in rows 3–5, are "sto" alone, and every other cell includes
		// "jel". "spp" appears only in row 0, on every cell except its "sto" one.
		string[,] structure ={
			{"mar|jel|spp","jel|spp","jel|spp","mar|jel|spp","sto","mar|jel|spp","jel|spp","jel|spp","mar|jel|spp"},
			{"jel","jel","jel","jel","sto","jel","jel","jel","jel"},
			{"jel","jel","jel","jel","sto","jel","jel","jel","jel"},
			{"sto","jel","jel","jel","jel","jel","jel","jel","sto"},
			{"sto","jel","jel","jel","jel","jel","jel","jel","sto"},
			{"sto","jel","jel","jel","jel","jel","jel","jel","sto"},
			{"jel","jel","jel","jel","sto","jel","jel","jel","jel"},
			{"jel","jel","jel","jel","sto","jel","jel","jel","jel"},
			{"mar|jel","jel","jel","mar|jel","sto","mar|jel","jel","jel","mar|jel"}};

		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(70000));
		VictoryConditionManager.SetStarsCondidion(70000, 100000, 120000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
	    BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// Passes a fresh LevelSettings; only the levels with a candy order or coil candies set
		// fields on it.
		gameController.SetLevelSettings(9, 9, 7, field, structure, new LevelSettings());
	}
	
	/// <summary>
	/// Jelly level with 50 moves and a 35000 target. From row 1 down, its field fills columns 3–5
	/// with "Em", except the "SV" entry at (1,4).
	/// </summary>
	public void LoadLevel_189()
	{	
		string[,] field = {
			{CRn,CRn,CRn,"SV"+CRn,CRn,"SV"+CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,"Em","SV"+CRn,"Em",CRn,CRn,CRn},
			{CRn,CRn,CRn,"Em","Em","Em",CRn,CRn,CRn},
			{CRn,CRn,CRn,"Em","Em","Em",CRn,CRn,CRn},
			{CRn,CRn,CRn,"Em","Em","Em",CRn,CRn,CRn},
			{CRn,CRn,CRn,"Em","Em","Em",CRn,CRn,CRn},
			{CRn,CRn,CRn,"Em","Em","Em",CRn,CRn,CRn},
			{CRn,CRn,CRn,"Em","Em","Em",CRn,CRn,CRn},
			{CRn,CRn,CRn,"Em","Em","Em",CRn,CRn,CRn},
		};

		// Each "Em" field cell lies over a "dje" or "sto" cell. The "mar" cells at (0,3), (0,5)
		// and (1,4) carry the SV entries, and columns 2 and 6 are "zf4" from top to bottom.
		string[,] structure =
		{
			{"act|spp","act|spp","zf4|spp","mar","sto","mar","zf4|spp","act|spp","act|spp"},
			{"act","act","zf4","dje","mar","dje","zf4","act","act"},
			{"act","act","zf4","dje","dje","dje","zf4","act","act"},
			{"act","act","zf4","dje","dje","dje","zf4","act","act"},
			{"act","act","zf4","dje","dje","dje","zf4","act","act"},
			{"act","act","zf4","dje","dje","dje","zf4","act","act"},
			{"act","act","zf4","dje","dje","dje","zf4","act","act"},
			{"act","act","zf4","dje","sto","dje","zf4","act","act"},
			{"act","act","zf4","sto","sto","sto","zf4","act","act"}
		};

		// The jelly condition sits alongside the moves limit and score target; the first star
		// threshold again equals the 35000 target.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(35000));
		VictoryConditionManager.SetStarsCondidion(35000, 75000, 105000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
	    BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 7, field, structure, new LevelSettings());
	}
	
	/// <summary>
	/// Candy order level with 35 moves, a 20000 target and an order for 2 StripedAndPacked candies.
	/// </summary>
	public void LoadLevel_188()
	{	
		// A 5x3 block of "Cc" at rows 3–5, columns 2–6 surrounds two "PRn" entries at (4,3) and
		// (4,5), which lie on the structure's "mar" cells.
		string[,] field =
		{
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,"Cc","Cc","Cc","Cc","Cc",CRn,CRn},
			{CRn,CRn,"Cc","PRn","Cc","PRn","Cc",CRn,CRn},
			{CRn,CRn,"Cc","Cc","Cc","Cc","Cc",CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};

		// A ring of "pri" at rows 2–6, columns 1–7 encloses the "Cc" field block, one cell wider
		// on each side. Row 0 carries "spp" on every cell.
		string[,] structure =
		{
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","pri","pri","pri","pri","pri","pri","pri","act"},
			{"act","pri","act","act","act","act","act","pri","act"},
			{"act","pri","act","mar","act","mar","act","pri","act"},	
			{"act","pri","act","act","act","act","act","pri","act"},
			{"act","pri","pri","pri","pri","pri","pri","pri","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
		};

	    VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		
		VictoryConditionManager.SetStarsCondidion(20000, 50000, 70000);
		
		// Unlike LoadLevel_196, this order uses the StripedAndPacked type with a count of 2 and
		// comes with no bomb condition.
		var cw = new CandyOrderVictoryCondition();
		cw.AddCandyOrderElement(new CandyOrderVictoryCondition.CandyOrderElement(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndPacked, 2));
		VictoryConditionManager.AddVictoryCondition(cw);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
	    BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// As in LoadLevel_196, the same cw goes both to the manager above and into the settings.
		var settings = new LevelSettings() {CandyOrderCondition = cw};
		
		gameController.SetLevelSettings(9, 9, 7, field, structure, settings);
	}

	
	/// <summary>
	/// Level with CherryVictoryCondition(2,2), 20 moves and a 20000 target. It is the only level in
	/// this file that sets coil-candy fields in its LevelSettings.
	/// </summary>
	public void LoadLevel_186()
	{	
		// Two "Ch" entries start in row 0 at columns 3 and 8, and four "PRn" entries fill the odd
		// columns of row 8.
		string[,] field = 
			{
			{CRn,CRn,CRn,"Ch",CRn,CRn,CRn,CRn,"Ch"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,"PRn",CRn,"PRn",CRn,"PRn",CRn,"PRn",CRn}
		};

		// Row 8 has "pri|dmt" on even columns and "mar|dmt" on odd columns, so each "PRn" in the
		// field's last row lies on a "mar|dmt" cell.
		string[,] structure =
		{
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"pri|dmt","mar|dmt","pri|dmt","mar|dmt","pri|dmt","mar|dmt","pri|dmt","mar|dmt","pri|dmt"},
		};

		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(2,2));
	    VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(20));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));

		VictoryConditionManager.SetStarsCondidion(20000, 40000, 55000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
	    BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		// Here, unlike the other levels, settings has two fields set before use:
		// produceCoilCandies is turned on and maxCountOfCoilCandiesInTheField is set to 6.
		LevelSettings settings = new LevelSettings();
		settings.produceCoilCandies = true;
		settings.maxCountOfCoilCandiesInTheField = 6;
		
		gameController.SetLevelSettings(9, 9, 7, field, structure, settings);
	}
	
	/// <summary>
	/// Jelly level with 50 moves and an 80000 target, with thresholds 80000, 120000 and 150000.
	/// </summary>
	public void LoadLevel_199()
	{	
		// Two 3x2 blocks of "PRn", in rows 6–7 at columns 1–3 and 5–7, lie on the structure's
		// "mar|dje" cells.
		string[,] field = 
		{
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,"PRn","PRn","PRn",CRn,"PRn","PRn","PRn",CRn},
			{CRn,"PRn","PRn","PRn",CRn,"PRn","PRn","PRn",CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};

		// Row 4 is "sto" everywhere except column 4, which is "act". Row 5, directly below it,
		// carries "spp" on every cell except column 4, which is plain "dje". Everything from row 5
		// down includes "dje".
		string[,] structure = 
		{
			{"act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"act","act","act","act","act","act","act","act","act"},
			{"sto","sto","sto","sto","act","sto","sto","sto","sto"},
			{"zf3|dje|spp","zf3|dje|spp","zf3|dje|spp","zf3|dje|spp","dje","zf3|dje|spp","zf3|dje|spp","zf3|dje|spp","zf3|dje|spp"},
			{"zf3|dje","mar|dje","mar|dje","mar|dje","zf3|dje","mar|dje","mar|dje","mar|dje","zf3|dje"},
			{"zf3|dje","mar|dje","mar|dje","mar|dje","zf3|dje","mar|dje","mar|dje","mar|dje","zf3|dje"},
			{"zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje"}
		};
		
		// The jelly condition pairs with the "dje" cells in the lower rows of structure; every
		// cell from row 5 to row 8 includes that code.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(80000));
		
		VictoryConditionManager.SetStarsCondidion(80000, 120000, 150000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
     	BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 7, field, structure, new LevelSettings());
	}
	
	/// <summary>
	/// Timed level with TimeVictoryCondition(60) and a 12000 score target, and no
	/// MovesVictoryCondition. Its thresholds are 12000, 15000 and 20000.
	/// </summary>
	public void LoadLevel_195()
	{
		// "SV"/"SH" entries run down columns 0 and 8 at rows 2, 4 and 6, and across row 8 at
		// columns 2, 4 and 6, matching each "mar" cell in structure.
		string[,] field =
		{
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"SV"+CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,"SV"+CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"SH"+CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,"SH"+CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{"SV"+CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,"SV"+CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,"SH"+CRn,CRn,"SV"+CRn,CRn,"SH"+CRn,CRn,CRn}
		};

		// "sto" diagonals run inward from all four corners, ending at (3,3), (3,5), (5,3) and
		// (5,5), which leaves (4,4) as "act". The outer columns and the bottom row alternate "zf2"
		// and "mar" between the corner cells.
		string[,] structure =
		{
			{"sto","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","act|spp","sto"},
			{"zf2","sto","act","act","act","act","act","sto","zf2"},
			{"mar","act","sto","act","act","act","sto","act","mar"},
			{"zf2","act","act","sto","act","sto","act","act","zf2"},
			{"mar","act","act","act","act","act","act","act","mar"},
			{"zf2","act","act","sto","act","sto","act","act","zf2"},
			{"mar","act","sto","act","act","act","sto","act","mar"},
			{"zf2","sto","act","act","act","act","act","sto","zf2"},
			{"sto","zf2","mar","zf2","mar","zf2","mar","zf2","sto"}
		};

		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(12000));
		VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(60));
		
		VictoryConditionManager.SetStarsCondidion(12000,15000,20000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
	    BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		// The booster pair is reversed here, Add5MovesBooster off and Add5SecondBooster on,
		// matching the time condition; every other level in this file does the opposite.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);

		gameController.SetLevelSettings(9, 9, 6, field, structure, new LevelSettings());
	}

	/// <summary>
	/// Jelly level with 50 moves and the highest score target in this file, 145000, with thresholds
	/// 145000, 185000 and 215000.
	/// </summary>
	public void LoadLevel_190()
	{	
		// Eight "PRn" entries at the odd columns of rows 0 and 3 lie on the structure's "mar|dje"
		// cells.
		string[,] field = 
		{
			{CRn,"PRn",CRn,"PRn",CRn,"PRn",CRn,"PRn",CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,"PRn",CRn,"PRn",CRn,"PRn",CRn,"PRn",CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn}
		};

		// A full "sto" row 4 splits the grid. Row 0 and row 5 each carry "spp" on every cell, so
		// both halves have that code along their first row.
		string[,] structure =
		{
			{"zf3|dje|spp","mar|dje|spp","zf3|dje|spp","mar|dje|spp","zf3|dje|spp","mar|dje|spp","zf3|dje|spp","mar|dje|spp","zf3|dje|spp"},
			{"zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje"},
			{"zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje","zf3|dje"},
			{"zf3|dje","mar|dje","zf3|dje","mar|dje","zf3|dje","mar|dje","zf3|dje","mar|dje","zf3|dje"},
			{"sto","sto","sto","sto","sto","sto","sto","sto","sto"},
			{"dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp"},
			{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
			{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
			{"dje","dje","dje","dje","dje","dje","dje","dje","dje"}
		};

		
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(145000));
		VictoryConditionManager.SetStarsCondidion(145000, 185000, 215000);
		
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
	    BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		gameController.SetLevelSettings(9, 9, 6, field, structure, new LevelSettings());
	}
	
	/// <summary>
	/// Cherry level with CherryVictoryCondition(1,1), 35 moves and a 10000 target. It is the only
	/// level here that enables ChocolateBlockerBooster, and its thresholds jump from 10000 to
	/// 100000 and 130000.
	/// </summary>
	public void LoadLevel_197()
	{
		// Column 4 has an "SH" entry on every row over the all-"mar" column. "SV" entries at (4,1)
		// and (8,1) lie on column 1's "mar" cells, and one "Ch" starts at (0,1).
		string[,] field = 
		{
			{CRn,"Ch",CRn,CRn,"SH"+CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"SH"+CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"SH"+CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"SH"+CRn,CRn,CRn,CRn,CRn},
			{CRn,"SV"+CRn,CRn,CRn,"SH"+CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"SH"+CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"SH"+CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"SH"+CRn,CRn,CRn,CRn,CRn},
			{CRn,"SV"+CRn,CRn,CRn,"SH"+CRn,CRn,CRn,CRn,CRn}
		};

		// Columns 0 and 2 hold "sts|chs" runs broken by "sto" at rows 0, 4 and 8, and column 3 is
		// "sto" throughout. Column 1 is "zf4" except for its "act|spp" top, "mar" middle and
		// "mar|dmt" bottom, and columns 5–8 are "act" below a "zf1|spp" first row.
		string[,] structure = 
		{
			{"sto","act|spp","sto","sto","mar|spp","zf1|spp","zf1|spp","zf1|spp","zf1|spp"},
			{"sts|chs","zf4","sts|chs","sto","mar","act","act","act","act"},
			{"sts|chs","zf4","sts|chs","sto","mar","act","act","act","act"},
			{"sts|chs","zf4","sts|chs","sto","mar","act","act","act","act"},
			{"sto","mar","sto","sto","mar","act","act","act","act"},
			{"sts|chs","zf4","sts|chs","sto","mar","act","act","act","act"},	
			{"sts|chs","zf4","sts|chs","sto","mar","act","act","act","act"},
			{"sts|chs","zf4","sts|chs","sto","mar","act","act","act","act"},
			{"sto","mar|dmt","sto","sto","mar","act","act","act","act"}
		};

		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(1,1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		VictoryConditionManager.SetStarsCondidion(10000, 100000, 130000);

		BoosterManager.SetBoosterState(ChocolateBlockerBooster.ClassName, true);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
	    BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 6, field, structure, new LevelSettings());
	}

	/// <summary>
	/// Jelly level with 55 moves and a 135000 target, with thresholds 135000, 190000 and 240000.
	/// </summary>
	public void LoadLevel_214()
	{
		// The only non-CRn cells are three "MCP" entries at (4,0), (4,8) and (8,4), each lying on
		// a "mar|dje" structure cell.
		string[,] field =
		{
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},	
			{"MCP",CRn,CRn,CRn,CRn,CRn,CRn,CRn,"MCP"},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn,CRn},
			{CRn,CRn,CRn,CRn,"MCP",CRn,CRn,CRn,CRn},
		};

		// Row 5 holds "tlp_1_" codes and row 7 holds "tac_3_" codes in columns 0, 1, 7 and 8, with
		// "sto" between them in row 6. In each code the final number equals the cell's column
		// index, so the two rows must change together if a column moves.
		string[,] structure =  {
			{"dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp","dje|spp"},
			{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},	
			{"dje","dje","dje","dje","dje","dje","dje","dje","dje"},
			{"zf4|jel","zf4|jel","dje","dje","dje","dje","dje","zf4|jel","zf4|jel"},
			{"mar|dje","zf4|jel","dje","dje","dje","dje","dje","zf4|jel","mar|dje"},
			{"zf4|jel|tlp_1_0","zf4|jel|tlp_1_1","dje","dje","dje","dje","dje","zf4|jel|tlp_1_7","zf4|jel|tlp_1_8"},
			{"sto","sto","sto","dje","dje","dje","sto","sto","sto"},
			{"jel|tac_3_0","jel|tac_3_1","sto","zf4|jel","zf4|jel","zf4|jel","sto","jel|tac_3_7","jel|tac_3_8"},	
			{"jel","jel","sto","zf4|jel","mar|dje","zf4|jel","sto","jel","jel"}
		};

		// The jelly condition covers both the plain "jel" cells in the lower corners and the
		// "zf4|jel" cells around the centre and edges.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
	    VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(55));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(135000));

		VictoryConditionManager.SetStarsCondidion(135000, 190000, 240000);

		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
	    BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		gameController.SetLevelSettings(9, 9, 7, field, structure, new LevelSettings());
	}
}
