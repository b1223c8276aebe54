/*
 * Checks when an interstitial ad shows at the start of a level, by playing scenarios inside
 * Device.Run and counting log lines. Player sets up progress through the LevelFlowTests helpers
 * with the adsEnabled pref on. Play then starts a level from the map and returns the number of ads
 * logged until the in-game window is up, and then goes back to the map.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class AdsTests
{
    /// <summary>A player who has won levels 1..won and has ads on (a new player when they started).</summary>
    static void Player(int won)
    {
        LevelFlowTests.Won(won);
        // Save puts the flag into the prefs file as well as memory, so a reload of the prefs from
        // the file keeps it.
        PlayerPrefs.SetInt("adsEnabled", 1);
        PlayerPrefs.Save();
        LevelFlowTests.ToMap();
    }

    /// <summary>Starts a level from the map and goes back to the map; returns the ads shown meanwhile.</summary>
    static int Play(int level)
    {
        int before = AdsShown();
        Assert.True(Program.Click(level.ToString()));
        Device.Wait(1f);
        Assert.True(Program.Click("play_btn"));
        Device.Wait(1f);
        Assert.Equal("In Game Window", Window.activeWindow.name);
        // Only the ads logged between opening the level and reaching the in-game window are
        // counted.
        int shown = AdsShown() - before;
        Assert.True(Program.Click("menu_btn"));
        Assert.True(Program.Click("selectlevel_btn"));
        Device.Wait(1f);
        return shown;
    }

    static int AdsShown()
    {
        // An ad counts once for each log line that has both the interstitial prefix and the "
        // shown" ending.
        return Engine.Log.Count(line => line.StartsWith("Log: GoogleMobileAds: interstitial") && line.EndsWith(" shown"));
    }

    [Fact]
    public void FromLevelTwentyAnAdShowsAtALevelStartAtMostOnceInFiveMinutes()
    {
        Device.Run(AdAtLevelTwenty);
    }

    static void AdAtLevelTwenty()
    {
        Player(19);
        Assert.Equal(1, Play(20));
        // The same start right after the first gives no ad, because one was just shown.
        Assert.Equal(0, Play(20));
    }

    [Fact]
    public void NoAdBelowLevelTwentyNorOnceCoinsAreBoughtNorForAReturningPlayer()
    {
        Device.Run(NoAd);
        Device.Run(ReturningPlayer);
    }

    static void ReturningPlayer()
    {
        // Progress from before ads came in: ads stay off for them.
        LevelFlowTests.Won(19);
        LevelFlowTests.ToMap();
        Assert.Equal(0, Play(20));
    }

    static void NoAd()
    {
        Player(19);
        // Level 19 is below the threshold, so it gives no ad even with ads on.
        Assert.Equal(0, Play(19));
        Assert.True(Program.Click("coins_btn"));
        Device.Wait(1f);
        ((AppStore)Window.myIAP).PayNextPurchase();
        Assert.True(Program.Click("coinspack2_btn"));
        Device.Wait(1f);
        Assert.True(Program.Click("btn_ok"));
        Assert.True(Program.Click("closebuycoins_btn"));
        Device.Wait(1f);
        // After the coin pack is bought, level 20 no longer shows an ad.
        Assert.Equal(0, Play(20));
    }

    [Fact]
    public void ADebugBuildShowsANewPlayerAnAdBelowLevelTwenty()
    {
        Environment.SetEnvironmentVariable("GAME_DEBUG", "3");
        try
        {
            Device.Run(DebugAd);
        }
        finally
        {
            // Environment variables are shared by the whole process, so the finally block clears
            // this one for the tests that run later.
            Environment.SetEnvironmentVariable("GAME_DEBUG", null);
        }
    }

    static void DebugAd()
    {
        LevelFlowTests.ToMap();
        // Level 2 gives one ad only because the debug setting is on.
        Assert.Equal(1, Play(2));
    }
}
