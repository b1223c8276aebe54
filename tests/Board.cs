using UnityEngine;
using Xunit;

/// <summary>
/// What the board tests share: play a level as a player opens it, read a cell, paint the board
/// with no move on it and plant the candies a test needs.
/// </summary>
static class Board
{
    public static PlaneScript At(int x, int y)
    {
        return GameControllerScript.GameBricks[y, x];
    }

    public static void Play(int level)
    {
        Device.Start();
        LevelsController.Instance.GetLevel(level - 1).Open();
        Events.instance.Raise(new ButtonPress { buttonName = "level_btn", levelNum = level });
        Device.Wait(1f);
        Assert.True(Program.Click("play_btn"));
        Device.Wait(1f);
        // The intro of a level that shows one (a new element, a booster) is closed.
        Program.Click("closeInGameIntro_btn");
        Device.Wait(1f);
    }

    /// <summary>
    /// Every candy takes the colour of its diagonal, green, red and blue in turn: no move is left.
    /// </summary>
    public static void PaintWithNoMove()
    {
        for (int y = 0; y < GameControllerScript.verticalSize; y++)
        {
            for (int x = 0; x < GameControllerScript.horisontalSize; x++)
            {
                if (At(x, y) != null)
                {
                    At(x, y).BrickType = PlaneScript.getBrickTypeByInt(1 + (x + y) % 3);
                }
            }
        }
    }

    /// <summary>
    /// Puts a new candy of that colour and kind in the cell, in place of the one there.
    /// </summary>
    public static PlaneScript Plant(int x, int y, PlaneScript.BrickTypeEnum type, PlaneScript.BrickSuperTypeEnum kind,
                                    PlaneScript.BrickOrientationEnum orientation = PlaneScript.BrickOrientationEnum.Horisontal)
    {
        if (At(x, y) != null)
        {
            At(x, y).SilentDie();
        }
        GameControllerScript.GameBricks[y, x] = GameControllerScript.instance.CreateGameBrick(y, x, 0, type, kind, orientation);
        return At(x, y);
    }

    /// <summary>
    /// Runs the game until the board is still and waits for the player's move (cascades that set
    /// off special candies can go on for a while).
    /// </summary>
    public static void WaitForTheBoard()
    {
        Device.Wait(0.5f);
        Device.WaitUntil(() => GameControllerScript.gameSubState == GameControllerScript.GameSubStateEnum.NoBricksSelected);
    }

    public static bool IsFull()
    {
        for (int y = 0; y < GameControllerScript.verticalSize; y++)
        {
            for (int x = 0; x < GameControllerScript.horisontalSize; x++)
            {
                if (At(x, y) == null && GameControllerScript.instance.gameField.CandyIsAllowedAtThisPosition(y, x))
                {
                    return false;
                }
            }
        }
        return true;
    }
}
