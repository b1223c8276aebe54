/*
 * Tests how a level ends. WinThenLose plays levels 1 and 6 through the UI, with Match making one
 * scripted three-in-a-row per move. The other scenarios call Level to start the game with chosen
 * victory conditions and star thresholds. They then set moves, score, time, cells or counters
 * directly and read VictoryConditionManager.CheckVictoryCondition through Check. Check uses gc,
 * which Level sets, so Level must run before any Check.
 */
using UnityEngine;
using Xunit;
using State = VictoryConditionManager.VictoryState;
using Order = CandyOrderVictoryCondition.CandyOrderElement;

public class VictoryTests
{
    [Fact]
    public void AWinSavesScoreAndStarsAndOpensTheNextLevelALossOffersAContinueThenTheLoseWindow()
    {
        Device.Run(WinThenLose);
    }

    /// <summary>
    /// A move: the board painted with no match but the three in a row that swiping (x, y) up
    /// makes above it.
    /// </summary>
    internal static void Match(int x, int y)
    {
        Board.PaintWithNoMove();
        // On the painted board a cell's colour follows (x + y) % 3. For Match(2, 4), cells (1, 5)
        // and (2, 4) already share a colour, and (0, 5) is given it here. The swipe then lifts (2,
        // 4) to (2, 5), completing row 5 at columns 0 to 2.
        Board.At(x - 2, y + 1).BrickType = Board.At(x, y).BrickType;
        Assert.True(Program.Swipe(x, y, "up"));
        Board.WaitForTheBoard();
    }

    /// <summary>From the map, level 1's first game won in play: its tutorial skipped, its five moves matched.</summary>
    internal static void WinLevel1()
    {
        Assert.True(Program.Click("1"));
        Device.Wait(1f);
        Assert.True(Program.Click("play_btn"));
        Device.Wait(1f);
        Assert.True(Program.Click("tutorial_skip_btn"));
        Device.Wait(0.5f);
        // Five matches use up level 1's five moves.
        for (int i = 0; i < 5; i++)
        {
            Match(2, 4);
        }
        // The end bonuses play out, then the win window slides in.
        Device.WaitUntil(() => GameControllerScript.gameState == GameControllerScript.GameStateEnum.Won);
        // After the Won state is reached, one second lets the win window open.
        Device.Wait(1f);
        Assert.Equal("Win Window", Window.activeWindow.name);
    }

    static void WinThenLose()
    {
        LevelFlowTests.ToMap();
        WinLevel1();
        // A win stores a score of at least 1200 under level_1 and three stars under stars_1, and
        // moves current_level on to 2.
        Assert.True(PlayerPrefs.GetInt("level_1") >= 1200);
        Assert.Equal(3, PlayerPrefs.GetInt("stars_1"));
        Assert.True(LevelsController.Instance.GetLevel(1).IsOpen);
        Assert.Equal(2, PlayerPrefs.GetInt("current_level"));

        // Level 6: 14 moves for 8000 points and its jelly; matches below the jelly leave it all.
        Assert.True(Program.Click("selectlevel_btn"));
        Device.Wait(1f);
        // Level 6 is made playable directly, without winning the levels before it.
        LevelsController.Instance.GetLevel(5).Open();
        Events.instance.Raise(new ButtonPress { buttonName = "level_btn", levelNum = 6 });
        Device.Wait(1f);
        Assert.Equal("Moves: 14\nScore 8000 points\nClear all the jelly", Window.prePlayWindow.tooltipLabel.text);
        Assert.True(Program.Click("play_btn"));
        Device.Wait(1f);
        Assert.True(Program.Click("tutorial_skip_btn"));
        Device.Wait(0.5f);
        for (int i = 0; i < 14; i++)
        {
            // Every match is made from (3, 0), so the 14 moves end with all nine jelly cells left.
            Match(3, 0);
        }
        Device.WaitUntil(() => Window.inGameWindow.endOfGameBuyMenuText.gameObject.activeInHierarchy);
        // Any score is accepted here, but the jelly count must read 9.
        Assert.Matches("^Out of moves\nScore: [0-9]+ of 8000\nJelly left: 9$", Window.inGameWindow.endOfGameBuyMenuText.text);
        Assert.True(Program.Click("endOfGameBuyMenuCancel_btn"));
        // Declining the continue offer leads to the lose window, and no score is saved for level
        // 6.
        Device.Wait(2f);

        Assert.Equal("Loose Window", Window.activeWindow.name);
        Assert.Equal("Jelly left: 9", Window.looseWindow.lostState2.text);
        Assert.Equal(0, PlayerPrefs.GetInt("level_6"));
    }

    /// <summary>
    /// Set by Level and read by Check and by the scenarios that change the controller's state.
    /// </summary>
    static GameControllerScript gc;

    static State Check()
    {
        return VictoryConditionManager.CheckVictoryCondition(gc);
    }

