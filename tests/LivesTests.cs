using System;
using System.Linq;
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

        StartLevelAndLeave();
        string shown = Program.Show();
        Assert.Contains("Lives Count: 4", shown);
        Assert.Matches("Time Left: (30:00|29:5[0-9])", shown);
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
        for (int i = 0; i < 5; i++)
        {
            StartLevelAndLeave();
        }
        Assert.Contains("Lives Count: 0", Program.Show());
        // Full again in the half hour running plus four more.
        LocalNotifications.Notice notice = LocalNotifications.Scheduled.Single();
        Assert.InRange(notice.Time, DateTime.Now.AddMinutes(149), DateTime.Now.AddMinutes(150));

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
        LevelFlowTests.ToMap();
        string shown = Program.Show();
        Assert.Contains("Lives Count: 4", shown);
        Assert.Matches("Time Left: (25:00|24:5[0-9])", shown);
        QuitWith(1, 600);
    }

    static void FullAfterTenHours()
    {
        LevelFlowTests.ToMap();
        Assert.Contains("Lives Count: MAX", Program.Show());
    }
}
