using System;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class LevelFlowTests
{
    /// <summary>Progress kept on the phone before the game starts: levels 1..won won with one star.</summary>
    static void Won(int won)
    {
        Engine.LogWriter = null;
        Engine.Load(() => { });
        for (int i = 1; i <= won; i++)
        {
            PlayerPrefs.SetInt("stars_" + i, 1);
            PlayerPrefs.SetInt("level_" + i, 1000);
        }
        PlayerPrefs.Save();
    }

    static void ToMap()
    {
        Device.Start();
        Assert.True(Program.Click("selectlevel_btn"));
        Device.Wait(1f);
    }

    static void Drag(Vector3 from, Vector3 to)
    {
        Engine.SetPointer(Camera.main.WorldToScreenPoint(from), true);
        Device.Wait(0.1f);
        for (int i = 1; i <= 10; i++)
        {
            Engine.SetPointer(Camera.main.WorldToScreenPoint(Vector3.Lerp(from, to, i / 10f)), true);
            Device.Wait(0.02f);
        }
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
        PlayerPrefs.SetInt("stars_1", 3);
        PlayerPrefs.Save();
        // The map opens at the next level to play; level 20, above it, is locked: no number.
        ToMap();
        string map = Program.Show();
        Assert.Contains("level_btn [19, 0 stars]", map);
        Assert.Contains("level_btn [18, 1 stars]", map);
        Assert.DoesNotContain("[20,", map);
        Assert.DoesNotContain("[1,", map);

        // Dragging the map up brings level 1 into view.
        Drag(new Vector3(80f, -30f), new Vector3(80f, 110f));
        Assert.Contains("level_btn [1, 3 stars]", Program.Show());
    }
}
