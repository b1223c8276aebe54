using System.Collections.Generic;

/// <summary>
/// A striped candy cleared: it clears its row or column.
/// </summary>
public class StripedCandyDestroyEffect : AbstractDestroyEffect
{
    private const float EffectTime = 0.4f;

    private PlaneScript candy;

    public StripedCandyDestroyEffect(PlaneScript candy)
    {
        this.candy = candy;
    }

    /// <summary>
    /// Horizontal stripes clear the row, vertical ones the column: every cell the line reaches is
    /// hit, up to the first coil candy on each side.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        if (candy.IsDying)
        {
            return 0f;
        }

        candy.destroySuperAbilityApplied = true;
        List<GameControllerScript.VectorXY> cells = new List<GameControllerScript.VectorXY>();
        if (candy.BrickOrientation == PlaneScript.BrickOrientationEnum.Vertical)
        {
            GetColumnItems(candy.positionY, candy.positionX, cells);
        }
        else
        {
            GetRowItems(candy.positionY, candy.positionX, cells);
        }

        HitCells(gc, cells, candy);
        Die(gc, candy);
        gc.strippedSound.Play();

        return EffectTime;
    }
}
