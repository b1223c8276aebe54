/*
 * Tests the boosters in four ways: start boosters chosen before a level, Add 5 moves used in play,
 * a free move used in play, and the daily wheel. Each test hands its bodies to Device.Run, so
 * every body runs in a fresh launch of the game. The wheel test runs two launches one after the
 * other against a GameServer, and the second launch checks that the wheel is not offered again.
 * The helpers find a booster by its name in BoosterManager.Boosters and press a booster's in-play
 * button by its place on the screen.
 */
using System;
using System.Linq;
using UnityEngine.StandIn;
using Xunit;

public class BoosterTests
{
    [Fact]
    public void StartBoostersChosenOnPrePlayAreUsedWhenTheLevelStarts()
    {
        Device.Run(StartWithBoosters);
    }

    [Fact]
    public void FiveMoreMovesInPlay()
    {
        Device.Run(AddMoves);
    }

    [Fact]
    public void AFreeMoveSwapsTwoCandiesWithoutAMatchAndCostsNoMove()
    {
        Device.Run(FreeMove);
    }

    [Fact]
    public void TheWheelAwardsOneBoosterADay()
    {
        // The server's time tells the wheel when a new day has come: here it is noon all along.
        using (var server = new GameServer())
        {
            // Noon of today in local time, as Unix seconds, so both launches fall on the same day.
            server.ClockTime = (int)new DateTimeOffset(DateTime.Today.AddHours(12)).ToUnixTimeSeconds();
            SavesTests.Online(server.Url, () => Device.Run(SpinTheWheel, SameDay));
        }
    }

    static AbstractBooster Booster(string name)
    {
        // Gives the first booster with that name, or null when none has it.
        return BoosterManager.Boosters.Find(booster => booster.Name == name);
    }

    /// <summary>Clicks a booster's button in play; they share a name, so the n-th on the screen, as Program.Click counts them.</summary>
    static bool ApplyInPlay(string name)
    {
        // Only buttons active in the hierarchy are counted, sorted by screen y from highest to
        // lowest, then by x from lowest to highest.
        var buttons = Window.inGameWindow.boosterButtons.Where(b => b.gameObject.activeInHierarchy)
            .OrderByDescending(b => Engine.ScreenPointOf(b.gameObject).y).ThenBy(b => Engine.ScreenPointOf(b.gameObject).x).ToList();
        // FindIndex counts from 0 and the click from 1, hence the + 1; a booster with no shown
        // button gives -1 and so 0.
        return Program.Click("applyBooster_btn", buttons.FindIndex(b => b.buttonFunction == name) + 1);
    }

    static void StartWithBoosters()
    {
        ShopTests.PrePlay(0, 30, true);
        // The first and the second booster-select buttons on the screen.
        Assert.True(Program.Click("boosterSelect_btn", 1));
        Assert.True(Program.Click("boosterSelect_btn", 2));
        Assert.True(Program.Click("play_btn"));
        Board.WaitForTheBoard();

        Assert.Equal("In Game Window", Window.activeWindow.name);
        // Starting the level has spent one life.
        Assert.Equal(4, LivesCounter.CurrLives);
        Assert.Equal(2, Booster(StartWithChocolateCandyBooster.ClassName).Count);
        Assert.Equal(2, Booster(StartWithStripedAndWrapedCandyBooster.ClassName).Count);
        // Only the text after "board:" in the screen dump is searched, so a letter elsewhere on
        // the screen cannot pass the check.
        string board = Program.Show().Split("board:")[1];
        Assert.Contains("M", board);
        Assert.Contains("S", board);
        Assert.Contains("P", board);
    }

    static void AddMoves()
    {
        ShopTests.PrePlay(0, 169, true);
        Assert.True(Program.Click("play_btn"));
        Board.WaitForTheBoard();
        // The move limit is read before the booster, so the check below sees exactly the 5 it
        // adds.
        int limit = GameControllerScript.instance.combinationsLimit;

        Assert.True(ApplyInPlay(Add5MovesBooster.ClassName));
        // It applies once the board rests.
        Board.WaitForTheBoard();

        Assert.Equal(limit + 5, GameControllerScript.instance.combinationsLimit);
        Assert.Contains("movesCounter: " + (limit + 5), Program.Show());
        Assert.Equal(2, Booster(Add5MovesBooster.ClassName).Count);
    }

    static void FreeMove()
    {
        ShopTests.PrePlay(0, 30, true);
        Assert.True(Program.Click("play_btn"));
        Board.WaitForTheBoard();
        // Level 30's candies fill rows 4 to 8: no move on them but one at the top right.
        Board.PaintWithNoMove();
        Board.At(8, 8).BrickType = Board.At(6, 8).BrickType;
        // Both candies are kept by reference, so the swap is checked by identity and not by
        // colour.
        PlaneScript left = Board.At(0, 4);
        PlaneScript right = Board.At(1, 4);

        Assert.True(ApplyInPlay(FreeMoveCandyBooster.ClassName));
        Device.Wait(0.5f);
        // The painted colours at (0, 4) and (1, 4) are (0 + 4) % 3 = 1 and (1 + 4) % 3 = 2. They
        // differ, and the swap makes no match.
        Assert.True(Program.Swipe(0, 4, "right"));
        Device.Wait(1f);

        Assert.Same(right, Board.At(0, 4));
        Assert.Same(left, Board.At(1, 4));
        // The move counter is still 0.
        Assert.Equal(0, GameControllerScript.moves);
        Assert.Equal(2, Booster(FreeMoveCandyBooster.ClassName).Count);
    }

    static void SpinTheWheel()
    {
        LevelFlowTests.ToMap();
        Assert.True(Program.Click("wheel_btn"));
        Device.Wait(1f);
        Assert.True(Program.Click("btn_ok"));
        Assert.True(Program.Click("action_btn"));
        // The wheel slows down for a while that varies with where it stops.
        for (int i = 0; i < 30 && !BoosterManager.Boosters.Any(booster => booster.Count > 0); i++)
        {
            Device.Wait(1f);
        }
        // One more second lets the prize window show.
        Device.Wait(1f);

        // Single throws if no booster or more than one booster holds a count, so the wheel has
        // given exactly one.
        AbstractBooster prize = BoosterManager.Boosters.Single(booster => booster.Count > 0);
        Assert.Equal(1, prize.Count);
        Assert.Contains("text claimPrizeWindow/winnedBoosterText: " + prize.GetName() + " booster", Program.Show());
        Assert.Contains("text action_btn/Caption: Get prize!", Program.Show());
        Assert.True(Program.Click("action_btn"));
        Device.Wait(1f);
        Assert.False(Window.boosterWheelWindow.WindowActive);
        // Ends this launch so that SameDay opens the game again.
        Engine.Shutdown();
    }

    /// <summary>One spin a day: the game started again the same day offers no other.</summary>
    static void SameDay()
    {
        LevelFlowTests.ToMap();
        // The map has no wheel button.
        Assert.DoesNotContain("wheel_btn", Program.Show());
    }
}
