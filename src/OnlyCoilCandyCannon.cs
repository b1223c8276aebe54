/// <summary>
/// A cannon of coil candies only (level code can_oc).
/// </summary>
public class OnlyCoilCandyCannon : AbstractCandyCannon
{
    public OnlyCoilCandyCannon(int turnsBetweenShots, int chance)
        : base(turnsBetweenShots)
    {
        this.chance = chance;
    }

    protected override PlaneScript.BrickSuperTypeEnum GetSpecialType(GameControllerScript gc)
    {
        return Hits(chance) ? PlaneScript.BrickSuperTypeEnum.CoilCandy : PlaneScript.BrickSuperTypeEnum.Regular;
    }
}
