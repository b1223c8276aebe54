/*
 * Loads game levels for a Unity scene and tracks which level-set starts the player has unlocked.
 * Awake fills two static tables, keyLevels and levelSets, and publishes this component as
 * Instance. Start then removes from levelSets every set start recorded under the "UnlockedSets"
 * PlayerPrefs key, so the tables must exist before that read. LoadNextLevel and ReloadLevel drive
 * LoadLevel from the private level counter; LoadLevel resets boosters and, outside test mode,
 * clears victory conditions and calls one builder per level number. Unlocker writes new unlocks
 * back to PlayerPrefs, and isLevelLocked and isLevelUnderConstruction judge a level from saved
 * scores and MaxLevel.
 */
using UnityEngine;
using System.Collections.Generic;
public partial class GameLevelManagerScript : MonoBehaviour {
	/// <summary>
	/// Scene reference used twice here: Awake hands it to BoosterManager.Init, and every
	/// ReloadLevel calls ClearLevelSettings on it. BoosterManager receives whatever this field
	/// holds when Awake runs, so it has to be assigned by then, usually in the Inspector.
	/// </summary>
	public GameControllerScript gameController;
	/// <summary>
	/// Current level number, starting at 1. LoadNextLevel increments it and ReloadLevel reads it.
	/// LoadLevel's parameter has the same name and hides this field, so LoadLevel(n) called
	/// directly leaves this value as it was. For example, if level is 3 and LoadLevel(10) runs, a
	/// later ReloadLevel loads level 3 again, not 10.
	/// </summary>
	private int level = 1;
	/// <summary>
	/// Assigned in Awake, so it can be read from other scripts' Start methods, which Unity runs
	/// after the scene's Awake calls. If more than one manager wakes, the last Awake to run
	/// overwrites it.
	/// </summary>
	public static GameLevelManagerScript Instance;
	
	/// <summary>
	/// Runs after the Awake calls of the scene, which matters because ReadUnlocked edits the
	/// levelSets list that Awake creates. The order inside is fixed: ads first, then the debug
	/// level opening, then reading unlocked sets.
	/// </summary>
	private void Start() {
		// Ads start once, before debug mode opens levels: a new player is told from a returning
		// one by the levels their own play opened.
		AdsManager.Init();
		// With DebugMode false nothing is opened here, and ReadUnlocked works only from what is
		// already stored in PlayerPrefs.
		if (GameDefines.DebugMode) {
			// The list of levels comes from GameDefines. LevelsController.Instance is
			// dereferenced, so that controller has to exist in the scene whenever DebugMode is on.
			LevelsController.Instance.OpenLevels(GameDefines.openLevelsForTesting); // testing
		}
		// Comes after the debug step, so the first-load check inside ReadUnlocked sees any data
		// that opening levels may have stored.
		ReadUnlocked();
	}
	
	/// <summary>
	/// Public static table built in Awake as 21 + 15 * i for i from 0 to 4, which gives 21, 36, 51,
	/// 66 and 81. It is null until the first Awake runs, and each later Awake replaces it with a
	/// new array of the same values.
	/// </summary>
	public static int[] keyLevels;
	
	/// <summary>
	/// Starting levels of level sets that are not yet unlocked. Awake seeds it, ReadUnlocked
	/// removes the entries recorded in PlayerPrefs, and Unlocker removes one entry at a time;
	/// GetNextSet and isLevelSetLevel read it. Because it is static, the list outlives this
	/// component until the next Awake replaces it.
	/// </summary>
	private static List<int> levelSets;
	
	/// <summary>
	/// Registers boosters with gameController and publishes Instance, then builds both static
	/// tables. Both loops include their upper bound, so each makes count + 1 entries.
	/// </summary>
	private void Awake() {
		// Called before the tables are built and before Instance is set, so BoosterManager.Init
		// cannot rely on either of them being ready.
		BoosterManager.Init(gameController);
		Instance = this;
		// count is the last index, not the length: 4 here yields five keyLevels entries, which is
		// why the array is sized count + 1.
		int count = 4;
		keyLevels = new int[count + 1];
		for (int i = 0;i <= count;i++) {
			// Worked values: i = 0 gives 21, i = 2 gives 21 + 30 = 51, and i = 4 gives 21 + 60 =
			// 81. Consecutive entries are 15 apart.
			keyLevels[i] = 21 + 15 * i;
		}
		// count is reused as a last index of 0, so the next loop runs once and levelSets starts as
		// the single value 51. A count of 1 would add 66, and a count of 2 would add 81, the same
		// 15-level spacing as keyLevels from 51 upward.
		count = 0;
		// A new list is made on each Awake, which drops removals made in an earlier scene;
		// ReadUnlocked in Start applies them again from PlayerPrefs.
		levelSets = new List<int>();
		for (int i = 0;i <= count;i++) {
			// i = 0 gives 51 + 0 = 51, the only value added while count is 0.
			levelSets.Add(51 + 15 * i);
		}
	}
	
	/// <summary>
	/// Clears the controller's level settings and then loads the stored level number. It does not
	/// use a number last passed to LoadLevel directly, because that number is not kept.
	/// </summary>
	public void ReloadLevel() {
		// Comes before LoadLevel so the settings of the finished level are cleared before any
		// builder for the new level runs.
		gameController.ClearLevelSettings();
		LoadLevel(level);
	}
	
	/// <summary>
	/// Highest designed level; isLevelLocked and isLevelUnderConstruction use it as their bound.
	/// </summary>
	public static int MaxLevel() {
		// The value comes from GameDefines. The switch in LoadLevel has builder cases up to 530
		// whatever this returns, so a level above MaxLevel can still be loaded directly;
		// isLevelLocked and isLevelUnderConstruction are where the bound is enforced.
		return GameDefines.MaxLevel;
	}
	
