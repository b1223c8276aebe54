/// <summary>
/// A cannon of a few coil candies (level code can_ofc): one when due and fewer than its count are
/// on the board; nothing else.
/// </summary>
public class OnlyFewCoilCandyCannon : AbstractCandyCannon
{
    public OnlyFewCoilCandyCannon(int turnsBetweenShots, int fewCount)
        : base(turnsBetweenShots)
    {
        this.fewCount = fewCount;
    }

    protected override PlaneScript.BrickSuperTypeEnum GetSpecialType(GameControllerScript gc)
    {
        return IsDue() && FewCoilCandies(gc) ? PlaneScript.BrickSuperTypeEnum.CoilCandy : PlaneScript.BrickSuperTypeEnum.Regular;
    }
}
