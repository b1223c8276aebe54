using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class StartTests
{
    [Fact]
    public void TheGameStartsAtHomeAndPlayOpensTheLevelMap()
    {
        Device.NewDataFolder();
        Device.Launch();
        Device.Wait(1f);
        Assert.Equal("Home Window", Window.activeWindow.name);

        Assert.True(Program.Click("selectlevel_btn"));
        Device.Wait(1f);

        Assert.Equal("Level Map Window", Window.activeWindow.name);
        Assert.True(Window.levelMapWindow.WindowActive);
    }
}
