using System.Collections.Generic;

/// <summary>
/// A colour bomb swapped with a striped candy.
/// </summary>
public class SuperAndStripedCandyDestroyEffect : AbstractDestroyEffect
{
    private const float EffectTime = 0.6f;

    private PlaneScript super;
    private PlaneScript striped;

    public SuperAndStripedCandyDestroyEffect(PlaneScript super, PlaneScript striped)
    {
        this.super = super;
        this.striped = striped;
    }

    /// <summary>
    /// Every regular candy of the striped candy's colour becomes striped (each way at random) and
    /// goes off; the specials of that colour are hit. Both swapped candies die.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        super.destroySuperAbilityApplied = true;
        striped.destroySuperAbilityApplied = true;

        List<GameControllerScript.VectorXY> cells = GetItemsOfType(striped.BrickType);
        foreach (GameControllerScript.VectorXY cell in cells)
        {
            PlayTrail(gc, striped.BrickType, super.transform.position, gc.GetBrickPosition(cell.X, cell.Y), EffectTime);
            ConvertAndHit(gc, cell.Y, cell.X, PlaneScript.BrickSuperTypeEnum.Striped, RandomOrientation(), super);
        }

        Die(gc, super);
        Die(gc, striped);
        GameControllerScript.UpdateCandyOrder(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndStriped, 1);
        gc.megaSound.Play();

        return EffectTime;
    }
}
