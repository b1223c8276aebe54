/*
 * Drives the game's menus as a player would: the level map, the pre-play window, the win and loss
 * windows, unlocking the set after level 50, the tutorials of levels 1 and 2, and the modes picked
 * by environment settings. A body first writes stored progress with Won, then opens the map with
 * ToMap, clicks buttons by their names or numbers through Program.Click, and lets the clock run
 * between clicks. It checks the screen text from Program.Show, the active window's name and
 * PlayerPrefs. Won and ToMap are also used by LivesTests, and With runs one launch under a setting
 * that it clears afterwards.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class LevelFlowTests
{
    /// <summary>Progress kept on the phone before the game starts: levels 1..won won with one star.</summary>
    internal static void Won(int won)
    {
        Engine.LogWriter = null;
        // Loads a scene with nothing in it, so the prefs can be written before Device.Start loads
        // the game itself.
        Engine.Load(() => { });
        // Writes one star and a score of 1000 for each of levels 1 to won; with won at 0 nothing
        // is written.
        for (int i = 1; i <= won; i++)
        {
            PlayerPrefs.SetInt("stars_" + i, 1);
            PlayerPrefs.SetInt("level_" + i, 1000);
        }
        // Not the first start (a first one opens set 51 to who has won level 50).
        PlayerPrefs.SetInt("IsThisFirstLoad", 0);
        // Saved so that the launch started next reads these values.
        PlayerPrefs.Save();
    }

    internal static void ToMap()
    {
        // Device.Start runs the game's first second; the select-level button then opens the map,
        // or the grid when GAME_LEVEL_SELECT is "grid".
        Device.Start();
        Assert.True(Program.Click("selectlevel_btn"));
        Device.Wait(1f);
    }

    static void Drag(Vector3 from, Vector3 to)
    {
        // Presses at the start point and holds for 0.1 s before moving.
        Engine.SetPointer(Camera.main.WorldToScreenPoint(from), true);
        Device.Wait(0.1f);
        // Moves in ten equal steps of one frame each: i = 1 puts the pointer a tenth of the way,
        // and i = 10 puts it at the end.
        for (int i = 1; i <= 10; i++)
        {
            Engine.SetPointer(Camera.main.WorldToScreenPoint(Vector3.Lerp(from, to, i / 10f)), true);
            Device.Wait(Program.FrameLength);
        }
        // The pointer is released at the end point.
        Engine.SetPointer(Camera.main.WorldToScreenPoint(to), false);
        Device.Wait(0.1f);
    }

    [Fact]
    public void TheMapShowsOpenLevelsWithTheirStarsAndLockedOnesAndScrolls()
    {
        Device.Run(MapAndScroll);
    }

    static void MapAndScroll()
    {
        Won(18);
        // Level 1 gets three stars so its label after the scroll can be told apart from the
        // one-star levels.
        PlayerPrefs.SetInt("stars_1", 3);
        PlayerPrefs.Save();
        // The map opens at the next level to play; level 20, above it, is locked: no number.
        ToMap();
        string map = Program.Show();
        Assert.Contains("level_btn [19, 0 stars]", map);
        Assert.Contains("level_btn [18, 1 stars]", map);
        Assert.DoesNotContain("[20,", map);
        // Level 1 is out of view before the drag, so its number is not on the screen yet.
        Assert.DoesNotContain("[1,", map);

        // Dragging the map up brings level 1 into view.
        Drag(new Vector3(80f, -30f), new Vector3(80f, 110f));
        Assert.Contains("level_btn [1, 3 stars]", Program.Show());
    }

    [Fact]
    public void PickingALevelShowsItsPrePlayAndALockedLevelDoesNotOpen()
    {
        Device.Run(PickLevel);
    }

    static void PickLevel()
    {
        // Ten levels won leave level 11 as the next one open.
        Won(10);
        ToMap();
        // The topmost level on the screen is locked.
        Assert.True(Program.Click("level_btn"));
        Device.Wait(1f);
        // The click on a locked level leaves the map as the active window.
        Assert.Equal("Level Map Window", Window.activeWindow.name);

        // Level 11 brings a booster: its intro shows once, over the level's pre-play.
        Assert.True(Program.Click("11"));
        Device.Wait(1f);
        string prePlay = Program.Show();
        Assert.Equal("Pre Play Window", Window.activeWindow.name);
        Assert.Contains("levelLabel: Level: 11", prePlay);
        Assert.Contains("preplayIntroTitle: New Booster Available!", prePlay);
        Assert.True(Program.Click("closePreplayIntro_btn"));
        // Closing the intro hides it at once, with no wait needed.
        Assert.DoesNotContain("New Booster", Program.Show());

        Assert.True(Program.Click("selectlevel_btn"));
        Device.Wait(1f);
        Assert.True(Program.Click("10"));
        Device.Wait(1f);
        prePlay = Program.Show();
        Assert.Contains("levelLabel: Level: 10", prePlay);
        // The highscore is the 1000 that Won stored for level 10.
        Assert.Contains("highScoreLabel: Highscore: 1000", prePlay);
    }

    /// <summary>What the game does when the level played is won (GameControllerScript's end of game).</summary>
    internal static void Win(int score)
    {
        // Repeats the game's end-of-game calls in their order, then shows the win window.
        GameControllerScript game = GameControllerScript.instance;
        GameControllerScript.score = score;
        game.SaveScore(GameControllerScript.currentLevel, score);
        game.SetCurrentLevel(GameControllerScript.currentLevel);
        game.ClearLevelSettings();
        Window.LoadWindow(Window.winWindow.gameObject);
        Device.Wait(1f);
    }

    [Fact]
    public void PlayThenWinLeadsToTheNextLevelAndALossToARetry()
    {
        Device.Run(PlayWinLose);
    }

    static void PlayWinLose()
    {
        // The data folder is new, so no level is won and only level 1 is open.
        ToMap();
        Assert.True(Program.Click("1"));
        Device.Wait(1f);
        Assert.True(Program.Click("play_btn"));
        Device.Wait(1f);
        Assert.Equal("In Game Window", Window.activeWindow.name);

        Win(1500);
        Assert.Contains("You Won Level 1", Program.Show());
        // SetCurrentLevel has moved the stored current level on to 2.
        Assert.Equal(2, PlayerPrefs.GetInt("current_level"));
        Assert.True(Program.Click("nextLevel_btn"));
        Device.Wait(1f);
        Assert.Contains("levelLabel: Level: 2", Program.Show());
        Assert.True(Program.Click("play_btn"));
        Device.Wait(1f);

        // Loads the loss window directly instead of running out of moves.
        Window.LoadWindow(Window.looseWindow.gameObject);
        Device.Wait(1f);
        Assert.Contains("You Lost Level 2", Program.Show());
        Assert.True(Program.Click("restart_btn"));
        Device.Wait(1f);
        Assert.Contains("levelLabel: Level: 2", Program.Show());
        Assert.True(Program.Click("selectlevel_btn"));
        Device.Wait(1f);
        string map = Program.Show();
        Assert.Contains("level_btn [1, ", map);
        // Level 1 is listed with whatever stars the win gave, and level 2 is open with none.
        Assert.Contains("level_btn [2, 0 stars]", map);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void SetFiftyOneWaitsOnItsTimerUntilThreeFriendsGiveKeys()
    {
        Device.Run(LevelSet);
    }

    static void LevelSet()
    {
        // Winning level 50 started the 72-hour timer.
        Won(50);
        // The timer starts now, so the window shows the 72 hours less the few seconds the launch
        // took.
        PlayerPrefs.SetString("LUTimer", DateTime.UtcNow.Ticks.ToString());
        PlayerPrefs.Save();
        ToMap();
        Assert.True(Program.Click("questbutton_btn"));
        Device.Wait(1f);
        string unlock = Program.Show();
        Assert.Equal("Unlock New Levels Window", Window.activeWindow.name);
        Assert.Contains("will be unlocked in:", unlock);
        Assert.Contains("timerNum: 71:59:", unlock);
        Assert.True(Program.Click("questsback_btn"));
        Device.Wait(1f);
        // GetLevel takes a zero-based index (LevelTests opens level - 1), so index 50 is level 51,
        // still shut.
        Assert.False(LevelsController.Instance.GetLevel(50).IsOpen);

        // Keys as friends' messages bring them; a friend's second key doesn't count.
        foreach (string friend in new[] { "ann", "bob", "bob", "cid" })
        {
            // Four keys come from three friends, since bob's second key is not counted; three is
            // enough to open set 51.
            Window.unlockNewLevelsWindow.UseUserKey(friend, 51);
        }
        Assert.Contains("level_btn [51, 0 stars]", Program.Show());
        Assert.Equal("51", PlayerPrefs.GetString("UnlockedSets", ""));
        // The third counted key is stored as cid's, because bob's repeat took no slot.
        Assert.Equal("cid", PlayerPrefs.GetString("LU51quest3ID", ""));
    }

    [Fact]
    public void AKeyLevelOpensFromItsQuestButtonAndASetOnceItsTimerHasRunOut()
    {
        Device.Run(KeyLevel);
        // Each Device.Run makes a new data folder, so TimeOut does not see the progress that
        // KeyLevel stored.
        Device.Run(TimeOut);
    }

    static void KeyLevel()
    {
        // Level 21 starts a location: won levels before it don't open it at a start.
        Won(20);
        ToMap();
        Assert.DoesNotContain("[21,", Program.Show());
        Assert.True(Program.Click("questbutton_btn"));
        Assert.Contains("questlevel_btn [21, 0 stars]", Program.Show());
        Assert.True(Program.Click("21"));
        Device.Wait(1f);
        Assert.Contains("levelLabel: Level: 21", Program.Show());
    }

    static void TimeOut()
    {
        Won(50);
        // The timer started 73 hours ago, so the 72 hours have run out.
        PlayerPrefs.SetString("LUTimer", DateTime.UtcNow.AddHours(-73).Ticks.ToString());
        PlayerPrefs.Save();
        ToMap();
        Assert.True(Program.Click("questbutton_btn"));
        Device.Wait(1f);
        Assert.Contains("text: Next levels set is unlocked!", Program.Show());
        // Level 51 (index 50) has opened with no keys.
        Assert.True(LevelsController.Instance.GetLevel(50).IsOpen);
        Assert.Equal("51", PlayerPrefs.GetString("UnlockedSets", ""));
    }

    static void With(string setting, string value, Action body)
    {
        // The launched game reads the setting; the finally clears it, so later tests run without
        // it even when the body fails.
        Environment.SetEnvironmentVariable(setting, value);
        try
        {
            Device.Run(body);
        }
        finally
        {
            Environment.SetEnvironmentVariable(setting, null);
        }
    }

    static void PlayLevel1()
    {
        ToMap();
        Assert.True(Program.Click("1"));
        Device.Wait(1f);
        Assert.True(Program.Click("play_btn"));
        Device.Wait(1f);
    }

    [Fact]
    public void LevelOnesTutorialRunsItsStepsToTheEndAndLevelTwosSkipsAndTheirPassedFlagsAreKept()
    {
        // A separate launch with its own data folder, so TutorialSkipped starts with no tutorial
        // flag stored.
        Device.Run(Tutorial);
        Device.Run(TutorialSkipped);
    }

    static void Tutorial()
    {
        PlayLevel1();
        Assert.Contains("swipe highlighted candy to the left!", Program.Show());
        // A matching swap on a shaded candy is not taken.
        Assert.True(Program.Swipe(4, 5, "down"));
        Device.Wait(1f);
        Assert.Equal(0, GameControllerScript.moves);

        // The three steps' swaps in order, with three seconds for each step to move on.
        Assert.True(Program.Swipe(3, 2, "left"));
        Device.Wait(3f);
        Assert.True(Program.Swipe(6, 5, "down"));
        Device.Wait(3f);
        Assert.True(Program.Swipe(0, 1, "right"));
        Device.Wait(3f);
        Assert.Contains("You need 2 more matches", Program.Show());
        Assert.True(Program.Click("tuttorial_tap_btn"));
        Device.Wait(1f);

        // The three tutorial swaps count as moves; the refused one does not.
        Assert.Equal(3, GameControllerScript.moves);
        Assert.DoesNotContain("##", Program.Show());
        // The flag is stored, and it keeps level 1 from showing the tutorial again.
        Assert.Equal(1, PlayerPrefs.GetInt("tutorial_passed_1"));
        // Played again from the map, level 1 has it no more.
        Assert.True(Program.Click("menu_btn"));
        Assert.True(Program.Click("selectlevel_btn"));
        Device.Wait(1f);
        Assert.True(Program.Click("1"));
        Device.Wait(1f);
        Assert.True(Program.Click("play_btn"));
        Device.Wait(1f);
        Assert.False(TutorialController.Instance.IsTutorialActive);
        Assert.DoesNotContain("tutorial_skip_btn", Program.Show());
    }

    static void TutorialSkipped()
    {
        // Level 1 won, so level 2 is open on the map.
        Won(1);
        ToMap();
        Assert.True(Program.Click("2"));
        Device.Wait(1f);
        Assert.True(Program.Click("play_btn"));
        Device.Wait(1f);
        Assert.Contains("Give a shot matching", Program.Show());
        // Left in the middle, the level takes its tutorial off the screen; started again, it shows it again.
        Assert.True(Program.Click("menu_btn"));
        Assert.True(Program.Click("selectlevel_btn"));
        Device.Wait(1f);
        // Leaving the level has taken its skip button off the screen.
        Assert.DoesNotContain("tutorial_skip_btn", Program.Show());
        Assert.True(Program.Click("2"));
        Device.Wait(1f);
        Assert.True(Program.Click("play_btn"));
        Device.Wait(1f);
        Assert.Contains("Give a shot matching", Program.Show());

        Assert.True(Program.Click("tutorial_skip_btn"));
        Device.Wait(0.5f);
        Assert.DoesNotContain("Give a shot matching", Program.Show());
        Assert.DoesNotContain("##", Program.Show());
        // Skipping stores the same passed flag that finishing does.
        Assert.Equal(1, PlayerPrefs.GetInt("tutorial_passed_2"));
    }

    [Fact]
    public void TheLegacyGridPicksLevelsAndShowsAWinAtOnceWhenTheSceneHoldsIt()
    {
        With("GAME_LEVEL_SELECT", "grid", Grid);
    }

    static void Grid()
    {
        ToMap();
        string fresh = Program.Show();
        Assert.Equal("Level Select Window", Window.activeWindow.name);
        // In the grid, star sprite names take the place of star counts.
        Assert.Contains("level_btn [1, levSelectStarsSprites0]", fresh);
        Assert.DoesNotContain("[2,", fresh);

        // Back on the grid right after the win: level 1 with its stars, level 2 open, 3 locked.
        VictoryTests.WinLevel1();
        Assert.True(Program.Click("selectlevel_btn"));
        Device.Wait(1f);
        string grid = Program.Show();
        Assert.Equal("Level Select Window", Window.activeWindow.name);
        // After the win, level 1 shows the three-star sprite.
        Assert.Contains("level_btn [1, levSelectStarsSprites3]", grid);
        Assert.Contains("level_btn [2, levSelectStarsSprites0]", grid);
        Assert.DoesNotContain("[3,", grid);
        Assert.True(Program.Click("2"));
        Device.Wait(1f);
        Assert.Contains("levelLabel: Level: 2", Program.Show());
    }

    [Fact]
    public void DebugModeOpensTheTestingLevelsAndTestModeLoadsEveryLevel()
    {
        // Each setting gets its own launch, and With clears it once that launch ends.
        With("GAME_DEBUG", "12", Debug);
        With("GAME_TEST_MODE", "1", TestMode);
    }

    static void Debug()
    {
        ToMap();
        string map = Program.Show();
        Assert.Contains("Development Build Label: Development Build", map);
        Assert.Contains("level_btn [11, ", map);
        Assert.DoesNotContain("level_btn [11, 0 stars]", map);
        // Level 12 is open with no stars, while level 11 is listed with stars.
        Assert.Contains("level_btn [12, 0 stars]", map);
        Assert.Equal(TimeSpan.FromSeconds(60), GameDefines.questRate);
    }

    static void TestMode()
    {
        PlayLevel1();
        // Test mode is checked only through the lines it writes to the engine log.
        Assert.Contains("Log: Loading level 125", Engine.Log);
        Assert.Contains("Log: test end", Engine.Log);
    }
}
