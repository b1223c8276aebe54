using System.Collections.Generic;

/// <summary>
/// Two striped candies swapped together.
/// </summary>
public class TwoStripedCandyDestroyEffect : AbstractDestroyEffect
{
    private const float EffectTime = 0.4f;

    private PlaneScript first;
    private PlaneScript second;

    public TwoStripedCandyDestroyEffect(PlaneScript first, PlaneScript second)
    {
        this.first = first;
        this.second = second;
    }

    /// <summary>
    /// The row and the column through the first candy's cell are cleared, and both die.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        first.destroySuperAbilityApplied = true;
        second.destroySuperAbilityApplied = true;

        List<GameControllerScript.VectorXY> cells = new List<GameControllerScript.VectorXY>();
        GetRowItems(first.positionY, first.positionX, cells);
        GetColumnItems(first.positionY, first.positionX, cells);

        HitCells(gc, cells, first);
        Die(gc, first);
        Die(gc, second);
        GameControllerScript.UpdateCandyOrder(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndStriped, 1);
        gc.strippedSound.Play();

        return EffectTime;
    }
}
