using UnityEngine;

/// <summary>
/// A mystery candy cleared: it turns into something else.
/// </summary>
public class MysteryCandyDestroyEffect : AbstractDestroyEffect
{
    private PlaneScript candy;

    public MysteryCandyDestroyEffect(PlaneScript candy)
    {
        this.candy = candy;
    }

    /// <summary>
    /// It dies as a regular candy of its colour does, and in its cell one of these comes out at
    /// random: a striped, a wrapped or a colour bomb candy, a coil candy or chocolate.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        if (candy.IsDying)
        {
            return 0f;
        }

        int y = candy.positionY;
        int x = candy.positionX;
        PlaneScript.BrickTypeEnum type = candy.BrickType;

        float time = new RegularCandyDestroyEffect(candy).Play(gc);

        switch (Random.Range(0, 5))
        {
            case 0:
                GameControllerScript.GameBricks[y, x] = gc.CreateGameBrick(y, x, 0, type, PlaneScript.BrickSuperTypeEnum.Striped, RandomOrientation());
                break;
            case 1:
                GameControllerScript.GameBricks[y, x] = gc.CreateGameBrick(y, x, 0, type, PlaneScript.BrickSuperTypeEnum.Packed,
                                                                           PlaneScript.BrickOrientationEnum.Horisontal);
                break;
            case 2:
                GameControllerScript.GameBricks[y, x] = gc.CreateGameBrick(y, x, 0, PlaneScript.BrickTypeEnum.MegaCandyBrick,
                                                                           PlaneScript.BrickSuperTypeEnum.MegaCandy, PlaneScript.BrickOrientationEnum.Horisontal);
                break;
            case 3:
                GameControllerScript.GameBricks[y, x] = gc.CreateGameBrick(y, x, 0, PlaneScript.BrickTypeEnum.CoilCandy,
                                                                           PlaneScript.BrickSuperTypeEnum.CoilCandy, PlaneScript.BrickOrientationEnum.Horisontal);
                gc.countOfCoilCandiesInTheField++;
                break;
            default:
                gc.ConvertToChocolate(new GameControllerScript.VectorXY(y, x));
                break;
        }

        return time;
    }
}