	/// <summary>
	/// Advances the stored level by one and reloads it. Nothing here checks a bound: from
	/// MaxLevel() it moves to MaxLevel() + 1, and once the counter passes 530 LoadLevel falls to
	/// LoadRandomLevel.
	/// </summary>
	public void LoadNextLevel() {
        // The field must change before ReloadLevel, which reads it to decide what to load. For
        // example, 7 becomes 8 and level 8 is built.
        level++;
		ReloadLevel();
	}

    /// <summary>
    /// Restores unlock progress from PlayerPrefs into levelSets and then runs a first-load step. It
    /// needs levelSets from Awake, since it removes entries from that list.
    /// </summary>
    private void ReadUnlocked()
    {
        // The literal text "null" marks an absent value: GetString returns it when the key is
        // missing, and Unlocker compares with the same text before appending. A saved list that is
        // exactly "null" would therefore be treated as empty.
        string unlockedSetsString = PlayerPrefs.GetString("UnlockedSets", "null");
        if (unlockedSetsString != "null")
        {
            // The stored form is a comma list such as "51" or "51,66", and Split turns "51,66"
            // into "51" and "66". An entry that is not an integer, such as an empty piece from a
            // trailing comma, makes int.Parse throw a FormatException, which ends this method
            // before the first-load step.
            string[] sepString = unlockedSetsString.Split(new char[] { ','});
            foreach (string str in sepString)
            {
                // List.Remove returns false and changes nothing for a value that is not in the
                // list, so saved entries for sets that Awake no longer seeds, and repeated
                // entries, have no effect.
                levelSets.Remove(int.Parse(str));
            }
        }
        // Defaults to 1, so a device with no saved flag counts as a first load.
        int firstLoad = PlayerPrefs.GetInt("IsThisFirstLoad", 1);
        // The flag is set to 0 at once inside this branch, so the star check below runs only on
        // the first pass, until the preferences are cleared.
        if (firstLoad == 1)
        {
            PlayerPrefs.SetInt("IsThisFirstLoad", 0);
            // The flag is written and PPManager.Save is called before the star check, so the flag
            // stays 0 even if the unlock call that follows fails.
            PPManager.Save();
            // The unlock happens only when the key stars_50 holds a positive value and stars_51 is
            // 0 or missing. For example, stars_50 = 3 with no stars_51 key leads to the call;
            // stars_50 = 0, or any stars_51 above 0, leads to nothing.
            if (PlayerPrefs.GetInt("stars_50", 0) > 0 && PlayerPrefs.GetInt("stars_51", 0) == 0)
            {
                // 51 is the same number that Awake places in levelSets and the same as
                // keyLevels[2]. Window.unlockNewLevelsWindow is read as a static field, so it has
                // to be set when this first load runs.
                Window.unlockNewLevelsWindow.UnlockSet(51);
            }
        }
    }

    /// <summary>
    /// Returns the first remaining set start, or 0 when none remains. With the seeding in Awake,
    /// that is 51 until Unlocker(51) runs or "51" appears in UnlockedSets, and 0 afterward. 0
    /// cannot appear in levelSets as seeded, so callers can test for it.
    /// </summary>
    public int GetNextSet()
    {
        // Checking the count first avoids the ArgumentOutOfRangeException that indexing an empty
        // List throws.
        if (levelSets.Count > 0)
        {
            return levelSets[0];
        }
        return 0;
    }

    /// <summary>
    /// Marks one set start as unlocked, both in levelSets and in PlayerPrefs. A level that is not
    /// in levelSets does nothing, so a second call with the same value, or a call for any other
    /// level, has no effect.
    /// </summary>
    public void Unlocker(int level)
    {
        // This check is what makes repeated calls harmless: after the first call the level is gone
        // from the list, and nothing is appended or saved again.
        if (levelSets.Contains(level))
        {
            // Removed from memory first, so GetNextSet and isLevelSetLevel reflect the unlock at
            // once, before anything is saved.
            levelSets.Remove(level);
            // Reads the current saved list so the new level is appended rather than overwriting
            // earlier unlocks.
            string unlockedSetsString = PlayerPrefs.GetString("UnlockedSets", "null");
            if (unlockedSetsString != "null")
            {
                // Appends with a comma, the format ReadUnlocked splits. If the saved text were
                // "51" and level 66 were unlocked, the result would be "51,66".
                unlockedSetsString = unlockedSetsString + "," + level.ToString();
            }
            else
            {
                // With nothing saved yet, the list becomes the level alone, e.g. "51" on the first
                // unlock of 51.
                unlockedSetsString = level.ToString();
            }
            // i takes the values 1, 2 and 3, so three keys are written.
            for (int i = 1; i < 4; i++)
            {
                // For level 51 the keys are LU51quest1status, LU51quest2status and
                // LU51quest3status, each set to 1. The key format has no separators, so any code
                // that reads these keys must build exactly the same string.
                PlayerPrefs.SetInt("LU" + (level) + "quest" + i + "status", 1);
            }
            // The list string is stored after the quest flags, and PPManager.Save is called once,
            // after all four values are set.
            PlayerPrefs.SetString("UnlockedSets", unlockedSetsString);
            PPManager.Save();
        }
    }

