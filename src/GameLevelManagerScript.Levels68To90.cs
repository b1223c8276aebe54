/*
 * Sets up ten 9×9 board levels. Each one has its own public loader that builds two string grids,
 * adds victory conditions to VictoryConditionManager, sets three star thresholds, switches six
 * boosters in BoosterManager, and then passes everything to gameController.SetLevelSettings. Each
 * array is written row by row, so the first index is the row and the second the column, and a
 * level's two grids line up cell for cell. Field cells hold one or more tokens joined by '|',
 * while hardCands cells hold a short code or CRn. The loaders share no locals and differ only in
 * their data, and they appear out of numeric order.
 */
using UnityEngine;

public partial class GameLevelManagerScript : MonoBehaviour {
	/// <summary>
	/// Level 74 is move-limited: a jelly condition, a 25-move limit and a 50000-point target, built
	/// on a board of act, sto and dje rows.
	/// </summary>
	public void LoadLevel_74()
	{
		// Every cell is CRn except (4,7) and (4,8), which both sit on dje cells in the field
		// below.
		var hardCands = new string[,]
	{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Co", "Co"},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
						
	};
		// A cell can stack several tokens, as in "pri|dje|tlp_4_7|tac_4_5" at (4,6). Each numbered
		// tlp_ and tac_ token carries two numbers, both within 0–8, the index range of this grid.
		// In row 4 each tlp_ number points one column right of its own cell and each tac_ number
		// one column left, so (4,0) holds tlp_4_1 and (4,1) holds tac_4_0.
		var field = new string[,]
		{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act|tlp_2_0", "act|tlp_2_1", "act|tlp_2_2", "act|tlp_2_3", "act|tlp_2_4", "act|tlp_2_5", "act|tlp_2_6", "act|tlp_2_7", "act|tlp_2_8"},
			{"sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto"},
			{"dje|tlp_4_1|spp", "dje|tlp_4_2|tac_4_0", "dje|tlp_4_3|tac_4_1", "dje|tlp_4_4|tac_4_2", "dje|tlp_4_5|tac_4_3", "dje|tlp_4_6|tac_4_4", "pri|dje|tlp_4_7|tac_4_5", "dje|tlp_4_8|tac_4_6", "dje|tac_4_7"},
			{"sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto", "sto"},			
			{"act|tac_6_0", "act|tac_6_1", "act|tac_6_2", "act|tac_6_3", "act|tac_6_4", "act|tac_6_5", "act|tac_6_6", "act|tac_6_7", "act|tac_6_8"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"}
		};
		// Conditions are added one call at a time, so the level's rule set is every
		// AddVictoryCondition made before SetLevelSettings; none of these calls removes an earlier
		// one.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		// 25 is the tightest move limit in the file; the others range from 30 to 50.
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(25));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(50000));
		// In this and every other loader, the first star threshold equals the
		// ScoresVictoryCondition target (50000 here) and the three values rise (50000, 100000,
		// 150000). Changing the score target without this line breaks that match.
		VictoryConditionManager.SetStarsCondidion(50000, 100000, 150000);
		// Each move-limited level enables DestroyCandyBooster, StartWithChocolateCandyBooster,
		// StartWithStripedAndWrapedCandyBooster, FreeMoveCandyBooster and Add5MovesBooster. The
		// timed levels 70 and 81 keep the first four and swap the last two states.
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		// SetLevelSettings is the final call in every loader, after all conditions and booster
		// states are set. The two 9s match both dimensions of hardCands and field. The third
		// argument varies by level (5 here, 6 or 7 elsewhere), and a default LevelSettings goes in
		// when no extra options are set.
		gameController.SetLevelSettings(9, 9, 5, hardCands, field, new LevelSettings());

	}


	/// <summary>
	/// Level 73 pairs a cherry condition with a 50-move limit and a 40000-point target, on a board
	/// whose lower corners and alternating top cells are pas.
	/// </summary>
	public void LoadLevel_73()
	{
		var hardCands = new string[,]
		{
			{"Ch", CRn, CRn, CRn, "Ch", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn}
						
	};
		// The pas cells alternate along row 0 and cut away the lower corners. In every level of
		// this file, each pas cell holds CRn in hardCands. The two Ch entries at (0,0) and (0,4)
		// sit on spp cells, and the dmt tokens appear only at row 8, columns 3–5.
		var field = new string[,]
		{
			{"act|spp", "pas", "act|tac_3_0", "pas", "act|spp", "pas", "act|tac_3_8", "pas", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act|tlp_8_2", "act", "act", "act", "act", "act", "act", "act", "act|tlp_8_6"},
			{"pas", "act", "act", "act", "act", "act", "act", "act", "pas"},
			{"pas", "pas", "act", "act", "act", "act", "act", "pas", "pas"},
			{"pas", "pas", "pas", "zef|dmt", "zef|dmt", "zef|dmt", "pas", "pas", "pas"}

		};
		// The second argument, 2, equals the number of Ch entries in hardCands; the same holds in
		// levels 87, 85 and 84 (1, 1 and 2).
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(4, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		// Stars rise from the 40000 score target by 60000 each step: 40000, 100000, 160000.
		VictoryConditionManager.SetStarsCondidion(40000, 100000, 160000);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings(9, 9, 6, hardCands, field, new LevelSettings());
	}

	/// <summary>
	/// Level 68 combines a jelly condition, a 40-move limit and a 100000-point target.
	/// </summary>
	public void LoadLevel_68()
	{
		// The only non-CRn entries are the two Co codes at (7,4) and (8,4) in the centre column.
		var hardCands = new string[,]
	{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "Co", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "Co", CRn, CRn, CRn, CRn}						
	};
		// Rows 0–2 are dje and rows 6–8 jel, joined by a column-4 spine of pas and zef|dje cells
		// from row 2 to row 6. The Co entries at (7,4) and (8,4) sit on jel cells in that column,
		// the upper one also carrying tac_7_4, whose numbers match its own position.
		var field = new string[,]
		{
			{"dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp", "dje|spp"},
			{"dje", "dje", "dje", "dje", "dje|tlp_1_4", "dje", "dje", "dje", "dje"},
			{"dje", "dje", "dje", "dje", "pas", "dje", "dje", "dje", "dje"},
			{"act", "act", "act", "act", "zef|dje", "act", "act", "act", "act"},
			{"act", "act", "act", "pas", "zef|dje", "pas", "act", "act", "act"},
			{"act", "act", "act", "act", "zef|dje", "act", "act", "act", "act"},
			{"jel", "jel", "pri|jel", "pri|jel", "pas", "pri|jel", "pri|jel", "jel", "jel"},
			{"jel", "jel", "pri|jel", "jel", "jel|tac_7_4", "jel", "pri|jel", "jel", "jel"},
			{"jel", "jel", "pri|jel", "jel", "jel", "jel", "pri|jel", "jel", "jel"}			
		};
		// Every jelly level here (74, 68, 90, 82) has jel or dje tokens in its field, and no other
		// level has either.
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(40));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(100000));
		// Stars 100000, 120000 and 180000: the first equals the score target, but the second step
		// is only 20000 higher.
		VictoryConditionManager.SetStarsCondidion(100000, 120000, 180000);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings(9, 9, 6, hardCands, field, new LevelSettings());
	}

	/// <summary>
	/// Level 70 is timed: a 10000-point target under a TimeVictoryCondition of 60 and no move
	/// limit.
	/// </summary>
	public void LoadLevel_70()
	{
		// Row 8 is all Co except (8,4), which is CRn because that field cell is pas.
		var hardCands = new string[,]
{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"Co", "Co", "Co", "Co", CRn, "Co", "Co", "Co", "Co"}
						
	};
		// Column 4 is pas in rows 0–3 and in row 8, splitting the top and bottom rows into halves.
		// tac_0_k sits at (0,5+k) and tlp_8_(5+k) at (8,k), so each token's second number names a
		// column in the opposite half; for example, (0,5) holds tac_0_0.
		var field = new string[,]
		{
			{"act|spp", "act|spp", "act|spp", "act|spp", "pas", "act|tac_0_0", "act|tac_0_1", "act|tac_0_2", "act|tac_0_3"},
			{"act", "act", "act", "act", "pas", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "pas", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "pas", "act", "act", "act", "act"},
			{"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
			{"sto", "sto", "act", "act", "act", "act", "act", "sto", "sto"},
			{"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
			{"sto", "zef", "zef", "zef", "zef", "zef", "zef", "zef", "zef"},
			{"act|tlp_8_5", "act|tlp_8_6", "act|tlp_8_7", "act|tlp_8_8", "pas", "act", "act", "act", "act"}
		};
		// Only a score and a time condition are added; no MovesVictoryCondition appears here or in
		// level 81.
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(10000));
		VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(60));
		// Stars 10000, 15000, 30000: the last step doubles the second.
		VictoryConditionManager.SetStarsCondidion(10000, 15000, 30000);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		// Add5MovesBooster is off and Add5SecondBooster on, the reverse of every move-limited
		// level.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
		gameController.SetLevelSettings(9, 9, 6, hardCands, field, new LevelSettings());

	}
	

	/// <summary>
	/// Level 87 uses a cherry condition with arguments 3 and 1, a 32-move limit and a 30000-point
	/// target, and it turns on coil-candy production.
	/// </summary>
	public void LoadLevel_87()
	{
		var hardCands = new string[,]
		{
			{CRn, CRn, CRn, CRn, CRn, CRn, "Ch", CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc"},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"},
			{"Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em", "Em"}
						
	};
		// Row 6 is all pri and row 8 all act|dmt. The Ch at (0,6) lies in the spp row, the Cc row
		// of hardCands sits on act row 5, and the two Em rows cover rows 7–8.
		var field = new string[,]
		{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"pri", "pri", "pri", "pri", "pri", "pri", "pri", "pri", "pri"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt"}
		};
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(3, 1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(32));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(30000));
		VictoryConditionManager.SetStarsCondidion(30000, 90000, 120000);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		// Unlike the default LevelSettings passed elsewhere, this instance turns on
		// produceCoilCandies and sets maxCountOfCoilCandiesInTheField. Levels 85, 90 and 84 do the
		// same with caps of 39, 12 and 16.
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.produceCoilCandies = true;
		// 9 is the lowest cap in the file, and it matches the nine Cc entries on row 5.
		levelSettings.maxCountOfCoilCandiesInTheField = 9;
		gameController.SetLevelSettings(9, 9, 6, hardCands, field, levelSettings);
	}

	/// <summary>
	/// Level 85 uses a cherry condition with arguments 5 and 1, a 35-move limit and a 75000-point
	/// target, on a board mostly filled with Cc entries.
	/// </summary>
	public void LoadLevel_85()
	{
		var hardCands = new string[,]
		{
			{CRn, CRn, CRn, CRn, CRn, "Ch", CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, "Cc", "Cc", "Cc", "Cc", "Cc", CRn, CRn},
			{CRn, "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", CRn},
			{"Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc"},
			{"Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc"},
			{"Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc"}
		};
		// Each row-0 cell stacks act, a tac_ token and spp, and each row-8 cell stacks act, a tlp_
		// token and dmt; each token's numbers equal its own row and column, so (8,3) holds
		// tlp_8_3. The sto cells narrow the outer columns in rows 3–5.
		var field = new string[,]
		{
			{"act|tac_0_0|spp", "act|tac_0_1|spp", "act|tac_0_2|spp", "act|tac_0_3|spp", "act|tac_0_4|spp", "act|tac_0_5|spp", "act|tac_0_6|spp", "act|tac_0_7|spp", "act|tac_0_8|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
			{"sto", "sto", "act", "act", "act", "act", "act", "sto", "sto"},
			{"sto", "act", "act", "act", "act", "act", "act", "act", "sto"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act|tlp_8_0|dmt", "act|tlp_8_1|dmt", "act|tlp_8_2|dmt", "act|tlp_8_3|dmt", "act|tlp_8_4|dmt", "act|tlp_8_5|dmt", "act|tlp_8_6|dmt", "act|tlp_8_7|dmt", "act|tlp_8_8|dmt"}
							
		};
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(5, 1));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(35));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(75000));
		// Star steps are an even 25000 above the score target: 75000, 100000, 125000.
		VictoryConditionManager.SetStarsCondidion(75000, 100000, 125000);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);

		// hardCands holds 39 Cc entries in a block widening from row 4 (5+7+9+9+9), the same
		// number as this cap.
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.produceCoilCandies = true;
		levelSettings.maxCountOfCoilCandiesInTheField = 39;
		// Third argument 7, shared only with levels 90 and 82.
		gameController.SetLevelSettings(9, 9, 7, hardCands, field, levelSettings);
	}
	

	/// <summary>
	/// Level 90 is a jelly level with a 30-move limit, a 20000-point target and coil-candy
	/// production capped at 12.
	/// </summary>
	public void LoadLevel_90()
	{
		var hardCands = new string[,]
		{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, "Cc", CRn, CRn, CRn, "Cc", CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn},
			{CRn, CRn, "Cc", CRn, CRn, CRn, "Cc", CRn, CRn},
			{CRn, CRn, CRn, "Cc", "Cc", "Cc", CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"Cc", CRn, CRn, CRn, "Cc", CRn, CRn, CRn, "Cc"}
						
		};
		// Rows 6–8 form a repeating pattern of zef, pri and jel. The jel cells at (8,0), (8,4) and
		// (8,8) have pri cells beside them, and these are the three cells where row 8 of hardCands
		// holds Cc.
		var field = new string[,]
		{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"zef", "act", "act", "act", "zef", "act", "act", "act", "zef"},
			{"pri", "zef", "act", "zef", "pri", "zef", "act", "zef", "pri"},
			{"jel", "pri", "zef", "pri", "jel", "pri", "zef", "pri", "jel"}
						
		};

		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(30));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(20000));
		// Stars rise in even 10000 steps from the score target: 20000, 30000, 40000.
		VictoryConditionManager.SetStarsCondidion(20000, 30000, 40000);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.produceCoilCandies = true;
		levelSettings.maxCountOfCoilCandiesInTheField = 12;
		gameController.SetLevelSettings(9, 9, 7, hardCands, field, levelSettings);
	}
	

	/// <summary>
	/// Level 81 is timed: a 15000-point target under a TimeVictoryCondition of 90 and no move
	/// limit.
	/// </summary>
	public void LoadLevel_81()
	{
		var hardCands = new string[,]
		{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"Cc", CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc"},
			{"Cc", "Cc", "Cc", CRn, CRn, CRn, "Cc", "Cc", "Cc"},
			{CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, "Cc", "Cc"},
			{CRn, CRn, "Cc", CRn, CRn, CRn, CRn, CRn, "Cc"},
			{CRn, CRn, "Cc", CRn, CRn, CRn, CRn, CRn, "Cc"},
			{"Cc", "Cc", "Cc", "Cc", CRn, "Cc", "Cc", "Cc", "Cc"}
						
		};
		// The pas walls cover row 3, columns 0–3; row 4, columns 6–8; row 6, columns 0–1; and
		// column 4 in rows 6–8. Each of these cells holds CRn in hardCands.
		var field = new string[,]
		{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"pas", "pas", "pas", "pas", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "pas", "pas", "pas"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"pas", "pas", "act", "act", "pas", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "pas", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "pas", "act", "act", "act", "act"}
						
		};
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(15000));
		VictoryConditionManager.AddVictoryCondition(new TimeVictoryCondition(90));
		// Stars 15000, 30000, 40000, led by the score target as in every loader.
		VictoryConditionManager.SetStarsCondidion(15000, 30000, 40000);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		// Same timed booster set as level 70: Add5MovesBooster off, Add5SecondBooster on.
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, false);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, true);
		gameController.SetLevelSettings(9, 9, 6, hardCands, field, new LevelSettings());
	}
	

	/// <summary>
	/// Level 84 uses the largest cherry arguments in the file, 8 and 2, with a 50-move limit, a
	/// 110000-point target and a coil cap of 16.
	/// </summary>
	public void LoadLevel_84()
	{
		// Ch sits at (0,2) and (0,8) in the spp row, Cc at (2,2) and (2,6), and Co fills the whole
		// of row 8.
		var hardCands = new string[,]
		{
			{CRn, CRn, "Ch", CRn, CRn, CRn, CRn, CRn, "Ch"},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, "Cc", CRn, CRn, CRn, "Cc", CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{"Co", "Co", "Co", "Co", "Co", "Co", "Co", "Co", "Co"}										
		};
		// Rows 5–7 are entirely zef, and row 8 is act|dmt, so the full row of Co in hardCands lies
		// on dmt cells.
		var field = new string[,]
	{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"zef", "zef", "zef", "zef", "zef", "zef", "zef", "zef", "zef"},
			{"zef", "zef", "zef", "zef", "zef", "zef", "zef", "zef", "zef"},
			{"zef", "zef", "zef", "zef", "zef", "zef", "zef", "zef", "zef"},
			{"act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt", "act|dmt"}
						
		};
		VictoryConditionManager.AddVictoryCondition(new CherryVictoryCondition(8, 2));
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(50));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(110000));
		// Stars 110000, 150000, 180000; the first matches the score target.
		VictoryConditionManager.SetStarsCondidion(110000, 150000, 180000);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		LevelSettings levelSettings = new LevelSettings();
		levelSettings.produceCoilCandies = true;
		levelSettings.maxCountOfCoilCandiesInTheField = 16;
		gameController.SetLevelSettings(9, 9, 6, hardCands, field, levelSettings);
	}

	/// <summary>
	/// Level 82 is a jelly level with a 45-move limit and a 40000-point target, built around a
	/// triangle of Cc and dje cells.
	/// </summary>
	public void LoadLevel_82()
	{
		var hardCands = new string[,]
		{
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, CRn, "Cc", CRn, CRn, CRn, CRn},
			{CRn, CRn, CRn, "Cc", "Cc", "Cc", CRn, CRn, CRn},
			{CRn, CRn, "Cc", "Cc", "Cc", "Cc", "Cc", CRn, CRn},
			{CRn, "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", CRn},
			{"Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc", "Cc"}
						
		};
		// The dje cells form a triangle widening from (4,4) to all of row 8, with a diagonal of
		// pri cells along its upper edge. Every Cc in hardCands sits on exactly those dje cells
		// (1, 3, 5, 7 and 9 per row), so editing one grid's triangle without the other breaks the
		// match.
		var field = new string[,]
		{
			{"act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp", "act|spp"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "act", "act", "act", "act", "act"},
			{"act", "act", "act", "act", "pri", "act", "act", "act", "act"},
			{"act", "act", "act", "pri", "dje", "pri", "act", "act", "act"},
			{"act", "act", "pri", "dje", "dje", "dje", "pri", "act", "act"},
			{"act", "pri", "dje", "dje", "dje", "dje", "dje", "pri", "act"},
			{"pri", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "pri"},
			{"dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje", "dje"}										
						
		};
		VictoryConditionManager.AddVictoryCondition(new JellyVictoryCondition());
		VictoryConditionManager.AddVictoryCondition(new MovesVictoryCondition(45));
		VictoryConditionManager.AddVictoryCondition(new ScoresVictoryCondition(40000));
		// Star steps of 25000 above the 40000 score target: 40000, 65000, 90000.
		VictoryConditionManager.SetStarsCondidion(40000, 65000, 90000);
		BoosterManager.SetBoosterState(DestroyCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithChocolateCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(StartWithStripedAndWrapedCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(FreeMoveCandyBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5MovesBooster.ClassName, true);
		BoosterManager.SetBoosterState(Add5SecondBooster.ClassName, false);
		gameController.SetLevelSettings(9, 9, 7, hardCands, field, new LevelSettings());
	}
}
