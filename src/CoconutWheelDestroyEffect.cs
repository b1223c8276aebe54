using UnityEngine;

/// <summary>
/// A coconut wheel rolling across the board.
/// </summary>
public class CoconutWheelDestroyEffect : AbstractDestroyEffect
{
    private const float StepTime = 0.1f;

    private int startY;
    private int startX;
    private int stepY;
    private int stepX;

    /// <summary>
    /// The wheel dies as a regular candy before it rolls, so its cell and way are kept here. It
    /// rolls the way it was pushed, one cell at a time; a wheel set off with no push (another
    /// effect reached it) rolls a way of its own, at random.
    /// </summary>
    public CoconutWheelDestroyEffect(GameControllerScript gc, PlaneScript wheel, PlaneScript other, Vector2 direction)
    {
        startY = wheel.positionY;
        startX = wheel.positionX;

        if (direction == Vector2.zero)
        {
            direction = new[] { new Vector2(0, 1), new Vector2(0, -1), new Vector2(-1, 0), new Vector2(1, 0) }[Random.Range(0, 4)];
        }
        if (Mathf.Abs(direction.x) >= Mathf.Abs(direction.y))
        {
            stepX = direction.x > 0 ? 1 : -1;
        }
        else
        {
            stepY = direction.y > 0 ? 1 : -1;
        }
    }

    /// <summary>
    /// The first three regular candies on its way become striped, striped across its way, and go
    /// off.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        gc.strippedSound.Play();
        return Roll(gc, 3, PlaneScript.BrickSuperTypeEnum.Striped);
    }

    /// <summary>
    /// Rolls from its cell to the edge of the board; the first count regular candies it passes
    /// (every one, for a count of 0) become specials of the kind and go off, and any other candy
    /// is passed by. Returns how long the roll takes.
    /// </summary>
    protected float Roll(GameControllerScript gc, int count, PlaneScript.BrickSuperTypeEnum superType)
    {
        PlaneScript.BrickOrientationEnum orientation = stepX != 0 ? PlaneScript.BrickOrientationEnum.Vertical : PlaneScript.BrickOrientationEnum.Horisontal;
        int converted = 0;
        int steps = 0;

        for (int y = startY + stepY, x = startX + stepX; GameControllerScript.ItemIsInMatrix(y, x); y += stepY, x += stepX)
        {
            steps++;
            PlaneScript candy = GameControllerScript.GameBricks[y, x];
            if (candy != null && candy.BrickSuperType == PlaneScript.BrickSuperTypeEnum.Regular && !candy.AddedToDestroyQueue &&
                candy.IsCandyAllowedToBeMoved())
            {
                ConvertAndHit(gc, y, x, superType, orientation, null);
                converted++;
                if (converted == count)
                {
                    break;
                }
            }
        }

        return steps * StepTime;
    }
}
