/*
 * Plays level 7 in a fresh launch for each test and drives it as a player would. Most bodies
 * repaint the board with no move, plant the candies they need, swipe through Program.Swipe and let
 * the engine clock run. They then check GameControllerScript's static state, the screen text from
 * Program.Show and the errors the engine logged. Candies are captured as object references before
 * a swipe, so the checks follow the candy objects themselves and not whatever sits in a slot
 * afterwards.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;
using static Board;

/// <summary>
/// The board on level 7 (9x9, jelly in a ring, a few holes at the bottom). Each test paints the
/// candies diagonally in three colours, a board with no move on it, and plants the candies it
/// needs.
/// </summary>
public class BoardTests
{
    [Fact]
    public void AMatchingSwapClearsTheLineTheFallCascadesTheBoardRefillsAndAMoveCounts()
    {
        // Device.Run reloads this assembly in a new load context and invokes the body there by its
        // name, so each body must be a static method of this class, and the game's static state
        // starts over for it.
        Device.Run(MatchingSwap);
    }

    static void MatchingSwap()
    {
        Play(7);
        PaintWithNoMove();
        // Row 3 reads green, red, blue, red, red: swapping the red at 1 with the blue at 2 makes
        // three reds, on the jelly. Column 4 then falls onto a green at 4, 2 with two more greens.
        At(3, 3).BrickType = At(4, 3).BrickType;
        At(4, 4).BrickType = At(4, 2).BrickType;
        // The red taken at 1, 3 ends at 2, 3, so these six are the three reds of row 3 and the
        // three greens of column 4; the blue swapped into 1, 3 is not among them.
        PlaneScript[] cleared = { At(1, 3), At(3, 3), At(4, 3), At(4, 2), At(4, 4), At(4, 5) };
        // Expected to drop one row into 3, 3 once the red below it is cleared, which shows the
        // cascade.
        PlaneScript above = At(3, 4);

        Assert.True(Program.Swipe(1, 3, "right"));
        WaitForTheBoard();

        // The swap counts as one move; the cascades and refills after it add none.
        Assert.Equal(1, GameControllerScript.moves);
        PlaneScript[] onBoard = GameControllerScript.GameBricks.Cast<PlaneScript>().ToArray();
        Assert.All(cleared, candy => Assert.DoesNotContain(candy, onBoard));
        Assert.Same(above, At(3, 3));
        Assert.True(IsFull());
        Assert.Equal(GameFieldElement.AbstractLayer.LayerType.Active, GameControllerScript.instance.gameField.GameFieldElements[3, 2].Layer.ElementType);
        // The score on the screen must match the static score, and the match must have raised it
        // above zero.
        Assert.Contains("Score: " + GameControllerScript.score, Program.Show());
        Assert.True(GameControllerScript.score > 0);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ARefusedSwapSwitchesBackAndLeavesNothingSelected()
    {
        Device.Run(RefusedSwap);
    }

    static void RefusedSwap()
    {
        Play(7);
        PaintWithNoMove();
        At(3, 3).BrickType = At(4, 3).BrickType;
        PlaneScript lower = At(6, 6);
        PlaneScript upper = At(6, 7);

        Assert.True(Program.Swipe(6, 6, "up"));
        // Both selections are already cleared when the swipe returns, before the switch back has
        // played out.
        Assert.Null(GameControllerScript.instance.selectedObject);
        Assert.Null(GameControllerScript.instance.secondSelectedObject);
        // One second lets the switch back finish before the positions are compared.
        Device.Wait(1f);

        Assert.Same(lower, At(6, 6));
        Assert.Same(upper, At(6, 7));
        // The transforms are compared too, so the candies must be back on the screen and not only
        // in the grid.
        Assert.Equal(GameControllerScript.instance.GetBrickPosition(6, 6), lower.transform.position);
        Assert.Equal(GameControllerScript.instance.GetBrickPosition(6, 7), upper.transform.position);
        Assert.Equal(0, GameControllerScript.moves);
    }

    [Fact]
    public void AHintShowsAfterFiveIdleSecondsAndWithNoMoveLeftTheBoardIsShuffled()
    {
        Device.Run(HintAndShuffle);
    }

    static void HintAndShuffle()
    {
        Play(7);
        PaintWithNoMove();
        At(3, 3).BrickType = At(4, 3).BrickType;
        // A refused swap ends a turn: the end-of-turn check finds the moves left for the hint.
        Assert.True(Program.Swipe(6, 6, "up"));
        // Half a second past the five idle seconds the hint waits for.
        Device.Wait(5.5f);
        // Hinted candies are found by their half-size x scale; the null check skips the board's
        // holes.
        PlaneScript[] hint = GameControllerScript.GameBricks.Cast<PlaneScript>().Where(c => c != null && c.transform.localScale.x == 0.5f).ToArray();
        Assert.Equal(3, hint.Length);
        Assert.Single(hint.Select(c => c.BrickType).Distinct());

        // Repainting writes over the planted red, so the next end of turn finds no move left.
        PaintWithNoMove();
        PlaneScript[] before = GameControllerScript.GameBricks.Cast<PlaneScript>().ToArray();
        Assert.True(Program.Swipe(4, 4, "up"));
        Device.Wait(1f);
        Assert.Contains("No switches Shuffling...", Program.Show());

        // After 1.2 more seconds the shuffle has finished and its message is gone; the
        // slot-by-slot comparison then needs at least one slot to hold another candy.
        Device.Wait(1.2f);
        Assert.DoesNotContain("No switches", Program.Show());
        Assert.NotEqual(before, GameControllerScript.GameBricks.Cast<PlaneScript>().ToArray());
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ASwipeOffTheEdgeOfTheBoardDoesNothing()
    {
        Device.Run(SwipeOffTheEdge);
    }

    static void SwipeOffTheEdge()
    {
        Play(7);
        PlaneScript[] before = GameControllerScript.GameBricks.Cast<PlaneScript>().ToArray();

        // Both swipes start on the last column or row of the 9x9 board and point off it.
        Assert.True(Program.Swipe(8, 4, "right"));
        Device.Wait(0.5f);
        Assert.True(Program.Swipe(3, 8, "up"));
        Device.Wait(0.5f);

        // Assert.Equal compares the arrays slot by slot, so each slot must still hold the same
        // candy object.
        Assert.Equal(before, GameControllerScript.GameBricks.Cast<PlaneScript>().ToArray());
        Assert.Equal(0, GameControllerScript.moves);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void LeavingALevelPutsEveryCandyBackInThePoolOnce()
    {
        Device.Run(LeaveAndComeBack);
    }

    static void LeaveAndComeBack()
    {
        Play(7);
        Assert.True(Program.Click("menu_btn"));
        Device.Wait(1f);
        Assert.True(Program.Click("selectlevel_btn"));
        Device.Wait(1f);

        // Every candy the game references is back in the pool, and the next check makes sure none
        // is in it twice.
        Assert.Equal(GameControllerScript.CandiesReferences.Count, GameControllerScript.CandiesPool.Count);
        Assert.Equal(GameControllerScript.CandiesPool.Count, GameControllerScript.CandiesPool.Distinct().Count());

        // Raises the event a level button sends, so level 7 need not be on the screen to be
        // picked.
        Events.instance.Raise(new ButtonPress { buttonName = "level_btn", levelNum = 7 });
        Device.Wait(1f);
        Assert.True(Program.Click("play_btn"));
        Device.Wait(1f);
        PlaneScript[] onBoard = GameControllerScript.GameBricks.Cast<PlaneScript>().Where(c => c != null).ToArray();
        Assert.Equal(onBoard.Length, onBoard.Distinct().Count());
        Assert.True(IsFull());
        // Candies dealt again from the pool must be visible.
        Assert.All(onBoard, candy => Assert.True(candy.myRenderer.enabled));
    }
}