    // A level with these conditions, as a loader adds them, and the game at its start.
    static void Level(params AbstractVictoryCondition[] conditions)
    {
        Device.Start();
        gc = GameControllerScript.instance;
        // Clearing first means only the conditions passed in are checked.
        VictoryConditionManager.ClearVictoryConditions();
        foreach (AbstractVictoryCondition condition in conditions)
        {
            VictoryConditionManager.AddVictoryCondition(condition);
        }
        // With thresholds 100, 200 and 300, MovesAndScore reads 1 star at 150 points, 3 at 300 and
        // 0 at 99.
        VictoryConditionManager.SetStarsCondidion(100, 200, 300);
        // The moves limit is taken from the conditions: 10 wherever a MovesVictoryCondition(10) is
        // given.
        gc.combinationsLimit = VictoryConditionManager.GetMovesLimit();
        // Both counters start at zero, so each scenario sets them from a known start.
        GameControllerScript.moves = GameControllerScript.score = 0;
    }

    [Fact]
    public void MovesAndScoreDecideByTheEarlyVictoryModeAndStarsFollowTheScore()
    {
        Device.Run(MovesAndScore);
    }

    static void MovesAndScore()
    {
        Level(new MovesVictoryCondition(10), new ScoresVictoryCondition(100));
        Assert.Equal(State.NotReached, Check());
        GameControllerScript.score = 150;
        // With early victory on, reaching the 100-point goal before the moves run out gives
        // EndWithBonuses. Once it is disabled, the same score waits until moves reach 10 and then
        // wins.
        Assert.Equal(State.EndWithBonuses, Check());
        VictoryConditionManager.SetEarlyVictoryEnabled(VictoryConditionManager.EarlyVictoryMode.Disabled);
        Assert.Equal(State.NotReached, Check());
        GameControllerScript.moves = 10;
        Assert.Equal(State.Win, Check());
        Assert.Equal(1, VictoryConditionManager.GetStars());
        GameControllerScript.score = 300;
        Assert.Equal(3, VictoryConditionManager.GetStars());

        GameControllerScript.score = 99;
        // A score of 99 at 10 moves loses. ContinueGameByPaid then raises the moves limit from 10
        // to 15, so the state goes back to NotReached.
        Assert.Equal(State.Loose, Check());
        Assert.Equal(0, VictoryConditionManager.GetStars());
        gc.ContinueGameByPaid();
        Assert.Equal(State.NotReached, Check());
        Assert.Equal(15, VictoryConditionManager.GetMovesLimit());

        // The next level starts with the early victory back on.
        Level(new MovesVictoryCondition(10), new ScoresVictoryCondition(100));
        // Exactly 100 points meets the goal.
        GameControllerScript.score = 100;
        Assert.Equal(State.EndWithBonuses, Check());
    }

    [Fact]
    public void TheClockRunsInGameTimeEndsTheLevelAndStopsForTheEndBonuses()
    {
        Device.Run(Timed);
    }

    static void Timed()
    {
        Level(new ScoresVictoryCondition(100), new TimeVictoryCondition(60));
        VictoryConditionManager.ResetTimer();
        Device.Wait(10f);
        // With timeScale at 0, the 5 seconds pass without the clock moving. 60 - 10 leaves 50,
        // rounded by adding 0.5 before truncating.
        Time.timeScale = 0f;
        Device.Wait(5f);
        Time.timeScale = 1f;
        Assert.Equal(50, (int)(VictoryConditionManager.GetRemainingTime() + 0.5f));
        Assert.Equal(State.NotReached, Check());
        Device.Wait(50f);
        // After 50 more seconds the time is out with the score still 0, so the level is lost.
        Assert.Equal(State.Loose, Check());
        Assert.Equal("Score: 0 of 100", VictoryConditionManager.GetLooseConditionsTooltip());

        gc.ContinueGameByPaid();
        // The paid continue gives 15 more seconds.
        Assert.Equal(15, (int)(VictoryConditionManager.GetRemainingTime() + 0.5f));
        Assert.Equal(State.NotReached, Check());
        GameControllerScript.score = 100;
        Assert.Equal(State.EndWithBonuses, Check());
        // Once EndWithBonuses is reached the clock stops. A second later 15 seconds still remain,
        // and the state becomes Win.
        Device.Wait(1f);
        Assert.Equal(15, (int)(VictoryConditionManager.GetRemainingTime() + 0.5f));
        Assert.Equal(State.Win, Check());
    }

    [Fact]
    public void JellyLeftOnTheFieldLosesTheLevel()
    {
        Device.Run(Jelly);
    }

