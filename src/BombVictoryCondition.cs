using System;

/// <summary>
/// The level is lost when a timed bomb goes off.
/// </summary>
public class BombVictoryCondition : AbstractVictoryCondition
{
    public BombVictoryCondition()
    {
    }

    /// <summary>
    /// A bomb on the field whose count is down to zero. The count lives in the bomb's text.
    /// </summary>
    public static bool AnyBombExploded()
    {
        for (int i = 0; i < GameControllerScript.verticalSize; i++)
        {
            for (int j = 0; j < GameControllerScript.horisontalSize; j++)
            {
                PlaneScript brick = GameControllerScript.GameBricks[i, j];
                if (brick != null && brick.BrickSuperType == PlaneScript.BrickSuperTypeEnum.Bomb &&
                    Convert.ToInt32(brick.bombTimerTextMesh.text) <= 0)
                {
                    return true;
                }
            }
        }
        return false;
    }

    public static bool AnyBombInField()
    {
        for (int i = 0; i < GameControllerScript.verticalSize; i++)
        {
            for (int j = 0; j < GameControllerScript.horisontalSize; j++)
            {
                PlaneScript brick = GameControllerScript.GameBricks[i, j];
                if (brick != null && brick.BrickSuperType == PlaneScript.BrickSuperTypeEnum.Bomb)
                {
                    return true;
                }
            }
        }
        return false;
    }

    public override string GetTooltip()
    {
        return "Don't let a bomb count down to zero";
    }
}
