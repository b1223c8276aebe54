/// <summary>
/// Two colour bombs swapped together.
/// </summary>
public class TwoSuperCandyDestroyEffect : AbstractDestroyEffect
{
    private const float EffectTime = 0.8f;

    private PlaneScript first;
    private PlaneScript second;

    public TwoSuperCandyDestroyEffect(PlaneScript first, PlaneScript second)
    {
        this.first = first;
        this.second = second;
    }

    /// <summary>
    /// Every cell of the board is hit, and both die.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        first.destroySuperAbilityApplied = true;
        second.destroySuperAbilityApplied = true;

        HitCells(gc, GetAllItems(), null);
        Die(gc, first);
        Die(gc, second);
        GameControllerScript.UpdateCandyOrder(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndMegaCandy, 1);
        gc.megaSound.Play();

        return EffectTime;
    }
}
