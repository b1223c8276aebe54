using System.Collections.Generic;

/// <summary>
/// A colour bomb cleared: it clears every candy of one colour.
/// </summary>
public class SuperCandyDestroyEffect : AbstractDestroyEffect
{
    private const float EffectTime = 0.6f;

    private PlaneScript candy;
    private PlaneScript.BrickTypeEnum brickType;

    public SuperCandyDestroyEffect(PlaneScript candy, PlaneScript.BrickTypeEnum brickType)
    {
        this.candy = candy;
        this.brickType = brickType;
    }

    /// <summary>
    /// A spark flies to every candy of the colour, plain or special, and each is hit.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        if (candy.IsDying)
        {
            return 0f;
        }

        candy.destroySuperAbilityApplied = true;
        List<GameControllerScript.VectorXY> cells = GetItemsOfType(brickType);
        foreach (GameControllerScript.VectorXY cell in cells)
        {
            PlayTrail(gc, brickType, candy.transform.position, gc.GetBrickPosition(cell.X, cell.Y), EffectTime);
        }

        HitCells(gc, cells, candy);
        Die(gc, candy);
        gc.megaSound.Play();

        return EffectTime;
    }
}
