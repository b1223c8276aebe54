using System.Collections.Generic;

/// <summary>
/// A colour bomb swapped with a wrapped candy.
/// </summary>
public class SuperAndPackedCandyDestroyEffect : AbstractDestroyEffect
{
    private const float EffectTime = 0.6f;

    private PlaneScript super;
    private PlaneScript packed;

    public SuperAndPackedCandyDestroyEffect(PlaneScript super, PlaneScript packed)
    {
        this.super = super;
        this.packed = packed;
    }

    /// <summary>
    /// Every regular candy of the wrapped candy's colour becomes wrapped and goes off; the
    /// specials of that colour are hit. Both swapped candies die.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        super.destroySuperAbilityApplied = true;
        packed.destroySuperAbilityApplied = true;

        List<GameControllerScript.VectorXY> cells = GetItemsOfType(packed.BrickType);
        foreach (GameControllerScript.VectorXY cell in cells)
        {
            PlayTrail(gc, packed.BrickType, super.transform.position, gc.GetBrickPosition(cell.X, cell.Y), EffectTime);
            ConvertAndHit(gc, cell.Y, cell.X, PlaneScript.BrickSuperTypeEnum.Packed, PlaneScript.BrickOrientationEnum.Horisontal, super);
        }

        Die(gc, super);
        Die(gc, packed);
        GameControllerScript.UpdateCandyOrder(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandyAndPacked, 1);
        gc.megaSound.Play();

        return EffectTime;
    }
}
