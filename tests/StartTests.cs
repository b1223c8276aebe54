using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class StartTests
{
    [Fact]
    public void TheGamesMainObjectsWakeWhenTheSceneLoads()
    {
        Device.NewDataFolder();
        Engine.Load(Scene.Build);

        // An object of an earlier scene compares equal to null, so each of these woke in this one.
        Assert.True(SavesBackup.Instance != null);
        Assert.True(GameControllerScript.instance != null);
        Assert.True(GameLevelManagerScript.Instance != null);
        Assert.True(GUIScript.Instance != null);
        Assert.True(SyncScoresManager.Instance != null);
        Assert.True(SocialAPI.Instance != null);
        Assert.True(BannersManager.Instance != null);
        Assert.Equal(new[] { 21, 36, 51, 66, 81 }, GameLevelManagerScript.keyLevels);
        Assert.Empty(Engine.Errors);
    }
}
