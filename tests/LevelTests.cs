/*
 * Opens the pre-play window of every level from 1 to 531 through the event a level button raises.
 * For each one it checks the level label, that the goals name moves or time, and that the star
 * thresholds are above zero and never fall from first to third. Unlocker(51) opens the set after
 * level 50 first, so those levels can load. Past level 531 a generated level is shown.
 */
using UnityEngine;
using Xunit;

public class LevelTests
{
    [Fact]
    public void EveryLevelLoadsOnPrePlayWithItsGoalsAndStars()
    {
        Device.Run(EveryLevel);
    }

    // The level map's buttons send this (levels 1-6 first as their tutorials, set 51 bought).
    static void PrePlay(int level)
    {
        // Opens the level before it (GetLevel is zero-based), so the one asked for is open.
        LevelsController.Instance.GetLevel(level - 1).Open();
        Events.instance.Raise(new ButtonPress { buttonName = "level_btn", levelNum = level });
        string goals = Window.prePlayWindow.tooltipLabel.text;
        Assert.Equal("Level: " + level, Window.prePlayWindow.levelLabel.text);
        Assert.True(goals.Contains("Moves: ") || goals.Contains("Time: "), level + ": " + goals);
        Assert.True(VictoryConditionManager.firstStar > 0 && VictoryConditionManager.firstStar <= VictoryConditionManager.secondStar &&
            VictoryConditionManager.secondStar <= VictoryConditionManager.thirdStar, "stars of level " + level);
    }

    static void EveryLevel()
    {
        Device.Start();
        GameLevelManagerScript.Instance.Unlocker(51);
        PrePlay(1);
        Assert.Equal("Moves: 5\nScore 180 points", Window.prePlayWindow.tooltipLabel.text);
        for (int level = 2; level <= 6; level++)
        {
            PrePlay(level);
        }
        PlayerPrefs.SetInt("stars_7", 1);
        // Levels 1 to 6 are loaded again in this full pass.
        for (int level = 1; level <= 531; level++)
        {
            PrePlay(level);
        }
        // Past the last level a random one is made.
        Assert.Equal("Moves: 45\nScore 20000 points\nCollect the candies ordered", Window.prePlayWindow.tooltipLabel.text);
        PrePlay(1);
        // Loaded again after the full pass, level 1 reads 10 moves and 800 points, not the 5 and
        // 180 it showed first.
        Assert.Equal("Moves: 10\nScore 800 points", Window.prePlayWindow.tooltipLabel.text);
        Assert.Empty(UnityEngine.StandIn.Engine.Errors);
    }
}
