using System.IO;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class SavesTests
{
    static void Start()
    {
        Engine.Load(() => new GameObject("Saves Backup").AddComponent<SavesBackup>());
    }

    [Fact]
    public void PrefsLostOnThePhoneComeBackFromTheBackupAtStart()
    {
        string dir = Device.NewDataFolder();
        Start();
        Assert.True(SavesBackup.firstStart);
        PlayerPrefs.SetInt("level_1", 1200);
        PlayerPrefs.SetString("SelfName", "Jürgen");
        PlayerPrefs.Save();
        SavesBackup.Instance.DoBackup();

        File.Delete(Path.Combine(dir, "PlayerPrefs"));
        SavesBackup.firstStart = false;
        Start();

        Assert.Equal(1200, PlayerPrefs.GetInt("level_1", 0));
        Assert.Equal("Jürgen", PlayerPrefs.GetString("SelfName", ""));
        Assert.False(SavesBackup.firstStart);
    }
}
