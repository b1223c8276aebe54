using System.Linq;
using UnityEngine.StandIn;
using Xunit;

public class BoosterTests
{
    [Fact(Skip = "needs the board (#5): the start boosters turn candies of the filled board")]
    public void StartBoostersChosenOnPrePlayAreUsedWhenTheLevelStarts()
    {
        Device.Run(StartWithBoosters);
    }

    [Fact(Skip = "needs the board (#5): boosters apply when the board waits for the player")]
    public void FiveMoreMovesInPlay()
    {
        Device.Run(AddMoves);
    }

    [Fact]
    public void TheWheelAwardsOneBooster()
    {
        Device.Run(SpinTheWheel);
    }

    static AbstractBooster Booster(string name)
    {
        return BoosterManager.Boosters.Find(booster => booster.Name == name);
    }

    static void StartWithBoosters()
    {
        ShopTests.PrePlay(0, 30, true);
        Assert.True(Program.Click("boosterSelect_btn", 1));
        Assert.True(Program.Click("boosterSelect_btn", 2));
        Assert.True(Program.Click("play_btn"));
        Device.Wait(3f);

        Assert.Equal("In Game Window", Window.activeWindow.name);
        Assert.Equal(4, LivesCounter.CurrLives);
        Assert.Equal(2, Booster(StartWithChocolateCandyBooster.ClassName).Count);
        Assert.Equal(2, Booster(StartWithStripedAndWrapedCandyBooster.ClassName).Count);
        string board = Program.Show().Split("board:")[1];
        Assert.Contains("M", board);
        Assert.Contains("S", board);
        Assert.Contains("P", board);
    }

    static void AddMoves()
    {
        ShopTests.PrePlay(0, 169, true);
        Assert.True(Program.Click("play_btn"));
        Device.Wait(3f);
        int limit = GameControllerScript.instance.combinationsLimit;

        // The booster buttons share a name: the n-th on the screen, as Program.Click counts them.
        var buttons = Window.inGameWindow.boosterButtons.Where(b => b.gameObject.activeInHierarchy)
            .OrderByDescending(b => Engine.ScreenPointOf(b.gameObject).y).ThenBy(b => Engine.ScreenPointOf(b.gameObject).x).ToList();
        Assert.True(Program.Click("applyBooster_btn", buttons.FindIndex(b => b.buttonFunction == Add5MovesBooster.ClassName) + 1));
        Device.Wait(0.5f);

        Assert.Equal(limit + 5, GameControllerScript.instance.combinationsLimit);
        Assert.Equal(2, Booster(Add5MovesBooster.ClassName).Count);
    }

    static void SpinTheWheel()
    {
        Device.Start();
        Assert.True(Program.Click("selectlevel_btn"));
        Device.Wait(1f);
        // The map shows its wheel button once the internet time (#11) says a day has passed.
        Events.instance.Raise(new ButtonPress { buttonName = "wheel_btn" });
        Device.Wait(1f);
        Assert.True(Program.Click("btn_ok"));
        Assert.True(Program.Click("action_btn"));
        Device.Wait(10f);

        AbstractBooster prize = BoosterManager.Boosters.Single(booster => booster.Count > 0);
        Assert.Equal(1, prize.Count);
        Assert.Contains("text claimPrizeWindow/winnedBoosterText: " + prize.GetName() + " booster", Program.Show());
        Assert.True(Program.Click("claimprize_btn"));
        Device.Wait(1f);
        Assert.False(Window.boosterWheelWindow.WindowActive);
    }
}
