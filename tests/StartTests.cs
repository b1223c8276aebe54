/*
 * Checks that the game opens on the home window and that the select-level button brings up the
 * level map within one second of game time.
 */
using UnityEngine.StandIn;
using Xunit;

public class StartTests
{
    [Fact]
    public void TheGameStartsAtHomeAndPlayOpensTheLevelMap()
    {
        Device.Run(StartAndPlay);
    }

    static void StartAndPlay()
    {
        Device.Start();
        Assert.Equal("Home Window", Window.activeWindow.name);

        Assert.True(Program.Click("selectlevel_btn"));
        Device.Wait(1f);

        Assert.Equal("Level Map Window", Window.activeWindow.name);
        Assert.True(Window.levelMapWindow.WindowActive);
    }
}
