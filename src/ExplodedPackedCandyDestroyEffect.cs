using System.Collections.Generic;

/// <summary>
/// A wrapped candy that already exploded once explodes a second time.
/// </summary>
public class ExplodedPackedCandyDestroyEffect : AbstractDestroyEffect
{
    private const float EffectTime = 0.4f;

    private PlaneScript candy;

    public ExplodedPackedCandyDestroyEffect(PlaneScript candy)
    {
        this.candy = candy;
    }

    /// <summary>
    /// The 3x3 around it (5x5 for one left by two wrapped candies swapped together) is hit where it
    /// has fallen to, and it dies.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        if (candy.IsDying)
        {
            return 0f;
        }

        candy.destroySuperAbilityApplied = true;
        List<GameControllerScript.VectorXY> cells = new List<GameControllerScript.VectorXY>();
        if (candy.explodeRadius > 1)
        {
            GameControllerScript.GetItemsAffectedByDoubleExplosionOfPackedCandy(candy.positionY, candy.positionX, cells);
        }
        else
        {
            GameControllerScript.GetItemsAffectedByExplosionOfPackedCandy(candy.positionY, candy.positionX, cells);
        }

        HitCells(gc, cells, candy);
        Die(gc, candy);
        gc.packedSound.Play();

        return EffectTime;
    }
}
