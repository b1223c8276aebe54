/*
 * Builds and owns the ordered list of every game level and restores each level's open state and
 * stars from PlayerPrefs. Each level gets a number, a location, a map position and a colour type
 * from hard-coded tables. The single lazily created instance fills those tables first and then
 * runs LevelsInit, which numbers the levels by walking the position table. Callers query levels by
 * location or by 0-based index, read the per-location layout tables, and unlock ranges through
 * OpenLevels or OpenSyncedLevels. Open and complete notifications from every Level are funnelled
 * into the one OnlevelStateChange event.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Level numbers are 1-based, while the levels list, GetLevel and PositionShiftByLevel take 0-based
/// indexes. Throughout, index = number − 1. Location indexes run from 0 to 35 in the jagged
/// position tables.
/// </summary>
public class LevelsController
{
    /// <summary>
    /// Level positions per location, indexed [location][slot]. The order of locations, and of slots
    /// within each location, fixes level numbering, because LevelsInit numbers the slots
    /// consecutively. Location 0 has 20 slots and holds levels 1–20; each later location has 15
    /// slots and holds the next 15, so location 2 holds levels 36–50. Inserting or removing a slot
    /// renumbers every later level, which shifts its type entry and the PlayerPrefs keys it reads.
    /// </summary>
    private Vector2[][] levelsPositons;
    /// <summary>
    /// Extra sprite positions per location, read only through GetSpritesPositions. Location 0 has
    /// two entries; every other location has one.
    /// </summary>
    private Vector2[][] spritesPositons;

    /// <summary>
    /// Two picture positions per location, returned unchanged by GetPicturesPositions.
    /// </summary>
    private Vector2[][] picturesPositions;
    /// <summary>
    /// One position per location index, filled in location order; it has 35 entries, so
    /// GetButtonPosition accepts indexes 0 to 34.
    /// </summary>
    private Vector2[] buttonsPositions;

    /// <summary>
    /// Colour type per level, indexed by level number minus 1. The table has 545 entries, which
    /// matches the 545 slots in levelsPositons (20 + 35 × 15). A slot beyond the end of this table
    /// falls back to Blue in LevelsInit.
    /// </summary>
    private Level.LevelType[] types;

    /// <summary>
    /// All levels in ascending number order, so levels[i] was built with number i + 1. The list is
    /// filled once in the constructor and never reordered. Every lookup below relies on this order;
    /// for example, FindLast returns the highest-numbered match and Find returns the lowest.
    /// </summary>
    private List<Level> levels;

    /// <summary>
    /// Handlers receive the Level whose state changed.
    /// </summary>
    public delegate void LevelHandler(Level lvl);
    /// <summary>
    /// Raised with the affected level whenever any level reports that it was opened or completed.
    /// Both kinds arrive through this one event, so a subscriber must inspect the level to tell
    /// them apart.
    /// </summary>
    public event LevelHandler OnlevelStateChange;

    private static LevelsController instance;
    /// <summary>
    /// Created on first access, so the first read of Instance runs all table setup and all
    /// PlayerPrefs loading. The static field is assigned only after the constructor returns. As a
    /// result, no outside code can have subscribed to OnlevelStateChange while the Open calls
    /// inside LevelsInit run.
    /// </summary>
    public static LevelsController Instance {
        get {
            if (instance == null) {
                instance = new LevelsController();
            }
            return instance;
        }
    }

    /// <summary>
    /// Order matters here. LevelsInit reads levelsPositons and types, so the three Init methods
    /// must run before it, and the list must exist before LevelsInit appends to it. Calling
    /// LevelsInit earlier would dereference null arrays.
    /// </summary>
    private LevelsController()
    {
        InitPositions();
        InitButtonsPositions();
        InitTypes();

        levels = new List<Level>();
        LevelsInit();
    }

    private void LevelsInit()
    {
        // Running 1-based counter across all locations. Each inner iteration appends exactly one
        // level, so levelNumber − 1 is always the index of the level just added.
        int levelNumber = 1;

        // The outer loop walks locations and the inner loop walks the slots of the current
        // location. i becomes the level's Location, and k shows whether the slot is the first one
        // in its location.
        for (int i = 0; i < levelsPositons.Length; i++) {
            for (int k = 0; k < levelsPositons[i].Length; k++) {
                // Guards the types lookup. With 545 types and 545 slots, every level currently
                // takes its colour from the table.
                if (levelNumber - 1 < types.Length) {
                    // The location index and slot position are stored on the Level. Its Location
                    // and Position later drive the per-location queries and the y-shift readers.
                    levels.Add(new Level(levelNumber, i, levelsPositons[i][k], types[levelNumber - 1]));
                } else {
                    levels.Add(new Level(levelNumber, i, levelsPositons[i][k], Level.LevelType.Blue));                    
                }
                // Subscriptions are attached before the Open calls below, so any event those calls
                // raise already reaches OpenLevel and CompleteLevel.
                levels[levelNumber - 1].OpenLevelEvent += OpenLevel;
                levels[levelNumber - 1].CompleteLevelEvent += CompleteLevel;

                // Three independent conditions can open a level at load, tried in order. The first
                // is a saved stars_N key for this level, which opens it whatever its value, even
                // 0.
                if (PlayerPrefs.HasKey("stars_" + levelNumber))
                {
                    levels[levelNumber - 1].Open();
                }
                else if (PlayerPrefs.HasKey("stars_" + (levelNumber - 1)) && (PlayerPrefs.GetInt("stars_" + (levelNumber - 1), 0) > 0) && k != 0)
                {
                    levels[levelNumber - 1].Open();
                }
                else if (PlayerPrefs.GetInt("LU" + levelNumber + "quest3status") == 1)
                {
                    levels[levelNumber - 1].Open();
                }
                // Stars are restored for every level, open or not, and default to 0 when no key
                // exists.
                levels[levelNumber - 1].Stars = PlayerPrefs.GetInt("stars_" + levelNumber, 0);

                levelNumber++;
            }
        }
        // Level 1 is opened unconditionally after the loop, so it is opened even with no saved
        // PlayerPrefs at all.
        levels[0].Open();
    }

    /// <summary>
    /// Handler for each Level's OpenLevelEvent. It forwards the level to OnlevelStateChange and
    /// does nothing when there are no listeners.
    /// </summary>
    private void OpenLevel(Level level)
    {
        if (OnlevelStateChange != null)
            OnlevelStateChange(level);
    }

    /// <summary>
    /// Same forwarding for CompleteLevelEvent, so listeners get one notification stream for both
    /// kinds of change.
    /// </summary>
    private void CompleteLevel(Level level)
    {
        if (OnlevelStateChange != null)
            OnlevelStateChange(level);
    }

    /// <summary>
    /// Opens levels 1 through last and then level last + 1. last must be between 0 and 544, because
    /// levels[last] throws ArgumentOutOfRangeException for anything larger. With last = 0 the loop
    /// is skipped and only level 1 is opened.
    /// </summary>
    public void OpenLevels(int last)
    {
        string stars = string.Empty;
        for (int i = 0; i < last; i++)
        {
            // stars_<number> is the same key LevelsInit reads, so values written here persist and
            // reopen these levels at the next load.
            stars = "stars_" + (i + 1);
            // Existing star counts are kept as they are; only levels with no saved key get a
            // generated score.
            if (!PlayerPrefs.HasKey(stars))
            {
                // Random.Range with int arguments excludes its maximum, so newStar is 1, 2 or 3
                // and never 0. A saved value above 0 also lets LevelsInit open the following slot
                // at the next load.
                int newStar = Random.Range(1, 4);
                PlayerPrefs.SetInt(stars, newStar);
                levels[i].Stars = newStar;
            }
            // Opened whether or not a key already existed.
            levels[i].Open();
            // Key levels are also reported to the unlock window by their 1-based Number.
            if (levels[i].KeyLevel && i < last)
            {
                Window.unlockNewLevelsWindow.UnlockSet(levels[i].Number);
            }
        }

        // The level just past the range is opened without writing any stars. For example,
        // OpenLevels(3) saves stars for levels 1–3 where missing and opens level 4 with its stars
        // unchanged.
        levels[last].Open();
    }

    static System.Predicate<Level> wx;
    /// <summary>
    /// Returns a new array of the location's levels in ascending number order; for example,
    /// location 1 gives levels 21–35. A location with no levels gives an empty array. The Level
    /// objects inside it are the same instances the controller holds, so changes to them are
    /// shared.
    /// </summary>
    public Level[] GetLevels(int location)
    {
        return levels.FindAll((Level x) =>
            {
                return (x.Location == location);
            }).ToArray();
    }

    /// <summary>
    /// Takes a 0-based index, so GetLevel(0) is level 1. An index outside 0–544 throws from the
    /// list indexer.
    /// </summary>
    public Level GetLevel(int index)
    {
        return levels[index];
    }

    /// <summary>
    /// Returns the number of the highest-numbered open level in the location. FindLast yields null
    /// when the location has no open level, and reading Number then throws NullReferenceException.
    /// Callers must therefore pass a location that has at least one open level.
    /// </summary>
    public int LastOpenLevelInLocation(int location)
    {
        return levels.FindLast(level => level.IsOpen && level.Location == location).Number;
    }

    /// <summary>
    /// Runs the same search as LastOpenLevelInLocation but returns the level's Position.y. The same
    /// non-null precondition applies.
    /// </summary>
    public float LastOpenLevelInLocationYShift(int location)
    {
        return levels.FindLast(level => level.IsOpen && level.Location == location).Position.y;
    }

    /// <summary>
    /// Takes a 0-based index, not a level number: PositionShiftByLevel(20) reads level 21.
    /// </summary>
    public float PositionShiftByLevel(int level)
    {
        return levels[level].Position.y;
    }

    /// <summary>
    /// Returns the lowest level number in a location: 1 for location 0 and 21 for location 1. For a
    /// location with no levels, Find returns null and reading Number throws.
    /// </summary>
    public int FirstInLocation(int location)
    {
        return levels.Find(level => level.Location == location).Number;
    }

    /// <summary>
    /// Returns the highest level number in a location: 20 for location 0, 35 for location 1 and 545
    /// for location 35.
    /// </summary>
    public int LastInLocation(int location)
    {
        return levels.FindLast(level => level.Location == location).Number;
    }

    /// <summary>
    /// Returns the location of the highest-numbered open level. If levels 1–22 are open, level 22
    /// lies in location 1, so 1 is returned. Levels opened out of sequence, such as through a quest
    /// flag, count as well, so the result reflects the furthest open level rather than a contiguous
    /// run.
    /// </summary>
    public int LastOpenLocation()
    {
        return levels.FindLast(level => level.IsOpen == true).Location;
    }

    /// <summary>
    /// Fills types in level-number order, five levels per row. Row r (from 0) covers levels 5r + 1
    /// to 5r + 5, so the first row is levels 1–5. Any slots added to levelsPositons without
    /// extending this table take Blue.
    /// </summary>
    private void InitTypes()
    {
        types = new Level.LevelType[] {
        Level.LevelType.Orange, Level.LevelType.Orange, Level.LevelType.Orange, Level.LevelType.Orange, Level.LevelType.Orange,
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Magenta, Level.LevelType.Green, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Magenta, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Green, 
        Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Magenta, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Orange, 
        Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Orange, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Magenta, Level.LevelType.Green, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Magenta, Level.LevelType.Magenta, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Magenta, 
        Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Green, 
        Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Magenta, Level.LevelType.Blue, Level.LevelType.Magenta, Level.LevelType.Green, Level.LevelType.Green, 
        Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, 
        Level.LevelType.Orange, Level.LevelType.Orange, Level.LevelType.Orange, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Orange, 
        Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Magenta, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Magenta, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Green, 
        Level.LevelType.Orange, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Orange, Level.LevelType.Blue, 
        Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Magenta, 
        Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Magenta, Level.LevelType.Red, 
        Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Blue, 
        Level.LevelType.Green, Level.LevelType.Magenta, Level.LevelType.Blue, Level.LevelType.Magenta, Level.LevelType.Green, 
        Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Orange, Level.LevelType.Blue, 
        Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Red, 
        Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Magenta, Level.LevelType.Red, Level.LevelType.Blue, 
        Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Magenta, 
        Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Blue, 
        Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Magenta, Level.LevelType.Green, 
        Level.LevelType.Magenta, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Red, 
        Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Magenta, 
        Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Magenta, 
        Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Magenta, 
        Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Green, 
        Level.LevelType.Magenta, Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Magenta, 
        Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Red, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Red, 
        Level.LevelType.Green, Level.LevelType.Magenta, Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Green, 
        Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Magenta, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Red, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Blue, 
        Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Red, Level.LevelType.Magenta, Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Blue, 
        Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Red, 
        Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Magenta, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Green, 
        Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Red, 
        Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Green, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Magenta, Level.LevelType.Blue, Level.LevelType.Red, 
        Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Blue, 
        Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Magenta, Level.LevelType.Red, Level.LevelType.Green, 
        Level.LevelType.Magenta, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Red, 
        Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Green, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Magenta, Level.LevelType.Red, Level.LevelType.Blue, 
        Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Green, 
        Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Green, 
        Level.LevelType.Magenta, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Green, 
        Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Magenta, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Green, 
        Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Green, 
        Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Green, 
        Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Blue, 
        Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Magenta, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Red, 
        Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Red, 
        Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, 
        Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Green, 
        Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Green, 
        Level.LevelType.Red, Level.LevelType.Magenta, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Red, 
        Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Red, 
        Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Green, 
        Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, 
        Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Red, 
        Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Blue, 
        Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Magenta, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Blue, 
        Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Blue, 
        Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Blue, 
        Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, 
        Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Red, 
        Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Red, 
        Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Green, 
        Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Green, 
        Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Blue, 
        Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Green, Level.LevelType.Blue, 
        Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Red, 
        Level.LevelType.Red, Level.LevelType.Blue, Level.LevelType.Red, Level.LevelType.Red, Level.LevelType.Green, 
        Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Green, Level.LevelType.Red, Level.LevelType.Red, 
        Level.LevelType.Green, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Blue, Level.LevelType.Red
        };
    }

    /// <summary>
    /// Fills one position per location, in location order. GetButtonPosition returns these entries
    /// by that same index.
    /// </summary>
    private void InitButtonsPositions()
    {
        buttonsPositions = new Vector2[]{
            new Vector2(15.63335f, 63.50687f),
            new Vector2(15.59588f, 68.63269f),
            new Vector2(19.68718f, 44.69241f),
            new Vector2(11.60649f, 46.95416f),
            new Vector2(-25.29095f, 70.50574f),
            new Vector2(29.9677f, 41.18024f),
            new Vector2(25.67509f, 66.33728f),
            new Vector2(31.54272f, 64.62024f),
            new Vector2(34.63828f, 55.92603f),
            new Vector2(31.87107f, 62.35669f),
            new Vector2(30.53619f, 65.47168f),
            new Vector2(-34.08814f, 65.04224f),
            new Vector2(-30.0776f, 66.8512f),
            new Vector2(-34.33679f, 65.64307f),
            new Vector2(32.64882f, 33.86816f),
            new Vector2(-35.78691f, 51.59595f),
            new Vector2(32.94164f, 65.57495f),
            new Vector2(-35.61352f, 59.95728f),
            new Vector2(-33.69115f, 70.16772f),
            new Vector2(33.66235f, 50.86499f),
            new Vector2(-33.63921f, 63.02173f),
            new Vector2(0.8251762f, 65.49438f),
            new Vector2(21.34517f, 66.70142f),
            new Vector2(-25.09978f, 66.73389f),
            new Vector2(24.97668f, 66.57178f),
            new Vector2(-29.04806f, 66.10498f),
            new Vector2(-32.74951f, 67.90186f),
            new Vector2(-29.6f, 66.3f),
            new Vector2(-32.24f, 67.96f),
            new Vector2(-32.9f, 68.16f),
            new Vector2(25.9f, 66.3f),
            new Vector2(-34.5f, 64.11f),
            new Vector2(-12.3f, 67.1f),
            new Vector2(13.1f, 66.1f),
            new Vector2(10.4f, 66.3f)
        };
    }

    /// <summary>
    /// Allocates 36 location entries in each of the three jagged tables and fills them one location
    /// at a time. Each location gets level slots (20 for location 0, 15 elsewhere), two picture
    /// positions and sprite positions (two for location 0, one elsewhere). The getters index these
    /// tables directly, so every location a caller may query needs an entry in each table.
    /// </summary>
    private void InitPositions()
    {
        // This 36 sets the number of locations LevelsInit walks. Every entry must be assigned
        // below, because LevelsInit reads levelsPositons[i].Length and a null entry would throw.
        levelsPositons = new Vector2[36][];
        spritesPositons = new Vector2[36][];
        picturesPositions = new Vector2[36][];

        // Location 0 has 20 slots and holds levels 1–20; the slot order is the level order along
        // its path.
        levelsPositons[0] = new Vector2[]{
            new Vector2(-34.43771f, -63.07444f),
            new Vector2(-17.05069f, -63.12312f),
            new Vector2(1.723362f, -63.08547f),
            new Vector2(19.01681f, -61.36588f),
            new Vector2(30.73476f, -50.86353f),
            new Vector2(31.5022f, -37.71807f),
            new Vector2(31.3175f, -23.89247f),
            new Vector2(30.97674f, -10.21289f),
            new Vector2(27.9556f, 3.135918f),
            new Vector2(21.33915f, 15.99932f),
            new Vector2(4.851871f, 15.72727f),
            new Vector2(2.452148f, 3.816025f),
            new Vector2(-7.428799f, -5.297462f),
            new Vector2(-22.83797f, -5.190094f),
            new Vector2(-30.90194f, 6.313103f),
            new Vector2(-31.39734f, 20.12868f),
            new Vector2(-30.90194f, 34.00296f),
            new Vector2(-29.43433f, 48.11925f),
            new Vector2(-17.70778f, 58.60294f),
            new Vector2(-1.368671f, 63.13623f)
        };
        // Location 0 is the only location with two sprite positions.
        spritesPositons[0] = new Vector2[]{
            new Vector2(5.110729f, 75.31285f),
            new Vector2(0.0f, -78.82462f)
        };
        picturesPositions[0] = new Vector2[]{
            new Vector2(-11.21304f, -34.71818f),
            new Vector2(12.2194f, 39.5665f)
        };

        // From location 1 onward, each location has 15 slots, so location 1 holds levels 21–35.
        levelsPositons[1] = new Vector2[]{
            new Vector2(-2.58189f, -68.69508f),
            new Vector2(12.20075f, -56.17825f),
            new Vector2(12.6049f, -37.84756f),
            new Vector2(-7.774002f, -29.15614f),
            new Vector2(-27.33817f, -20.20021f),
            new Vector2(-17.26722f, -7.40416f),
            new Vector2(3.105209f, -5.842758f),
            new Vector2(23.47766f, -3.041428f),
            new Vector2(23.35526f, 11.57291f),
            new Vector2(3.062351f, 11.57292f),
            new Vector2(-16.20277f, 12.82181f),
            new Vector2(-30.13147f, 25.2095f),
            new Vector2(-31.0619f, 42.7608f),
            new Vector2(-21.41683f, 60.04132f),
            new Vector2(-3.546097f, 68.7041f)
        };
        spritesPositons[1] = new Vector2[]{
            new Vector2(8.303261f, 78.81544f)
        };
        picturesPositions[1] = new Vector2[]{
            new Vector2(-22.65306f, -49.51636f),
            new Vector2(9.337128f, 39.77924f)
        };

        // Location 2 holds levels 36–50. Here the picture block comes before the sprite block,
        // which makes no difference because each table is assigned by index.
        levelsPositons[2] = new Vector2[]{
            new Vector2(0.8937759f, -65.3136f),
            new Vector2(16.82134f, -58.14423f),
            new Vector2(27.70304f, -47.43295f),
            new Vector2(17.7753f, -35.35593f),
            new Vector2(0.816246f, -30.46063f),
            new Vector2(-16.68774f, -25.80103f),
            new Vector2(-16.20265f, -13.30725f),
            new Vector2(2.904892f, -13.2522f),
            new Vector2(13.91189f, -1.509949f),
            new Vector2(-3.367577f, 5.513397f),
            new Vector2(-23.23549f, 8.273926f),
            new Vector2(-23.93385f, 23.19098f),
            new Vector2(-3.455414f, 23.74884f),
            new Vector2(17.05243f, 23.05411f),
            new Vector2(30.75738f, 32.31149f)
        };
        picturesPositions[2] = new Vector2[]{
            new Vector2(-22.00068f, -55.04419f),
            new Vector2(0.1160126f, 52.12436f)
        };
        spritesPositons[2] = new Vector2[]{
            new Vector2(-6.597237f, 68.63525f)
        };

        levelsPositons[3] = new Vector2[]{
            new Vector2(-30.07449f, -66.26587f),
            new Vector2(-8.54134f, -66.79193f),
            new Vector2(9.483025f, -59.51532f),
            new Vector2(-7.198372f, -49.83002f),
            new Vector2(-26.72383f, -48.51926f),
            new Vector2(-31.03856f, -32.81354f),
            new Vector2(-12.22146f, -25.44897f),
            new Vector2(-16.12685f, -8.580383f),
            new Vector2(-32.66299f, -0.1150513f),
            new Vector2(-22.27967f, 13.3259f),
            new Vector2(-3.681221f, 13.27841f),
            new Vector2(13.4565f, 7.163452f),
            new Vector2(29.50687f, 13.13776f),
            new Vector2(32.43527f, 27.64111f),
            new Vector2(27.7738f, 41.00568f)
        };
        picturesPositions[3] = new Vector2[]{
            new Vector2(18.22003f, -28.48694f),
            new Vector2(-1.073242f, 45.68762f)
        };
        spritesPositons[3] = new Vector2[]{
            new Vector2(-9.391174f, 68.37708f)
        };

        // Location 4 holds levels 66–80, following the rule that location n ≥ 1 starts at level 21
        // + 15 × (n − 1).
        levelsPositons[4] = new Vector2[]{
            new Vector2(-24.83054f, -70.31573f),
            new Vector2(-4.526207f, -67.97925f),
            new Vector2(14.54276f, -65.11566f),
            new Vector2(30.0836f, -59.68353f),
            new Vector2(22.17509f, -47.38916f),
            new Vector2(5.678665f, -40.01373f),
            new Vector2(15.98177f, -28.05383f),
            new Vector2(30.80688f, -19.27985f),
            new Vector2(33.30355f, -5.009705f),
            new Vector2(17.60209f, 2.812805f),
            new Vector2(-2.151646f, 0.03112793f),
            new Vector2(-18.80964f, 5.578369f),
            new Vector2(-24.77705f, 21.43335f),
            new Vector2(-25.44617f, 38.3985f),
            new Vector2(-25.53231f, 55.22632f)
        };
        picturesPositions[4] = new Vector2[]{
            new Vector2(-21.55651f, -34.91528f),
            new Vector2(16.2401f, 40.05823f)
        };
        spritesPositons[4] = new Vector2[]{
            new Vector2(-24.84001f, 79.66956f)
        };

        levelsPositons[5] = new Vector2[]{
            new Vector2(-24.13868f, -69.83362f),
            new Vector2(-3.030499f, -69.53033f),
            new Vector2(19.05883f, -68.83051f),
            new Vector2(34.10708f, -56.35425f),
            new Vector2(34.46951f, -37.74036f),
            new Vector2(34.33939f, -19.38678f),
            new Vector2(23.57925f, -0.496582f),
            new Vector2(2.199474f, -1.738037f),
            new Vector2(-11.8729f, -18.71411f),
            new Vector2(-15.13278f, -40.7843f),
            new Vector2(-30.08556f, -27.26831f),
            new Vector2(-30.34435f, -6.004639f),
            new Vector2(-26.87196f, 15.29712f),
            new Vector2(-3.089245f, 22.26917f),
            new Vector2(22.29726f, 24.4317f)
        };
        picturesPositions[5] = new Vector2[]{
            new Vector2(11.07495f, -35.92163f),
            new Vector2(-3.116108f, 54.59534f)
        };
        spritesPositons[5] = new Vector2[]{
            new Vector2(35.00216f, 68.39587f)
        };

        levelsPositons[6] = new Vector2[]{
            new Vector2(30.0517f, -65.39484f),
            new Vector2(10.95004f, -65.31512f),
            new Vector2(-8.828686f, -65.35107f),
            new Vector2(-26.21802f, -61.67102f),
            new Vector2(-19.81017f, -47.92902f),
            new Vector2(-3.815567f, -39.81897f),
            new Vector2(-3.9771f, -24.65869f),
            new Vector2(-22.42518f, -19.12079f),
            new Vector2(-28.00227f, -4.788025f),
            new Vector2(-9.056393f, -0.6205444f),
            new Vector2(9.172577f, -0.2460327f),
            new Vector2(26.20928f, 5.708252f),
            new Vector2(26.40221f, 20.92749f),
            new Vector2(25.88865f, 36.52075f),
            new Vector2(25.74191f, 51.84082f)
        };
        picturesPositions[6] = new Vector2[]{
            new Vector2(23.19717f, -34.64111f),
            new Vector2(-14.81181f, 38.4447f)
        };
        spritesPositons[6] = new Vector2[]{
            new Vector2(25.47289f, 80.5957f)
        };

        levelsPositons[7] = new Vector2[]{
            new Vector2(25.41864f, -63.7218f),
            new Vector2(5.609921f, -64.16138f),
            new Vector2(-14.20492f, -64.02502f),
            new Vector2(-26.5466f, -50.82019f),
            new Vector2(-27.4784f, -34.1178f),
            new Vector2(-27.54772f, -15.63489f),
            new Vector2(-27.85256f, 1.588745f),
            new Vector2(-27.39921f, 17.40942f),
            new Vector2(-5.181641f, 19.95361f),
            new Vector2(1.849262f, 3.732666f),
            new Vector2(18.00723f, -6.265747f),
            new Vector2(31.50175f, 3.599731f),
            new Vector2(32.75443f, 18.64941f),
            new Vector2(32.75364f, 34.53845f),
            new Vector2(31.74071f, 49.75854f)
        };
        picturesPositions[7] = new Vector2[]{
            new Vector2(12.69575f, -37.26611f),
            new Vector2(-8.666492f, 45.6145f)
        };
        spritesPositons[7] = new Vector2[]{
            new Vector2(31.37387f, 76.56934f)
        };

        levelsPositons[8] = new Vector2[]{
            new Vector2(31.47736f, -68.67517f),
            new Vector2(12.16788f, -68.74341f),
            new Vector2(-6.846882f, -68.56909f),
            new Vector2(-23.83202f, -61.85852f),
            new Vector2(-23.96881f, -45.63257f),
            new Vector2(-23.88418f, -29.41199f),
            new Vector2(-23.94209f, -14.12134f),
            new Vector2(-23.70409f, 0.3256836f),
            new Vector2(-23.72506f, 16.75854f),
            new Vector2(-6.713589f, 24.22852f),
            new Vector2(11.82666f, 20.09937f),
            new Vector2(15.63387f, 3.987915f),
            new Vector2(35.1589f, 4.57605f),
            new Vector2(35.15578f, 22.18945f),
            new Vector2(35.16373f, 39.70813f)
        };
        picturesPositions[8] = new Vector2[]{
            new Vector2(17.7379f, -35.43237f),
            new Vector2(-5.179314f, 50.84521f)
        };
        spritesPositons[8] = new Vector2[]{
            new Vector2(34.82856f, 70.50256f)
        };

        levelsPositons[9] = new Vector2[]{
            new Vector2(34.51477f, -71.57886f),
            new Vector2(14.82903f, -71.25488f),
            new Vector2(-4.498737f, -71.45349f),
            new Vector2(-23.19135f, -69.24829f),
            new Vector2(-31.32936f, -56.14575f),
            new Vector2(-24.06135f, -40.50464f),
            new Vector2(-9.351912f, -29.51953f),
            new Vector2(-29.23037f, -22.18176f),
            new Vector2(-28.49868f, -7.026001f),
            new Vector2(-8.814232f, -6.303467f),
            new Vector2(13.34433f, -6.105713f),
            new Vector2(31.08064f, 0.7435303f),
            new Vector2(32.24406f, 16.51013f),
            new Vector2(32.55865f, 32.72217f),
            new Vector2(31.83423f, 47.36646f)
        };
        picturesPositions[9] = new Vector2[]{
            new Vector2(20.6905f, -43.47021f),
            new Vector2(-10.51186f, 38.18115f)
        };
        spritesPositons[9] = new Vector2[]{
            new Vector2(31.39133f, 74.40771f)
        };

        // Location 10 holds levels 156–170.
        levelsPositons[10] = new Vector2[]{
            new Vector2(29.79987f, -69.86731f),
            new Vector2(9.775017f, -70.06567f),
            new Vector2(-9.991829f, -70.12634f),
            new Vector2(-27.2131f, -64.65454f),
            new Vector2(-30.88637f, -48.36963f),
            new Vector2(-19.16365f, -34.66931f),
            new Vector2(-9.624733f, -20.24927f),
            new Vector2(-16.31921f, -5.324463f),
            new Vector2(-29.70916f, 4.351929f),
            new Vector2(-30.47273f, 18.8147f),
            new Vector2(-11.64546f, 19.46533f),
            new Vector2(7.211109f, 19.26111f),
            new Vector2(25.84182f, 20.69287f),
            new Vector2(30.45038f, 35.6748f),
            new Vector2(30.44448f, 50.50769f)
        };
        picturesPositions[10] = new Vector2[]{
            new Vector2(21.63974f, -29.24048f),
            new Vector2(-13.42642f, 51.43921f)
        };
        spritesPositons[10] = new Vector2[]{
            new Vector2(28.35222f, 76.54895f)
        };

        levelsPositons[11] = new Vector2[]{
            new Vector2(26.26522f, -69.27271f),
            new Vector2(6.774353f, -68.51062f),
            new Vector2(-6.669369f, -55.58386f),
            new Vector2(-6.614899f, -39.20215f),
            new Vector2(-18.97214f, -24.38293f),
            new Vector2(-33.32171f, -13.04175f),
            new Vector2(-24.78547f, 1.518921f),
            new Vector2(-6.372925f, 2.4104f),
            new Vector2(12.92597f, 2.526245f),
            new Vector2(30.15039f, 10.19739f),
            new Vector2(24.1757f, 24.45435f),
            new Vector2(5.013256f, 24.98462f),
            new Vector2(-16.39769f, 24.98694f),
            new Vector2(-34.03575f, 31.7915f),
            new Vector2(-34.01645f, 48.35999f)
        };
        picturesPositions[11] = new Vector2[]{
            new Vector2(19.92574f, -32.66821f),
            new Vector2(4.609825f, 51.78601f)
        };
        spritesPositons[11] = new Vector2[]{
            new Vector2(-30.8688f, 77.4408f)
        };

        levelsPositons[12] = new Vector2[]{
            new Vector2(-28.34827f, -66.91541f),
            new Vector2(-7.261639f, -66.93872f),
            new Vector2(14.54973f, -65.9375f),
            new Vector2(26.08829f, -53.03381f),
            new Vector2(7.831482f, -44.0437f),
            new Vector2(20.85805f, -30.62061f),
            new Vector2(34.02213f, -19.67249f),
            new Vector2(16.15396f, -10.85449f),
            new Vector2(6.009441f, 2.103516f),
            new Vector2(25.27747f, 8.063599f),
            new Vector2(27.32068f, 24.14868f),
            new Vector2(7.41362f, 24.28821f),
            new Vector2(-12.60049f, 23.82983f),
            new Vector2(-30.01874f, 30.53699f),
            new Vector2(-29.93019f, 49.57068f)
        };
        picturesPositions[12] = new Vector2[]{
            new Vector2(-22.10628f, -25.35986f),
            new Vector2(8.17284f, 51.10425f)
        };
        spritesPositons[12] = new Vector2[]{
            new Vector2(-1.635853f, 79.31812f)
        };

        levelsPositons[13] = new Vector2[]{
            new Vector2(26.25989f, -64.89063f),
            new Vector2(8.70208f, -64.88904f),
            new Vector2(-9.242302f, -64.92761f),
            new Vector2(-26.90181f, -61.66663f),
            new Vector2(-28.5742f, -46.93372f),
            new Vector2(-20.88276f, -32.62427f),
            new Vector2(-28.00066f, -17.99463f),
            new Vector2(-28.86725f, -2.715088f),
            new Vector2(-10.53379f, 4.632568f),
            new Vector2(8.193066f, 7.659424f),
            new Vector2(16.97578f, 21.41211f),
            new Vector2(-2.08437f, 22.6416f),
            new Vector2(-20.82156f, 22.52734f),
            new Vector2(-34.35567f, 32.44116f),
            new Vector2(-34.52176f, 49.01709f)
        };
        picturesPositions[13] = new Vector2[]{
            new Vector2(13.90461f, -30.15015f),
            new Vector2(7.883678f, 49.66602f)
        };
        spritesPositons[13] = new Vector2[]{
            new Vector2(-33.08474f, 76.20728f)
        };

        levelsPositons[14] = new Vector2[]{
            new Vector2(-31.49082f, -71.53857f),
            new Vector2(-9.670979f, -71.92749f),
            new Vector2(11.72279f, -71.60132f),
            new Vector2(28.81895f, -62.94531f),
            new Vector2(23.00661f, -45.88232f),
            new Vector2(5.271473f, -37.52246f),
            new Vector2(14.58618f, -22.87695f),
            new Vector2(31.00189f, -14.25464f),
            new Vector2(28.71307f, 0.9191895f),
            new Vector2(11.70494f, 6.775391f),
            new Vector2(-8.38098f, 6.247803f),
            new Vector2(-26.4367f, 9.683594f),
            new Vector2(-20.65644f, 23.2439f),
            new Vector2(-0.06034851f, 24.52051f),
            new Vector2(20.6073f, 24.37793f)
        };
        picturesPositions[14] = new Vector2[]{
            new Vector2(-20.82345f, -32.84058f),
            new Vector2(-0.002216339f, 54.19507f)
        };
        spritesPositons[14] = new Vector2[]{
            new Vector2(31.12582f, 60.79492f)
        };

        levelsPositons[15] = new Vector2[]{
            new Vector2(28.86805f, -68.71362f),
            new Vector2(9.06109f, -69.3999f),
            new Vector2(-11.17195f, -68.0332f),
            new Vector2(-29.30991f, -60.12061f),
            new Vector2(-21.79996f, -44.69482f),
            new Vector2(-34.63902f, -31.58618f),
            new Vector2(-26.6596f, -15.30908f),
            new Vector2(-5.64455f, -15.58984f),
            new Vector2(12.98627f, -19.70483f),
            new Vector2(29.95399f, -11.47412f),
            new Vector2(24.40793f, 6.39624f),
            new Vector2(5.46201f, 9.8335f),
            new Vector2(-14.42507f, 9.44605f),
            new Vector2(-32.25579f, 16.8042f),
            new Vector2(-35.26296f, 34.47412f)
        };
        picturesPositions[15] = new Vector2[]{
            new Vector2(19.67006f, -47.02783f),
            new Vector2(7.162117f, 44.19897f)
        };
        spritesPositons[15] = new Vector2[]{
            new Vector2(-33.33206f, 69.39063f)
        };

        levelsPositons[16] = new Vector2[]{
            new Vector2(-31.05589f, -70.17236f),
            new Vector2(-12.85715f, -68.12744f),
            new Vector2(-3.30666f, -54.08691f),
            new Vector2(-13.71093f, -40.19385f),
            new Vector2(-24.96542f, -24.68896f),
            new Vector2(-29.86064f, -6.64111f),
            new Vector2(-27.93183f, 9.37451f),
            new Vector2(-10.64587f, 17.05225f),
            new Vector2(1.06257f, 2.03052f),
            new Vector2(8.94676f, -14.27441f),
            new Vector2(27.95914f, -13.3064f),
            new Vector2(33.56413f, 2.65308f),
            new Vector2(33.44458f, 18.73584f),
            new Vector2(33.32759f, 34.68579f),
            new Vector2(33.34151f, 50.7793f)
        };
        picturesPositions[16] = new Vector2[]{
            new Vector2(24.82664f, -51.75586f),
            new Vector2(-7.228043f, 50.34106f)
        };
        spritesPositons[16] = new Vector2[]{
            new Vector2(31.46877f, 76.63672f)
        };

        levelsPositons[17] = new Vector2[]{
            new Vector2(30.12419f, -69.47656f),
            new Vector2(11.75542f, -69.80591f),
            new Vector2(-8.04221f, -69.34009f),
            new Vector2(-25.79248f, -65.39233f),
            new Vector2(-31.00058f, -50.47412f),
            new Vector2(-28.88832f, -34.43335f),
            new Vector2(-20.92357f, -19.04712f),
            new Vector2(-2.23821f, -11.771f),
            new Vector2(17.15332f, -9.47119f),
            new Vector2(33.06802f, -0.2749f),
            new Vector2(25.34572f, 13.97388f),
            new Vector2(4.39299f, 17.53369f),
            new Vector2(-17.05056f, 18.3064f),
            new Vector2(-33.14734f, 28.15869f),
            new Vector2(-35.57174f, 44.38745f)
        };
        picturesPositions[17] = new Vector2[]{
            new Vector2(23.11079f, -42.0415f),
            new Vector2(7.7598f, 50.20923f)
        };
        spritesPositons[17] = new Vector2[]{
            new Vector2(-34.48068f, 74.75146f)
        };

        levelsPositons[18] = new Vector2[]{
            new Vector2(-33.20543f, -69.00146f),
            new Vector2(-14.0514f, -69.01514f),
            new Vector2(3.51544f, -67.44189f),
            new Vector2(18.69657f, -59.06104f),
            new Vector2(26.47807f, -45.92139f),
            new Vector2(28.26021f, -30.85254f),
            new Vector2(27.47284f, -15.16235f),
            new Vector2(22.11236f, 0.55908f),
            new Vector2(6.0707f, 8.32178f),
            new Vector2(-10.63812f, 0.3501f),
            new Vector2(-26.42063f, -2.14233f),
            new Vector2(-33.70788f, 10.9707f),
            new Vector2(-33.58341f, 25.83521f),
            new Vector2(-33.74071f, 40.85742f),
            new Vector2(-33.79163f, 55.89795f)
        };
        picturesPositions[18] = new Vector2[]{
            new Vector2(-11.85849f, -35.96851f),
            new Vector2(10.98796f, 43.52246f)
        };
        spritesPositons[18] = new Vector2[]{
            new Vector2(-33.53429f, 79.4248f)
        };

        levelsPositons[19] = new Vector2[]{
            new Vector2(-33.54108f, -69.81592f),
            new Vector2(-15.48731f, -70.09106f),
            new Vector2(2.26794f, -68.46606f),
            new Vector2(20.18841f, -64.34448f),
            new Vector2(32.79815f, -51.7041f),
            new Vector2(32.87219f, -37.16406f),
            new Vector2(30.46097f, -22.15015f),
            new Vector2(15.74854f, -11.5791f),
            new Vector2(-2.96053f, -8.85059f),
            new Vector2(-21.91668f, -5.77832f),
            new Vector2(-30.08101f, 7.93677f),
            new Vector2(-18.67469f, 21.90967f),
            new Vector2(0.85036f, 22.49707f),
            new Vector2(19.87088f, 24.05713f),
            new Vector2(30.98512f, 35.97021f)
        };
        picturesPositions[19] = new Vector2[]{
            new Vector2(-11.50676f, -40.23755f),
            new Vector2(0.2365494f, 51.43994f)
        };
        spritesPositons[19] = new Vector2[]{
            new Vector2(30.21992f, 71.10132f)
        };

        // Location 20 holds levels 306–320.
        levelsPositons[20] = new Vector2[]{
            new Vector2(24.75875f, -66.65161f),
            new Vector2(5.75371f, -66.88965f),
            new Vector2(-12.5031f, -66.68115f),
            new Vector2(-29.75056f, -60.27734f),
            new Vector2(-33.40444f, -45.68628f),
            new Vector2(-29.39528f, -30.45215f),
            new Vector2(-16.52898f, -16.36401f),
            new Vector2(3.735f, -12.56104f),
            new Vector2(24.82851f, -6.89624f),
            new Vector2(16.06598f, 7.76465f),
            new Vector2(-2.94328f, 7.93652f),
            new Vector2(-22.48924f, 8.63623f),
            new Vector2(-31.93201f, 20.32617f),
            new Vector2(-33.97039f, 34.91089f),
            new Vector2(-34.14543f, 49.64624f)
        };
        picturesPositions[20] = new Vector2[]{
            new Vector2(-1.834141f, -41.40942f),
            new Vector2(8.48642f, 45.57813f)
        };
        spritesPositons[20] = new Vector2[]{
            new Vector2(-32.557f, 77.16528f)
        };

        levelsPositons[21] = new Vector2[]{
            new Vector2(-31.73306f, -65.32056f),
            new Vector2(-32.60329f, -52.08301f),
            new Vector2(-31.8215f, -39.02637f),
            new Vector2(-27.6489f, -26.46045f),
            new Vector2(-15.8721f, -15.55664f),
            new Vector2(0.1333f, -9.2771f),
            new Vector2(17.93086f, -8.80127f),
            new Vector2(31.50977f, 1.28174f),
            new Vector2(18.79334f, 11.50195f),
            new Vector2(-1.96359f, 9.60254f),
            new Vector2(-20.20388f, 12.3147f),
            new Vector2(-33.8533f, 19.84155f),
            new Vector2(-33.29257f, 37.90527f),
            new Vector2(-27.34226f, 51.61841f),
            new Vector2(-16.34131f, 62.87915f)
        };
        picturesPositions[21] = new Vector2[]{
            new Vector2(2.03907f, -42.15137f),
            new Vector2(3.264153f, 36.96411f)
        };
        spritesPositons[21] = new Vector2[]{
            new Vector2(-6.554615f, 79.06177f)
        };

        levelsPositons[22] = new Vector2[]{
            new Vector2(-13.09188f, -66.61255f),
            new Vector2(5.18219f, -66.75195f),
            new Vector2(22.74903f, -57.38428f),
            new Vector2(29.8088f, -40.58008f),
            new Vector2(31.01294f, -22.91602f),
            new Vector2(24.38898f, -6.74048f),
            new Vector2(15.72421f, 7.70068f),
            new Vector2(-4.5979f, 2.44336f),
            new Vector2(-17.48813f, -12.45142f),
            new Vector2(-34.19696f, -4.17676f),
            new Vector2(-34.54436f, 11.08765f),
            new Vector2(-34.68005f, 27.37646f),
            new Vector2(-31.03144f, 43.33496f),
            new Vector2(-17.45297f, 56.12598f),
            new Vector2(1.32881f, 65.05908f)
        };
        picturesPositions[22] = new Vector2[]{
            new Vector2(3.812164f, -32.81445f),
            new Vector2(6.546612f, 33.91064f)
        };
        spritesPositons[22] = new Vector2[]{
            new Vector2(19.73164f, 78.89844f)
        };

        levelsPositons[23] = new Vector2[]{
            new Vector2(18.57337f, -66.57959f),
            new Vector2(-1.54671f, -63.93481f),
            new Vector2(-19.47316f, -59.698f),
            new Vector2(-31.14657f, -48.36816f),
            new Vector2(-34.70233f, -34.46631f),
            new Vector2(-33.86232f, -17.77979f),
            new Vector2(-21.79853f, -4.47656f),
            new Vector2(-2.71986f, -0.72681f),
            new Vector2(15.56967f, -2.36621f),
            new Vector2(31.60817f, 4.80127f),
            new Vector2(34.72427f, 19.42676f),
            new Vector2(32.93842f, 37.37305f),
            new Vector2(26.63376f, 52.698f),
            new Vector2(14.01207f, 64.28027f),
            new Vector2(-5.46678f, 62.25269f)
        };
        picturesPositions[23] = new Vector2[]{
            new Vector2(1.114708f, -33.67896f),
            new Vector2(-4.92514f, 29.96655f)
        };
        spritesPositons[23] = new Vector2[]{
            new Vector2(-24.44006f, 80.58008f)
        };

        levelsPositons[24] = new Vector2[]{
            new Vector2(-18.73438f, -66.46216f),
            new Vector2(1.19291f, -63.8252f),
            new Vector2(19.36239f, -59.80737f),
            new Vector2(31.07339f, -48.4187f),
            new Vector2(34.57506f, -34.35254f),
            new Vector2(33.62746f, -18.21729f),
            new Vector2(21.77013f, -4.87524f),
            new Vector2(2.55889f, -0.96338f),
            new Vector2(-15.87539f, -2.22168f),
            new Vector2(-31.60925f, 4.78662f),
            new Vector2(-34.88973f, 19.09668f),
            new Vector2(-33.18356f, 37.18726f),
            new Vector2(-26.75268f, 52.45093f),
            new Vector2(-14.30847f, 64.2937f),
            new Vector2(5.54395f, 61.78467f)
        };
        picturesPositions[24] = new Vector2[]{
            new Vector2(-2.886955f, -35.34863f),
            new Vector2(2.583035f, 29.46973f)
        };
        spritesPositons[24] = new Vector2[]{
            new Vector2(25.61752f, 79.37915f)
        };

        levelsPositons[25] = new Vector2[]{
            new Vector2(25.87058f, -66.08594f),
            new Vector2(6.2526f, -62.53662f),
            new Vector2(-13.22456f, -60.09839f),
            new Vector2(-25.90743f, -50.9624f),
            new Vector2(-32.70592f, -38.25415f),
            new Vector2(-31.18554f, -20.66943f),
            new Vector2(-24.6062f, -5.11841f),
            new Vector2(-13.47498f, 4.03125f),
            new Vector2(6.3187f, 6.33911f),
            new Vector2(17.38536f, 16.59351f),
            new Vector2(28.88239f, 27.86548f),
            new Vector2(32.75489f, 41.97095f),
            new Vector2(25.4395f, 55.09888f),
            new Vector2(5.96811f, 57.58154f),
            new Vector2(-13.42522f, 61.35889f)
        };
        picturesPositions[25] = new Vector2[]{
            new Vector2(-3.840794f, 33.2937f),
            new Vector2(5.432911f, -22.55908f)
        };
        spritesPositons[25] = new Vector2[]{
            new Vector2(-31.83486f, 78.49976f)
        };

        levelsPositons[26] = new Vector2[]{
            new Vector2(-33.36229f, -67.82495f),
            new Vector2(-14.35099f, -68.41553f),
            new Vector2(5.23813f, -67.89136f),
            new Vector2(23.41523f, -65.50317f),
            new Vector2(31.12183f, -52.88721f),
            new Vector2(23.99094f, -40.51392f),
            new Vector2(12.16741f, -29.0918f),
            new Vector2(20.95607f, -15.75586f),
            new Vector2(30.73816f, -3.49512f),
            new Vector2(23.10812f, 10.27441f),
            new Vector2(3.15299f, 9.74023f),
            new Vector2(-16.89894f, 11.72949f),
            new Vector2(-29.84078f, 22.97559f),
            new Vector2(-32.73677f, 38.94971f),
            new Vector2(-33.1442f, 55.25049f)
        };
        picturesPositions[26] = new Vector2[]{
            new Vector2(-19.84443f, -28.95996f),
            new Vector2(10.88371f, 45.25146f)
        };
        spritesPositons[26] = new Vector2[]{
            new Vector2(-33.0f, 79.9f)
        };

        // Location 27 holds levels 411–425.
        levelsPositons[27] = new Vector2[]{
            new Vector2(-33.36f, -69.38f),
            new Vector2(-32.73f, -52.77f),
            new Vector2(-30.42f, -35.11f),
            new Vector2(-23.6f, -18.8f),
            new Vector2(-3.9f, -17.5f),
            new Vector2(12.3f, -29.1f),
            new Vector2(30.5f, -34.6f),
            new Vector2(33.1f, -18.1f),
            new Vector2(31.8f, -1.7f),
            new Vector2(21.5f, 11.5f),
            new Vector2(3.2f, 11.5f),
            new Vector2(-15.1f, 13.0f),
            new Vector2(-28.1f, 24.9f),
            new Vector2(-29.75f, 39.53f),
            new Vector2(-30.26f, 53.43f)
        };
        picturesPositions[27] = new Vector2[]{
            new Vector2(-2.6f, -53.3f),
            new Vector2(9.5f, 47.5f)
        };
        spritesPositons[27] = new Vector2[]{
            new Vector2(-31.2f, 77.5f)
        };

        levelsPositons[28] = new Vector2[]{
            new Vector2(-32.08f, -67.76f),
            new Vector2(-15.95f, -67.14f),
            new Vector2(-0.2f, -66.7f),
            new Vector2(17.8f, -66.3f),
            new Vector2(27.6f, -53.4f),
            new Vector2(27.5f, -38.6f),
            new Vector2(25.5f, -25.1f),
            new Vector2(23.34f, -12.35f),
            new Vector2(21.14f, 0.99f),
            new Vector2(15.72f, 14.49f),
            new Vector2(0.42f, 18.56f),
            new Vector2(-16.39f, 18.77f),
            new Vector2(-30.1f, 27.71f),
            new Vector2(-32.23f, 40.85f),
            new Vector2(-32.66f, 54.59f)
        };
        picturesPositions[28] = new Vector2[]{
            new Vector2(-14.1f, -23.9f),
            new Vector2(6.5f, 49.1f)
        };
        spritesPositons[28] = new Vector2[]{
            new Vector2(-32.4f, 79.2f)
        };

        levelsPositons[29] = new Vector2[]{
            new Vector2(-32.06f, -68.08f),
            new Vector2(-13.45f, -67.69f),
            new Vector2(5.4f, -65.6f),
            new Vector2(24.0f, -60.6f),
            new Vector2(26.5f, -45.2f),
            new Vector2(15.8f, -33.5f),
            new Vector2(4.7f, -21.6f),
            new Vector2(4.7f, -6.9f),
            new Vector2(13.5f, 6.0f),
            new Vector2(18.4f, 21.0f),
            new Vector2(1.5f, 27.4f),
            new Vector2(-14.7f, 21.2f),
            new Vector2(-31.8f, 24.9f),
            new Vector2(-33.8f, 39.5f),
            new Vector2(-33.5f, 53.6f)
        };
        picturesPositions[29] = new Vector2[]{
            new Vector2(-25.8f, -28.6f),
            new Vector2(8.2f, 53.5f)
        };
        spritesPositons[29] = new Vector2[]{
            new Vector2(0.0f, 78.5f)
        };

        // Location 30 holds levels 456–470.
        levelsPositons[30] = new Vector2[]{
            new Vector2(-29.09f, -66.44f),
            new Vector2(-9.7f, -62.8f),
            new Vector2(10.4f, -60.3f),
            new Vector2(23.2f, -51.2f),
            new Vector2(29.7f, -38.4f),
            new Vector2(28.0f, -20.5f),
            new Vector2(21.5f, -5.5f),
            new Vector2(10.5f, 3.7f),
            new Vector2(-9.1f, 6.3f),
            new Vector2(-20.6f, 16.4f),
            new Vector2(-31.9f, 27.6f),
            new Vector2(-35.4f, 41.5f),
            new Vector2(-28.8f, 54.9f),
            new Vector2(-9.0f, 57.1f),
            new Vector2(10.0f, 61.1f)
        };
        picturesPositions[30] = new Vector2[]{
            new Vector2(-9.2f, -28.8f),
            new Vector2(18.8f, 33.7f)
        };
        spritesPositons[30] = new Vector2[]{
            new Vector2(27.5f, 79.6f)
        };

        levelsPositons[31] = new Vector2[]{
            new Vector2(31.1f, -65.7f),
            new Vector2(13.2f, -65.8f),
            new Vector2(-6.8f, -65.5f),
            new Vector2(-24.6f, -61.4f),
            new Vector2(-29.8f, -46.7f),
            new Vector2(-27.5f, -30.2f),
            new Vector2(-19.6f, -15.1f),
            new Vector2(-0.8f, -7.9f),
            new Vector2(18.5f, -5.6f),
            new Vector2(34.6f, 3.7f),
            new Vector2(26.6f, 18.1f),
            new Vector2(5.7f, 21.7f),
            new Vector2(-15.6f, 22.2f),
            new Vector2(-32.2f, 32.2f),
            new Vector2(-34.4f, 48.1f)
        };
        picturesPositions[31] = new Vector2[]{
            new Vector2(4.6f, -37.7f),
            new Vector2(8.0f, 46.1f)
        };
        spritesPositons[31] = new Vector2[]{
            new Vector2(-33.5f, 78.2f)
        };

        levelsPositons[32] = new Vector2[]{
            new Vector2(-30.69f, -67.29f),
            new Vector2(-11.87f, -65.25f),
            new Vector2(7.03f, -64.24f),
            new Vector2(26.89f, -60.3f),
            new Vector2(33.6f, -45.37f),
            new Vector2(34.74f, -28.66f),
            new Vector2(32.59f, -13.37f),
            new Vector2(25.24f, 2.56f),
            new Vector2(9.79f, 11.59f),
            new Vector2(-7.57f, 3.89f),
            new Vector2(-20.53f, -12.72f),
            new Vector2(-32.8f, 1.3f),
            new Vector2(-34.6f, 18.5f),
            new Vector2(-34.6f, 37.3f),
            new Vector2(-29.3f, 52.8f)
        };
        picturesPositions[32] = new Vector2[]{
            new Vector2(8.0f, -32.6f),
            new Vector2(4.5f, 40.9f)
        };
        spritesPositons[32] = new Vector2[]{
            new Vector2(-4.9f, 78.2f)
        };

        levelsPositons[33] = new Vector2[]{
            new Vector2(-8.8f, -66.3f),
            new Vector2(-25.8f, -60.8f),
            new Vector2(-34.1f, -48.8f),
            new Vector2(-31.4f, -34.5f),
            new Vector2(-24.9f, -20.3f),
            new Vector2(-30.4f, -6.0f),
            new Vector2(-23.3f, 6.7f),
            new Vector2(-6.4f, 8.5f),
            new Vector2(7.6f, -0.4f),
            new Vector2(19.0f, -11.4f),
            new Vector2(31.4f, -4.0f),
            new Vector2(34.2f, 9.8f),
            new Vector2(32.7f, 24.8f),
            new Vector2(30.4f, 38.7f),
            new Vector2(24.8f, 53.3f)
        };
        picturesPositions[33] = new Vector2[]{
            new Vector2(-3.4f, -35.4f),
            new Vector2(-3.4f, 38.0f)
        };
        spritesPositons[33] = new Vector2[]{
            new Vector2(7.2f, 79.3f)
        };

        levelsPositons[34] = new Vector2[]{
            new Vector2(10.5f, -66.4f),
            new Vector2(22.9f, -57.4f),
            new Vector2(30.3f, -45.7f),
            new Vector2(33.2f, -32.2f),
            new Vector2(24.8f, -18.5f),
            new Vector2(10.5f, -10.2f),
            new Vector2(-9.9f, -8.9f),
            new Vector2(-28.1f, -16.7f),
            new Vector2(-33.5f, -2.2f),
            new Vector2(-25.2f, 9.6f),
            new Vector2(-4.8f, 13.2f),
            new Vector2(14.6f, 4.9f),
            new Vector2(30.8f, 18.5f),
            new Vector2(32.2f, 35.8f),
            new Vector2(24.4f, 52.7f)
        };
        picturesPositions[34] = new Vector2[]{
            new Vector2(-3.1f, -40.8f),
            new Vector2(-5.7f, 38.0f)
        };
        spritesPositons[34] = new Vector2[]{
            new Vector2(0.0f, 78.5f)
        };

        // Location 35, the last one, holds levels 531–545; their colours are the final three rows
        // of types.
        levelsPositons[35] = new Vector2[]{
            new Vector2(-29.09f, -66.44f),
            new Vector2(-9.7f, -62.8f),
            new Vector2(10.4f, -60.3f),
            new Vector2(23.2f, -51.2f),
            new Vector2(29.7f, -38.4f),
            new Vector2(28.0f, -20.5f),
            new Vector2(21.5f, -5.5f),
            new Vector2(10.5f, 3.7f),
            new Vector2(-9.1f, 6.3f),
            new Vector2(-20.6f, 16.4f),
            new Vector2(-31.9f, 27.6f),
            new Vector2(-35.4f, 41.5f),
            new Vector2(-28.8f, 54.9f),
            new Vector2(-9.0f, 57.1f),
            new Vector2(10.0f, 61.1f)
        };
        picturesPositions[35] = new Vector2[]{
            new Vector2(-11.50676f, -40.23755f),
            new Vector2(0.2365494f, 51.43994f)
        };
        spritesPositons[35] = new Vector2[]{
            new Vector2(0f, 78.5f)
        };
    }

    /// <summary>
    /// Returns the stored array itself, not a copy. Changing its elements therefore changes what
    /// later callers see. location must be between 0 and 35.
    /// </summary>
    public Vector2[] GetPicturesPositions(int location)
    {
        return picturesPositions[location];
    }

    /// <summary>
    /// Works like GetPicturesPositions but for sprite positions. The array length varies: 2 for
    /// location 0 and 1 elsewhere.
    /// </summary>
    public Vector2[] GetSpritesPositions(int location)
    {
        return spritesPositons[location];
    }

    /// <summary>
    /// Vector2 is a struct, so the caller gets its own copy of the entry. The index must be one
    /// filled in InitButtonsPositions.
    /// </summary>
    public Vector2 GetButtonPosition(int location)
    {
        return buttonsPositions[location];
    }

    /// <summary>
    /// Applies an array of LevelData entries to the in-memory levels. Each entry's 1-based lvlNum
    /// selects a level, whose stars are set and which is then opened. Unlike OpenLevels, nothing is
    /// written to PlayerPrefs here. Entries are applied in array order, so if an lvlNum repeats,
    /// the later entry's stars win.
    /// </summary>
    public void OpenSyncedLevels(LevelData[] data)
    {
        for (int i = 0; i < data.Length; i++)
        {
            // Stops once the entry count reaches the number of levels. This limits how many
            // entries are read, not the value of lvlNum, so each lvlNum must still be 1–545 or the
            // indexing below throws. Returning here also skips the follow-up step after the loop.
            if (i >= levels.Count)
                return;
            // The list index is lvlNum − 1. The stars value is used as given, including 0.
            levels[data[i].lvlNum - 1].Stars = data[i].lvlStars;
            // The level is opened regardless of its star count, so an entry with 0 stars still
            // opens its level.
            levels[data[i].lvlNum - 1].Open();
            // As in OpenLevels, key levels are also reported to the unlock window by their Number.
            if (levels[data[i].lvlNum - 1].KeyLevel)
            {
                Window.unlockNewLevelsWindow.UnlockSet(levels[data[i].lvlNum - 1].Number);
            }
        }

        // Opens the level after the final entry when four conditions hold: data is not empty, a
        // next level exists, it is not a key level, and the final entry has stars above 0.
        // Short-circuiting keeps levels[lvlNum] from being read out of range. Only the final array
        // element is checked, not the largest lvlNum. For example, data ending with lvlNum 7 and 2
        // stars opens levels[7] (level 8), while lvlNum 545 opens nothing more.
        if (data.Length > 0 && data[data.Length - 1].lvlNum < levels.Count && !levels[data[data.Length-1].lvlNum].KeyLevel && data[data.Length - 1].lvlStars > 0)
        {
            levels[data[data.Length-1].lvlNum].Open();
        }
    }
}