    static void Jelly()
    {
        Level(new MovesVictoryCondition(10), new JellyVictoryCondition());
        // One row of two cells: one with jelly and prison layers, one plain active cell. Only the
        // first counts as jelly left.
        var cells = new GameFieldElement[1, 2] { { new GameFieldElement(), new GameFieldElement() } };
        cells[0, 0].AddLayer(GameFieldElement.AbstractLayer.LayerType.Jelly);
        cells[0, 0].AddLayer(GameFieldElement.AbstractLayer.LayerType.Prison);
        cells[0, 1].AddLayer(GameFieldElement.AbstractLayer.LayerType.Active);
        gc.gameField.GameFieldElements = cells;
        GameControllerScript.moves = 10;
        Assert.Equal(State.Loose, Check());
        Assert.Equal("Jelly left: 1", VictoryConditionManager.GetLooseConditionsTooltip());

        // Replacing that cell's Layer with a bare layer leaves no jelly, so at 10 moves the level
        // is won.
        cells[0, 0].Layer = new GameFieldElement.AbstractLayer();
        Assert.Equal(State.Win, Check());
    }

    [Fact]
    public void CherriesBroughtDownWinTheLevel()
    {
        Device.Run(Cherries);
    }

    static void Cherries()
    {
        Level(new MovesVictoryCondition(10), new CherryVictoryCondition(2, 1));
        // The need is read from the first constructor argument.
        Assert.Equal(2, VictoryConditionManager.GetCherryNeed());
        gc.cherrysHave = 1;
        GameControllerScript.moves = 10;
        Assert.Equal(State.Loose, Check());
        Assert.Equal("Cherries: 1 of 2", VictoryConditionManager.GetLooseConditionsTooltip());
        gc.cherrysHave = 2;
        Assert.Equal(State.Win, Check());
    }

    [Fact]
    public void ABombAtZeroLosesTheLevelEvenWithItsGoalsMet()
    {
        Device.Run(Bomb);
    }

    static void Bomb()
    {
        Level(new MovesVictoryCondition(10), new ScoresVictoryCondition(100), new BombVictoryCondition());
        // A 1x1 board holds just the bomb, whose timer is read from its text mesh.
        GameControllerScript.verticalSize = GameControllerScript.horisontalSize = 1;
        GameControllerScript.GameBricks = new PlaneScript[1, 1];
        PlaneScript bomb = GameControllerScript.GameBricks[0, 0] = gc.CreateGameBrick(0, 0, 0, PlaneScript.BrickTypeEnum.BlueBrick,
            PlaneScript.BrickSuperTypeEnum.Bomb, PlaneScript.BrickOrientationEnum.Horisontal);
        bomb.bombTimerTextMesh.text = "1";
        GameControllerScript.score = 100;
        Assert.Equal(State.EndWithBonuses, Check());

        bomb.bombTimerTextMesh.text = "0";
        // At "0" the bomb has gone off, which loses the level even with 100 points.
        Assert.Equal(State.Loose, Check());
        Assert.True(VictoryConditionManager.IsEndOfGameCausedByBombExplosion());
        // The continue gives the bombs 5 turns, and the goals met end the level as won.
        gc.ContinueGameByPaid();
        Assert.Equal("5", bomb.bombTimerTextMesh.text);
        Assert.Equal(State.Win, Check());
        Assert.False(VictoryConditionManager.IsEndOfGameCausedByBombExplosion());
    }

    [Fact]
    public void TheCandyOrderCountsColoursAndCombinationsReported()
    {
        Device.Run(CandyOrder);
    }

    static void CandyOrder()
    {
        var order = new CandyOrderVictoryCondition();
        order.AddCandyOrderElement(new Order(Order.CandyOrderType.BlueCandy, 2));
        order.AddCandyOrderElement(new Order(Order.CandyOrderType.StripedAndPacked, 1));
        Level(new MovesVictoryCondition(10), order);
        // The order is also set on the controller, which counts destroyed candies into it.
        GameControllerScript.CandyOrderCondition = order;
        PlaneScript candy = gc.CreateGameBrick(0, 0, 0, PlaneScript.BrickTypeEnum.BlueBrick,
            PlaneScript.BrickSuperTypeEnum.Regular, PlaneScript.BrickOrientationEnum.Horisontal);
        GameControllerScript.UpdateCandyOrderFromDestroyedCandy(candy);
        GameControllerScript.UpdateCandyOrderFromDestroyedCandy(candy);
        candy.BrickType = PlaneScript.BrickTypeEnum.RedBrick;
        // The red candy is not in the order, so the blue count stays at 2. The missing
        // striped-and-packed item still loses the level at 10 moves.
        GameControllerScript.UpdateCandyOrderFromDestroyedCandy(candy);
        GameControllerScript.moves = 10;
        Assert.Equal(State.Loose, Check());
        Assert.Equal(2, order.CandyOrderElements[0].CountCollected);

        // Reporting one striped-and-packed combination completes the order.
        GameControllerScript.UpdateCandyOrder(Order.CandyOrderType.StripedAndPacked, 1);
        Assert.Equal(State.Win, Check());
    }
}
