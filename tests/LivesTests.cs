using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class LivesTests
{
    [Fact]
    public void ALifeIsSpentOnStartAndComesBackOnAWinAndAfterTheRateEvenAcrossARestart()
    {
        Device.Run(Spend, BackHalfAnHourLater);
    }

    [Fact]
    public void WithNoLivesPlayOpensTheNoticeAndTheReminderCanBeTurnedOff()
    {
        Device.Run(NoLivesNotice, ReminderStaysOff);
    }

    [Fact]
    public void LivesComeBackInWholeIntervalsUpToFive()
    {
        Device.Run(TwoLivesSixtyFiveMinutesAgo, FourLivesAndOneMinutesAgo, FullAfterTenHours);
    }

    static void StartLevelAndLeave()
    {
        // The press a level button on the map sends.
        Events.instance.Raise(new ButtonPress { buttonName = "level_btn", levelNum = 1 });
        Device.Wait(1f);
        Assert.True(Program.Click("play_btn"));
        Device.Wait(1f);
        Assert.True(Program.Click("menu_btn"));
        Assert.True(Program.Click("selectlevel_btn"));
        Device.Wait(1f);
    }

    /// <summary>
    /// The time to the next life shown is the full wait less at most the time since the clock
    /// started it (how long the game took to get there here does not matter).
    /// </summary>
    static void AssertTimeLeft(string shown, TimeSpan wait, DateTime since)
    {
        var time = Regex.Match(shown, "Time Left: ([0-9]+):([0-9]{2})");
        Assert.True(time.Success, shown);
        var left = new TimeSpan(0, int.Parse(time.Groups[1].Value), int.Parse(time.Groups[2].Value));
        Assert.InRange(left, wait - (DateTime.UtcNow - since) - TimeSpan.FromSeconds(1), wait);
    }

    /// <summary>Saves lives and the last time one came back, that many minutes ago, and quits.</summary>
    static void QuitWith(int lives, double minutesAgo)
    {
        PlayerPrefs.SetInt("Lives", lives);
        PlayerPrefs.SetString("LastAddedTimeLives", DateTime.UtcNow.AddMinutes(-minutesAgo).Ticks.ToString());
        Engine.Shutdown();
    }

    static void Spend()
    {
        LevelFlowTests.ToMap();
        Assert.Contains("Lives Count: MAX", Program.Show());

        DateTime spent = DateTime.UtcNow;
        StartLevelAndLeave();
        string shown = Program.Show();
        Assert.Contains("Lives Count: 4", shown);
        AssertTimeLeft(shown, TimeSpan.FromMinutes(30), spent);
        // A win gives back the life its start spent.
        VictoryTests.WinLevel1();
        Assert.True(Program.Click("selectlevel_btn"));
        Device.Wait(1f);
        Assert.Contains("Lives Count: 4", Program.Show());
        QuitWith(PlayerPrefs.GetInt("Lives"), 30.1);
    }

    static void BackHalfAnHourLater()
    {
        LevelFlowTests.ToMap();
        string shown = Program.Show();
        Assert.Contains("Lives Count: MAX", shown);
        Assert.DoesNotContain("Time Left", shown);
    }

    static void NoLivesNotice()
    {
        LevelFlowTests.ToMap();
        DateTime firstSpent = DateTime.Now;
        for (int i = 0; i < 5; i++)
        {
            StartLevelAndLeave();
        }
        Assert.Contains("Lives Count: 0", Program.Show());
        // Full again in the half hour from the first one spent plus four more.
        LocalNotifications.Notice notice = LocalNotifications.Scheduled.Single();
        Assert.InRange(notice.Time, firstSpent.AddMinutes(150).AddSeconds(-1), DateTime.Now.AddMinutes(150));

        Events.instance.Raise(new ButtonPress { buttonName = "level_btn", levelNum = 1 });
        Device.Wait(1f);
        Assert.Contains("livesLabel: No more lives", Program.Show());
        Assert.True(Program.Click("notif_ok_btn"));
        Device.Wait(1f);
        Assert.True(Window.buyLivesWindow.WindowActive);
        Assert.True(Program.Click("notifications_btn"));
        Assert.Empty(LocalNotifications.Scheduled);
        QuitWith(0, 1);
    }

    static void ReminderStaysOff()
    {
        LevelFlowTests.ToMap();
        Assert.True(Program.Click("lives_btn"));
        Device.Wait(1f);
        Assert.False(Engine.Objects.Single(o => o.name == "notifications_btn").GetComponent<UpgradedButton>().Checked);
        Assert.Empty(LocalNotifications.Scheduled);
        Assert.True(Program.Click("notifications_btn"));
        Assert.Single(LocalNotifications.Scheduled);
    }

    static void TwoLivesSixtyFiveMinutesAgo()
    {
        Engine.Load(() => { });
        QuitWith(2, 65);
    }

    static void FourLivesAndOneMinutesAgo()
    {
        // Two half hours and five minutes: two lives, and 25 minutes to the next.
        Engine.Load(() => { });
        DateTime quit = new DateTime(long.Parse(PlayerPrefs.GetString("LastAddedTimeLives"))).AddMinutes(65);
        LevelFlowTests.ToMap();
        string shown = Program.Show();
        Assert.Contains("Lives Count: 4", shown);
        AssertTimeLeft(shown, TimeSpan.FromMinutes(25), quit);
        QuitWith(1, 600);
    }

    static void FullAfterTenHours()
    {
        LevelFlowTests.ToMap();
        Assert.Contains("Lives Count: MAX", Program.Show());
    }
}
