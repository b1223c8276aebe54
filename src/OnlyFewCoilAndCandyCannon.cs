/// <summary>
/// A cannon of a few coil candies and regular ones (level code can_ofcac).
/// </summary>
public class OnlyFewCoilAndCandyCannon : AbstractCandyCannon
{
    public OnlyFewCoilAndCandyCannon(int turnsBetweenShots, int fewCount)
        : base(turnsBetweenShots)
    {
        this.fewCount = fewCount;
        firesRegularCandies = true;
    }

    protected override PlaneScript.BrickSuperTypeEnum GetSpecialType(GameControllerScript gc)
    {
        return IsDue() && FewCoilCandies(gc) ? PlaneScript.BrickSuperTypeEnum.CoilCandy : PlaneScript.BrickSuperTypeEnum.Regular;
    }
}
