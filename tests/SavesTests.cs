using System.IO;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class SavesTests
{
    [Fact]
    public void PrefsLostOnThePhoneComeBackFromTheBackupAtStart()
    {
        Device.Run(LoseAndRestore);
    }

    static void Saves()
    {
        Engine.LogWriter = null;
        Engine.Load(() => new GameObject("Saves Backup").AddComponent<SavesBackup>());
    }

    static void LoseAndRestore()
    {
        Saves();
        Assert.True(SavesBackup.firstStart);
        PlayerPrefs.SetInt("level_1", 1200);
        PlayerPrefs.SetString("SelfName", "Jürgen");
        PlayerPrefs.Save();
        SavesBackup.Instance.DoBackup();

        File.Delete(Path.Combine(Application.persistentDataPath, "PlayerPrefs"));
        SavesBackup.firstStart = false;
        Saves();

        Assert.Equal(1200, PlayerPrefs.GetInt("level_1", 0));
        Assert.Equal("Jürgen", PlayerPrefs.GetString("SelfName", ""));
        Assert.False(SavesBackup.firstStart);
    }
}