    /// <summary>
    /// Returns true while level is still in levelSets, that is, a set start that is not unlocked
    /// yet. After Unlocker(51), isLevelSetLevel(51) returns false. It is static and reads the list
    /// left by the latest Awake; before any Awake, levelSets is null and the Contains call throws a
    /// NullReferenceException.
    /// </summary>
    public static bool isLevelSetLevel(int level)
    {
        if (levelSets.Contains(level))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns true when the previous level has a saved score of 0, or when the previous level
    /// equals MaxLevel(); otherwise false. Example: for level 5, LoadScore(4) == 0 gives locked; a
    /// positive LoadScore(4), with MaxLevel() not equal to 4, gives unlocked.
    /// </summary>
    public bool isLevelLocked(int level)
    {
        // prevLevel can be 0 or negative for level 1 or less. Those values skip the score lookup,
        // so level 1 is unlocked unless MaxLevel() happens to equal 0.
        int prevLevel = level - 1;
        // The guard keeps LoadScore from being asked about level 0 or below.
        if (prevLevel > 0)
        {
            // if current level is greater than 0 and prev. level score is 0
            if (GameControllerScript.LoadScore(prevLevel) == 0)
            {
                // One saved score of 0 for the previous level is enough to lock this level,
                // whatever later levels have scored.
                return true;
            }
        }
        // Makes MaxLevel() + 1 locked even when MaxLevel() itself has a score. Levels further
        // above pass this test and depend only on the score of their predecessor.
        if (prevLevel == MaxLevel())
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Anything above MaxLevel, 65, counts as under construction.
    /// </summary>
    public bool isLevelUnderConstruction(int level)
    {
        // Strictly greater than: MaxLevel() itself is not under construction. Combined with
        // isLevelLocked, MaxLevel() + 1 is both locked and under construction.
        if (level > MaxLevel())
        {
            return true;
        }
        return false;
    }
	
	/// <summary>
	/// Resets boosters, then either hands control to TestManager when test mode is on, or clears
	/// victory conditions and builds the requested level. Levels 1 to 6 choose a tutorial or a
	/// normal builder through TutorialController, 7 to 530 each call the builder with the same
	/// number, and any other value, including 0 and negatives, goes to LoadRandomLevel. The stored
	/// level field is not changed here.
	/// </summary>
	public void LoadLevel(int level) {
        // Comes before the test-mode check, so boosters are reset on both paths.
        BoosterManager.ResetBoosters();
        // TestModeOn is a static on GameControllerScript, so it is read fresh on each load rather
        // than once at startup.
        if (GameControllerScript.TestModeOn)
        {
			// In test mode the level argument is not used: TestManager receives this manager, and
			// this method clears no victory conditions on that path.
			TestManager.Test(this);
        }
        else
        {
            // Cleared before the builder is chosen, so any conditions a builder adds are not mixed
            // with those of the previous level.
            VictoryConditionManager.ClearVictoryConditions();
            switch (level)
            {
                // Levels 1 to 6 are the only cases that consult TutorialController. Each needs
                // TutorialController.Instance to exist, because it is dereferenced before a
                // builder is chosen.
                case 1:
                    // Until the tutorial for this level is passed, the tutorial builder replaces
                    // the normal one; once it is passed, replays use LoadLevel_1.
                    if (!TutorialController.Instance.IsTutorialPassedOnThisLevel(level))
                    {
                        LoadLevel_1_Tutorial();
                    }
                    else
                    {
                        LoadLevel_1();
                    }
                    break;
                case 2:
                    if (!TutorialController.Instance.IsTutorialPassedOnThisLevel(level))
                    {
                        LoadLevel_2_Tutorial();
                    }
                    else
                    {
                        LoadLevel_2();
                    }
                    break;
                case 3:
                    if (!TutorialController.Instance.IsTutorialPassedOnThisLevel(level))
                    {
                        LoadLevel_3_Tutorial();
                    }
                    else
                    {
                        LoadLevel_3();
                    }
                    break;
                case 4:
                    if (!TutorialController.Instance.IsTutorialPassedOnThisLevel(level))
                    {
                        LoadLevel_4_Tutorial();
                    }
                    else
                    {
                        LoadLevel_4();
                    }
                    break;
                // Same tutorial pattern as levels 1 to 4: the tutorial builder runs until
                // TutorialController reports level 5 as passed.
                case 5:
                    if (!TutorialController.Instance.IsTutorialPassedOnThisLevel(level))
                    {
                        LoadLevel_5_Tutorial();
                    }
                    else
                    {
                        LoadLevel_5();
                    }
                    break;
                // Level 6 is the last level with a tutorial check.
                case 6:
                    if (!TutorialController.Instance.IsTutorialPassedOnThisLevel(level))
                    {
                        LoadLevel_6_Tutorial();
                    }
                    else
                    {
                        LoadLevel_6();
                    }
                    break;
                // First case without a tutorial branch. From here through 530, each case calls
                // only the builder with its own number.
                case 7:
                    LoadLevel_7();
                    break;
                case 8:
                    LoadLevel_8();
                    break;
                case 9:
                    LoadLevel_9();
                    break;
                case 10:
                    LoadLevel_10();
                    break;
                case 11:
                    LoadLevel_11();
                    break;
                case 12:
                    LoadLevel_12();
                    break;
                case 13:
                    LoadLevel_13();
                    break;
                case 14:
                    LoadLevel_14();
                    break;
                case 15:
                    LoadLevel_15();
                    break;
                case 16:
                    LoadLevel_16();
                    break;
                case 17:
                    LoadLevel_17();
                    break;
                case 18:
                    LoadLevel_18();
                    break;
                case 19:
                    LoadLevel_19();
                    break;
                case 20:
                    LoadLevel_20();
                    break;
                // 21 equals keyLevels[0]; this dispatch treats it like any other level.
                case 21:
                    LoadLevel_21();
                    break;
                case 22:
                    LoadLevel_22();
                    break;
                case 23:
                    LoadLevel_23();
                    break;
                case 24:
                    LoadLevel_24();
                    break;
                case 25:
                    LoadLevel_25();
                    break;
                case 26:
                    LoadLevel_26();
                    break;
                case 27:
                    LoadLevel_27();
                    break;
                case 28:
                    LoadLevel_28();
                    break;
                case 29:
                    LoadLevel_29();
                    break;
                case 30:
                    LoadLevel_30();
                    break;
                case 31:
                    LoadLevel_31();
                    break;
                case 32:
                    LoadLevel_32();
                    break;
                case 33:
                    LoadLevel_33();
                    break;
                case 34:
                    LoadLevel_34();
                    break;
                case 35:
                    LoadLevel_35();
                    break;
                // 36 equals keyLevels[1]; nothing in this switch treats it differently.
                case 36:
                    LoadLevel_36();
                    break;
                case 37:
                    LoadLevel_37();
                    break;
                case 38:
                    LoadLevel_38();
                    break;
                case 39:
                    LoadLevel_39();
                    break;
                case 40:
                    LoadLevel_40();
                    break;
                case 41:
                    LoadLevel_41();
                    break;
                case 42:
                    LoadLevel_42();
                    break;
                case 43:
                    LoadLevel_43();
                    break;
                case 44:
                    LoadLevel_44();
                    break;
                case 45:
                    LoadLevel_45();
                    break;
                case 46:
                    LoadLevel_46();
                    break;
                case 47:
                    LoadLevel_47();
                    break;
                case 48:
                    LoadLevel_48();
                    break;
                case 49:
                    LoadLevel_49();
                    break;
                case 50:
                    LoadLevel_50();
                    break;
                // 51 is the single value Awake seeds into levelSets and also keyLevels[2]. Loading
                // it here does not call Unlocker, so loading level 51 does not record the set as
                // unlocked.
                case 51:
                    LoadLevel_51();
                    break;
                case 52:
                    LoadLevel_52();
                    break;
                case 53:
                    LoadLevel_53();
                    break;
                case 54:
                    LoadLevel_54();
                    break;
                case 55:
                    LoadLevel_55();
                    break;
                case 56:
                    LoadLevel_56();
                    break;
                case 57:
                    LoadLevel_57();
                    break;
                case 58:
                    LoadLevel_58();
                    break;
                case 59:
                    LoadLevel_59();
                    break;
                case 60:
                    LoadLevel_60();
                    break;
                case 61:
                    LoadLevel_61();
                    break;
                case 62:
                    LoadLevel_62();
                    break;
                case 63:
                    LoadLevel_63();
                    break;
                case 64:
                    LoadLevel_64();
                    break;
                case 65:
                    LoadLevel_65();
                    break;
                // 66 equals keyLevels[3]; the dispatch itself does nothing extra for it.
                case 66:
                    LoadLevel_66();
                    break;
                case 67:
                    LoadLevel_67();
                    break;
                case 68:
                    LoadLevel_68();
                    break;
                case 69:
                    LoadLevel_69();
                    break;
                case 70:
                    LoadLevel_70();
                    break;
                case 71:
                    LoadLevel_71();
                    break;
                case 72:
                    LoadLevel_72();
                    break;
                case 73:
                    LoadLevel_73();
                    break;
                case 74:
                    LoadLevel_74();
                    break;
                case 75:
                    LoadLevel_75();
                    break;
                case 76:
                    LoadLevel_76();
                    break;
                case 77:
                    LoadLevel_77();
                    break;
                case 78:
                    LoadLevel_78();
                    break;
                case 79:
                    LoadLevel_79();
                    break;
                case 80:
                    LoadLevel_80();
                    break;
                // 81 is the last keyLevels entry, keyLevels[4]; it is loaded like its neighbours.
                case 81:
                    LoadLevel_81();
                    break;
                case 82:
                    LoadLevel_82();
                    break;
                case 83:
                    LoadLevel_83();
                    break;
                case 84:
                    LoadLevel_84();
                    break;
                case 85:
                    LoadLevel_85();
                    break;
                case 86:
                    LoadLevel_86();
                    break;
                case 87:
                    LoadLevel_87();
                    break;
                case 88:
                    LoadLevel_88();
                    break;
                case 89:
                    LoadLevel_89();
                    break;
                case 90:
                    LoadLevel_90();
                    break;
                case 91:
                    LoadLevel_91();
                    break;
                case 92:
                    LoadLevel_92();
                    break;
                case 93:
                    LoadLevel_93();
                    break;
                case 94:
                    LoadLevel_94();
                    break;
                case 95:
                    LoadLevel_95();
                    break;
                case 96:
                    LoadLevel_96();
                    break;
                case 97:
                    LoadLevel_97();
                    break;
                case 98:
                    LoadLevel_98();
                    break;
                case 99:
                    LoadLevel_99();
                    break;
                case 100:
                    LoadLevel_100();
                    break;
                case 101:
                    LoadLevel_101();
                    break;
                case 102:
                    LoadLevel_102();
                    break;
                case 103:
                    LoadLevel_103();
                    break;
                case 104:
                    LoadLevel_104();
                    break;
                case 105:
                    LoadLevel_105();
                    break;
                case 106:
                    LoadLevel_106();
                    break;
                case 107:
                    LoadLevel_107();
                    break;
                case 108:
                    LoadLevel_108();
                    break;
                case 109:
                    LoadLevel_109();
                    break;
                case 110:
                    LoadLevel_110();
                    break;
                case 111:
                    LoadLevel_111();
                    break;
                case 112:
                    LoadLevel_112();
                    break;
                case 113:
                    LoadLevel_113();
                    break;
                case 114:
                    LoadLevel_114();
                    break;
                case 115:
                    LoadLevel_115();
                    break;
                case 116:
                    LoadLevel_116();
                    break;
                case 117:
                    LoadLevel_117();
                    break;
                case 118:
                    LoadLevel_118();
                    break;
                case 119:
                    LoadLevel_119();
                    break;
                case 120:
                    LoadLevel_120();
                    break;
                case 121:
                    LoadLevel_121();
                    break;
                case 122:
                    LoadLevel_122();
                    break;
                case 123:
                    LoadLevel_123();
                    break;
                case 124:
                    LoadLevel_124();
                    break;
                case 125:
                    LoadLevel_125();
                    break;
                case 126:
                    LoadLevel_126();
                    break;
                case 127:
                    LoadLevel_127();
                    break;
                case 128:
                    LoadLevel_128();
                    break;
                case 129:
                    LoadLevel_129();
                    break;
                case 130:
                    LoadLevel_130();
                    break;
                case 131:
                    LoadLevel_131();
                    break;
                case 132:
                    LoadLevel_132();
                    break;
                case 133:
                    LoadLevel_133();
                    break;
                case 134:
                    LoadLevel_134();
                    break;
                case 135:
                    LoadLevel_135();
                    break;
                case 136:
                    LoadLevel_136();
                    break;
                case 137:
                    LoadLevel_137();
                    break;
                case 138:
                    LoadLevel_138();
                    break;
                case 139:
                    LoadLevel_139();
                    break;
                case 140:
                    LoadLevel_140();
                    break;
                case 141:
                    LoadLevel_141();
                    break;
                case 142:
                    LoadLevel_142();
                    break;
                case 143:
                    LoadLevel_143();
                    break;
                case 144:
                    LoadLevel_144();
                    break;
                case 145:
                    LoadLevel_145();
                    break;
                case 146:
                    LoadLevel_146();
                    break;
                case 147:
                    LoadLevel_147();
                    break;
                case 148:
                    LoadLevel_148();
                    break;
                case 149:
                    LoadLevel_149();
                    break;
                case 150:
                    LoadLevel_150();
                    break;
                case 151:
                    LoadLevel_151();
                    break;
                case 152:
                    LoadLevel_152();
                    break;
                case 153:
                    LoadLevel_153();
                    break;
                case 154:
                    LoadLevel_154();
                    break;
                case 155:
                    LoadLevel_155();
                    break;
                case 156:
                    LoadLevel_156();
                    break;
                case 157:
                    LoadLevel_157();
                    break;
                case 158:
                    LoadLevel_158();
                    break;
                case 159:
                    LoadLevel_159();
                    break;
                case 160:
                    LoadLevel_160();
                    break;
                case 161:
                    LoadLevel_161();
                    break;
                case 162:
                    LoadLevel_162();
                    break;
                case 163:
                    LoadLevel_163();
                    break;
                case 164:
                    LoadLevel_164();
                    break;
                case 165:
                    LoadLevel_165();
                    break;
                case 166:
                    LoadLevel_166();
                    break;
                case 167:
                    LoadLevel_167();
                    break;
                case 168:
                    LoadLevel_168();
                    break;
                case 169:
                    LoadLevel_169();
                    break;
                case 170:
                    LoadLevel_170();
                    break;
                case 171:
                    LoadLevel_171();
                    break;
                case 172:
                    LoadLevel_172();
                    break;
                case 173:
                    LoadLevel_173();
                    break;
                case 174:
                    LoadLevel_174();
                    break;
                case 175:
                    LoadLevel_175();
                    break;
                case 176:
                    LoadLevel_176();
                    break;
                case 177:
                    LoadLevel_177();
                    break;
                case 178:
                    LoadLevel_178();
                    break;
                case 179:
                    LoadLevel_179();
                    break;
                case 180:
                    LoadLevel_180();
                    break;
                case 181:
                    LoadLevel_181();
                    break;
                case 182:
                    LoadLevel_182();
                    break;
                case 183:
                    LoadLevel_183();
                    break;
                case 184:
                    LoadLevel_184();
                    break;
                case 185:
                    LoadLevel_185();
                    break;
                case 186:
                    LoadLevel_186();
                    break;
                case 187:
                    LoadLevel_187();
                    break;
                case 188:
                    LoadLevel_188();
                    break;
                case 189:
                    LoadLevel_189();
                    break;
                case 190:
                    LoadLevel_190();
                    break;
                case 191:
                    LoadLevel_191();
                    break;
                case 192:
                    LoadLevel_192();
                    break;
                case 193:
                    LoadLevel_193();
                    break;
                case 194:
                    LoadLevel_194();
                    break;
                case 195:
                    LoadLevel_195();
                    break;
                case 196:
                    LoadLevel_196();
                    break;
                case 197:
                    LoadLevel_197();
                    break;
                case 198:
                    LoadLevel_198();
                    break;
                case 199:
                    LoadLevel_199();
                    break;
                case 200:
                    LoadLevel_200();
                    break;
                case 201:
                    LoadLevel_201();
                    break;
                case 202:
                    LoadLevel_202();
                    break;
                case 203:
                    LoadLevel_203();
                    break;
                case 204:
                    LoadLevel_204();
                    break;
                case 205:
                    LoadLevel_205();
                    break;
                case 206:
                    LoadLevel_206();
                    break;
                case 207:
                    LoadLevel_207();
                    break;
                case 208:
                    LoadLevel_208();
                    break;
                case 209:
                    LoadLevel_209();
                    break;
                case 210:
                    LoadLevel_210();
                    break;
                case 211:
                    LoadLevel_211();
                    break;
                case 212:
                    LoadLevel_212();
                    break;
                case 213:
                    LoadLevel_213();
                    break;
                case 214:
                    LoadLevel_214();
                    break;
                case 215:
                    LoadLevel_215();
                    break;
                case 216:
                    LoadLevel_216();
                    break;
                case 217:
                    LoadLevel_217();
                    break;
                case 218:
                    LoadLevel_218();
                    break;
                case 219:
                    LoadLevel_219();
                    break;
                case 220:
                    LoadLevel_220();
                    break;
                case 221:
                    LoadLevel_221();
                    break;
                case 222:
                    LoadLevel_222();
                    break;
                case 223:
                    LoadLevel_223();
                    break;
                case 224:
                    LoadLevel_224();
                    break;
                case 225:
                    LoadLevel_225();
                    break;
                case 226:
                    LoadLevel_226();
                    break;
                case 227:
                    LoadLevel_227();
                    break;
                case 228:
                    LoadLevel_228();
                    break;
                case 229:
                    LoadLevel_229();
                    break;
                case 230:
                    LoadLevel_230();
                    break;
                case 231:
                    LoadLevel_231();
                    break;
                case 232:
                    LoadLevel_232();
                    break;
                case 233:
                    LoadLevel_233();
                    break;
                case 234:
                    LoadLevel_234();
                    break;
                case 235:
                    LoadLevel_235();
                    break;
                case 236:
                    LoadLevel_236();
                    break;
                case 237:
                    LoadLevel_237();
                    break;
                case 238:
                    LoadLevel_238();
                    break;
                case 239:
                    LoadLevel_239();
                    break;
                case 240:
                    LoadLevel_240();
                    break;
                case 241:
                    LoadLevel_241();
                    break;
                case 242:
                    LoadLevel_242();
                    break;
                case 243:
                    LoadLevel_243();
                    break;
                case 244:
                    LoadLevel_244();
                    break;
                case 245:
                    LoadLevel_245();
                    break;
                case 246:
                    LoadLevel_246();
                    break;
                case 247:
                    LoadLevel_247();
                    break;
                case 248:
                    LoadLevel_248();
                    break;
                case 249:
                    LoadLevel_249();
                    break;
                case 250:
                    LoadLevel_250();
                    break;
                case 251:
                    LoadLevel_251();
                    break;
                case 252:
                    LoadLevel_252();
                    break;
                case 253:
                    LoadLevel_253();
                    break;
                case 254:
                    LoadLevel_254();
                    break;
                case 255:
                    LoadLevel_255();
                    break;
                case 256:
                    LoadLevel_256();
                    break;
                case 257:
                    LoadLevel_257();
                    break;
                case 258:
                    LoadLevel_258();
                    break;
                case 259:
                    LoadLevel_259();
                    break;
                case 260:
                    LoadLevel_260();
                    break;
                case 261:
                    LoadLevel_261();
                    break;
                case 262:
                    LoadLevel_262();
                    break;
                case 263:
                    LoadLevel_263();
                    break;
                case 264:
                    LoadLevel_264();
                    break;
                case 265:
                    LoadLevel_265();
                    break;
                case 266:
                    LoadLevel_266();
                    break;
                case 267:
                    LoadLevel_267();
                    break;
                case 268:
                    LoadLevel_268();
                    break;
                case 269:
                    LoadLevel_269();
                    break;
                case 270:
                    LoadLevel_270();
                    break;
                case 271:
                    LoadLevel_271();
                    break;
                case 272:
                    LoadLevel_272();
                    break;
                case 273:
                    LoadLevel_273();
                    break;
                case 274:
                    LoadLevel_274();
                    break;
                case 275:
                    LoadLevel_275();
                    break;
                case 276:
                    LoadLevel_276();
                    break;
                case 277:
                    LoadLevel_277();
                    break;
                case 278:
                    LoadLevel_278();
                    break;
                case 279:
                    LoadLevel_279();
                    break;
                case 280:
                    LoadLevel_280();
                    break;
                case 281:
                    LoadLevel_281();
                    break;
                case 282:
                    LoadLevel_282();
                    break;
                case 283:
                    LoadLevel_283();
                    break;
                case 284:
                    LoadLevel_284();
                    break;
                case 285:
                    LoadLevel_285();
                    break;
                case 286:
                    LoadLevel_286();
                    break;
                case 287:
                    LoadLevel_287();
                    break;
                case 288:
                    LoadLevel_288();
                    break;
                case 289:
                    LoadLevel_289();
                    break;
                case 290:
                    LoadLevel_290();
                    break;
                case 291:
                    LoadLevel_291();
                    break;
                case 292:
                    LoadLevel_292();
                    break;
                case 293:
                    LoadLevel_293();
                    break;
                case 294:
                    LoadLevel_294();
                    break;
                case 295:
                    LoadLevel_295();
                    break;
                case 296:
                    LoadLevel_296();
                    break;
                case 297:
                    LoadLevel_297();
                    break;
                case 298:
                    LoadLevel_298();
                    break;
                case 299:
                    LoadLevel_299();
                    break;
                case 300:
                    LoadLevel_300();
                    break;
                case 301:
                    LoadLevel_301();
                    break;
                case 302:
                    LoadLevel_302();
                    break;
                case 303:
                    LoadLevel_303();
                    break;
                case 304:
                    LoadLevel_304();
                    break;
                case 305:
                    LoadLevel_305();
                    break;
                case 306:
                    LoadLevel_306();
                    break;
                case 307:
                    LoadLevel_307();
                    break;
                case 308:
                    LoadLevel_308();
                    break;
                case 309:
                    LoadLevel_309();
                    break;
                case 310:
                    LoadLevel_310();
                    break;
                case 311:
                    LoadLevel_311();
                    break;
                case 312:
                    LoadLevel_312();
                    break;
                case 313:
                    LoadLevel_313();
                    break;
                case 314:
                    LoadLevel_314();
                    break;
                case 315:
                    LoadLevel_315();
                    break;
                case 316:
                    LoadLevel_316();
                    break;
                case 317:
                    LoadLevel_317();
                    break;
                case 318:
                    LoadLevel_318();
                    break;
                case 319:
                    LoadLevel_319();
                    break;
                case 320:
                    LoadLevel_320();
                    break;
                case 321:
                    LoadLevel_321();
                    break;
                case 322:
                    LoadLevel_322();
                    break;
                case 323:
                    LoadLevel_323();
                    break;
                case 324:
                    LoadLevel_324();
                    break;
                case 325:
                    LoadLevel_325();
                    break;
                case 326:
                    LoadLevel_326();
                    break;
                case 327:
                    LoadLevel_327();
                    break;
                case 328:
                    LoadLevel_328();
                    break;
                case 329:
                    LoadLevel_329();
                    break;
                case 330:
                    LoadLevel_330();
                    break;
                case 331:
                    LoadLevel_331();
                    break;
                case 332:
                    LoadLevel_332();
                    break;
                case 333:
                    LoadLevel_333();
                    break;
                case 334:
                    LoadLevel_334();
                    break;
                case 335:
                    LoadLevel_335();
                    break;
                case 336:
                    LoadLevel_336();
                    break;
                case 337:
                    LoadLevel_337();
                    break;
                case 338:
                    LoadLevel_338();
                    break;
                case 339:
                    LoadLevel_339();
                    break;
                case 340:
                    LoadLevel_340();
                    break;
                case 341:
                    LoadLevel_341();
                    break;
                case 342:
                    LoadLevel_342();
                    break;
                case 343:
                    LoadLevel_343();
                    break;
                case 344:
                    LoadLevel_344();
                    break;
                case 345:
                    LoadLevel_345();
                    break;
                case 346:
                    LoadLevel_346();
                    break;
                case 347:
                    LoadLevel_347();
                    break;
                case 348:
                    LoadLevel_348();
                    break;
                case 349:
                    LoadLevel_349();
                    break;
                case 350:
                    LoadLevel_350();
                    break;
                case 351:
                    LoadLevel_351();
                    break;
                case 352:
                    LoadLevel_352();
                    break;
                case 353:
                    LoadLevel_353();
                    break;
                case 354:
                    LoadLevel_354();
                    break;
                case 355:
                    LoadLevel_355();
                    break;
                case 356:
                    LoadLevel_356();
                    break;
                case 357:
                    LoadLevel_357();
                    break;
                case 358:
                    LoadLevel_358();
                    break;
                case 359:
                    LoadLevel_359();
                    break;
                case 360:
                    LoadLevel_360();
                    break;
                case 361:
                    LoadLevel_361();
                    break;
                case 362:
                    LoadLevel_362();
                    break;
                case 363:
                    LoadLevel_363();
                    break;
                case 364:
                    LoadLevel_364();
                    break;
                case 365:
                    LoadLevel_365();
                    break;
                case 366:
                    LoadLevel_366();
                    break;
                case 367:
                    LoadLevel_367();
                    break;
                case 368:
                    LoadLevel_368();
                    break;
                case 369:
                    LoadLevel_369();
                    break;
                case 370:
                    LoadLevel_370();
                    break;
                case 371:
                    LoadLevel_371();
                    break;
                case 372:
                    LoadLevel_372();
                    break;
                case 373:
                    LoadLevel_373();
                    break;
                case 374:
                    LoadLevel_374();
                    break;
                case 375:
                    LoadLevel_375();
                    break;
                case 376:
                    LoadLevel_376();
                    break;
                case 377:
                    LoadLevel_377();
                    break;
                case 378:
                    LoadLevel_378();
                    break;
                case 379:
                    LoadLevel_379();
                    break;
                case 380:
                    LoadLevel_380();
                    break;
                case 381:
                    LoadLevel_381();
                    break;
                case 382:
                    LoadLevel_382();
                    break;
                case 383:
                    LoadLevel_383();
                    break;
                case 384:
                    LoadLevel_384();
                    break;
                case 385:
                    LoadLevel_385();
                    break;
                case 386:
                    LoadLevel_386();
                    break;
                case 387:
                    LoadLevel_387();
                    break;
                case 388:
                    LoadLevel_388();
                    break;
                case 389:
                    LoadLevel_389();
                    break;
                case 390:
                    LoadLevel_390();
                    break;
                case 391:
                    LoadLevel_391();
                    break;
                case 392:
                    LoadLevel_392();
                    break;
                case 393:
                    LoadLevel_393();
                    break;
                case 394:
                    LoadLevel_394();
                    break;
                case 395:
                    LoadLevel_395();
                    break;
                case 396:
                    LoadLevel_396();
                    break;
                case 397:
                    LoadLevel_397();
                    break;
                case 398:
                    LoadLevel_398();
                    break;
                case 399:
                    LoadLevel_399();
                    break;
                case 400:
                    LoadLevel_400();
                    break;
                case 401:
                    LoadLevel_401();
                    break;
                case 402:
                    LoadLevel_402();
                    break;
                case 403:
                    LoadLevel_403();
                    break;
                case 404:
                    LoadLevel_404();
                    break;
                case 405:
                    LoadLevel_405();
                    break;
                case 406:
                    LoadLevel_406();
                    break;
                case 407:
                    LoadLevel_407();
                    break;
                case 408:
                    LoadLevel_408();
                    break;
                case 409:
                    LoadLevel_409();
                    break;
                case 410:
                    LoadLevel_410();
                    break;
                case 411:
                    LoadLevel_411();
                    break;
                case 412:
                    LoadLevel_412();
                    break;
                case 413:
                    LoadLevel_413();
                    break;
                case 414:
                    LoadLevel_414();
                    break;
                case 415:
                    LoadLevel_415();
                    break;
                case 416:
                    LoadLevel_416();
                    break;
                case 417:
                    LoadLevel_417();
                    break;
                case 418:
                    LoadLevel_418();
                    break;
                case 419:
                    LoadLevel_419();
                    break;
                case 420:
                    LoadLevel_420();
                    break;
                case 421:
                    LoadLevel_421();
                    break;
                case 422:
                    LoadLevel_422();
                    break;
                case 423:
                    LoadLevel_423();
                    break;
                case 424:
                    LoadLevel_424();
                    break;
                case 425:
                    LoadLevel_425();
                    break;
                case 426:
                    LoadLevel_426();
                    break;
                case 427:
                    LoadLevel_427();
                    break;
                case 428:
                    LoadLevel_428();
                    break;
                case 429:
                    LoadLevel_429();
                    break;
                case 430:
                    LoadLevel_430();
                    break;
                case 431:
                    LoadLevel_431();
                    break;
                case 432:
                    LoadLevel_432();
                    break;
                case 433:
                    LoadLevel_433();
                    break;
                case 434:
                    LoadLevel_434();
                    break;
                case 435:
                    LoadLevel_435();
                    break;
                case 436:
                    LoadLevel_436();
                    break;
                case 437:
                    LoadLevel_437();
                    break;
                case 438:
                    LoadLevel_438();
                    break;
                case 439:
                    LoadLevel_439();
                    break;
                case 440:
                    LoadLevel_440();
                    break;
                case 441:
                    LoadLevel_441();
                    break;
                case 442:
                    LoadLevel_442();
                    break;
                case 443:
                    LoadLevel_443();
                    break;
                case 444:
                    LoadLevel_444();
                    break;
                case 445:
                    LoadLevel_445();
                    break;
                case 446:
                    LoadLevel_446();
                    break;
                case 447:
                    LoadLevel_447();
                    break;
                case 448:
                    LoadLevel_448();
                    break;
                case 449:
                    LoadLevel_449();
                    break;
                case 450:
                    LoadLevel_450();
                    break;
                case 451:
                    LoadLevel_451();
                    break;
                case 452:
                    LoadLevel_452();
                    break;
                case 453:
                    LoadLevel_453();
                    break;
                case 454:
                    LoadLevel_454();
                    break;
                case 455:
                    LoadLevel_455();
                    break;
                case 456:
                    LoadLevel_456();
                    break;
                case 457:
                    LoadLevel_457();
                    break;
                case 458:
                    LoadLevel_458();
                    break;
                case 459:
                    LoadLevel_459();
                    break;
                case 460:
                    LoadLevel_460();
                    break;
                case 461:
                    LoadLevel_461();
                    break;
                case 462:
                    LoadLevel_462();
                    break;
                case 463:
                    LoadLevel_463();
                    break;
                case 464:
                    LoadLevel_464();
                    break;
                case 465:
                    LoadLevel_465();
                    break;
                case 466:
                    LoadLevel_466();
                    break;
                case 467:
                    LoadLevel_467();
                    break;
                case 468:
                    LoadLevel_468();
                    break;
                case 469:
                    LoadLevel_469();
                    break;
                case 470:
                    LoadLevel_470();
                    break;
                case 471:
                    LoadLevel_471();
                    break;
                case 472:
                    LoadLevel_472();
                    break;
                case 473:
                    LoadLevel_473();
                    break;
                case 474:
                    LoadLevel_474();
                    break;
                case 475:
                    LoadLevel_475();
                    break;
                case 476:
                    LoadLevel_476();
                    break;
                case 477:
                    LoadLevel_477();
                    break;
                case 478:
                    LoadLevel_478();
                    break;
                case 479:
                    LoadLevel_479();
                    break;
                case 480:
                    LoadLevel_480();
                    break;
                case 481:
                    LoadLevel_481();
                    break;
                case 482:
                    LoadLevel_482();
                    break;
                case 483:
                    LoadLevel_483();
                    break;
                case 484:
                    LoadLevel_484();
                    break;
                case 485:
                    LoadLevel_485();
                    break;
                case 486:
                    LoadLevel_486();
                    break;
                case 487:
                    LoadLevel_487();
                    break;
                case 488:
                    LoadLevel_488();
                    break;
                case 489:
                    LoadLevel_489();
                    break;
                case 490:
                    LoadLevel_490();
                    break;
                case 491:
                    LoadLevel_491();
                    break;
                case 492:
                    LoadLevel_492();
                    break;
                case 493:
                    LoadLevel_493();
                    break;
                case 494:
                    LoadLevel_494();
                    break;
                case 495:
                    LoadLevel_495();
                    break;
                case 496:
                    LoadLevel_496();
                    break;
                case 497:
                    LoadLevel_497();
                    break;
                case 498:
                    LoadLevel_498();
                    break;
                case 499:
                    LoadLevel_499();
                    break;
                // Level 500 has no special handling; as with every numbered case from 7 up, no
                // tutorial or unlock check is made.
                case 500:
                    LoadLevel_500();
                    break;
                case 501:
                    LoadLevel_501();
                    break;
                case 502:
                    LoadLevel_502();
                    break;
                case 503:
                    LoadLevel_503();
                    break;
                case 504:
                    LoadLevel_504();
                    break;
                case 505:
                    LoadLevel_505();
                    break;
                case 506:
                    LoadLevel_506();
                    break;
                case 507:
                    LoadLevel_507();
                    break;
                case 508:
                    LoadLevel_508();
                    break;
                case 509:
                    LoadLevel_509();
                    break;
                case 510:
                    LoadLevel_510();
                    break;
                case 511:
                    LoadLevel_511();
                    break;
                case 512:
                    LoadLevel_512();
                    break;
                case 513:
                    LoadLevel_513();
                    break;
                case 514:
                    LoadLevel_514();
                    break;
                case 515:
                    LoadLevel_515();
                    break;
                case 516:
                    LoadLevel_516();
                    break;
                case 517:
                    LoadLevel_517();
                    break;
                case 518:
                    LoadLevel_518();
                    break;
                case 519:
                    LoadLevel_519();
                    break;
                case 520:
                    LoadLevel_520();
                    break;
                case 521:
                    LoadLevel_521();
                    break;
                case 522:
                    LoadLevel_522();
                    break;
                case 523:
                    LoadLevel_523();
                    break;
                case 524:
                    LoadLevel_524();
                    break;
                case 525:
                    LoadLevel_525();
                    break;
                case 526:
                    LoadLevel_526();
                    break;
                case 527:
                    LoadLevel_527();
                    break;
                case 528:
                    LoadLevel_528();
                    break;
                case 529:
                    LoadLevel_529();
                    break;
                // 530 is the highest level with its own builder; the next number falls to the
                // default case.
                case 530:
                    LoadLevel_530();
                    break;
                // Reached for 0, negative numbers and every number above 530. LoadNextLevel beyond
                // 530 therefore keeps producing random levels while the stored counter keeps
                // rising.
                default:
                    LoadRandomLevel();
                    break;
            }
        }
	}
	private const string CRn = "Rn";
}
