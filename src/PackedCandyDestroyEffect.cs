using System.Collections.Generic;

/// <summary>
/// A wrapped candy cleared: it explodes the 3x3 around it.
/// </summary>
public class PackedCandyDestroyEffect : AbstractDestroyEffect
{
    private const float EffectTime = 0.4f;

    private PlaneScript candy;

    public PackedCandyDestroyEffect(PlaneScript candy)
    {
        this.candy = candy;
    }

    /// <summary>
    /// Every cell around it is hit. In its place it leaves an exploded wrapped candy of its
    /// colour that falls with the others and explodes again in the next pass, unless a new special
    /// candy took its cell.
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

        candy.destroySuperAbilityApplied = true;
        List<GameControllerScript.VectorXY> cells = new List<GameControllerScript.VectorXY>();
        GameControllerScript.GetItemsAffectedByExplosionOfPackedCandy(y, x, cells);

        HitCells(gc, cells, candy);
        Die(gc, candy);
        if (candy.isAbleToProduceExplodedCandy)
        {
            GameControllerScript.GameBricks[y, x] = gc.CreateGameBrick(y, x, 0, type, PlaneScript.BrickSuperTypeEnum.ExplodedPacked,
                                                                       PlaneScript.BrickOrientationEnum.Horisontal, candy.explodeRadius);
        }
        gc.packedSound.Play();

        return EffectTime;
    }
}
