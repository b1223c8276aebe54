/// <summary>
/// A cannon of a few timed bombs and regular candies (level code can_ofbac).
/// </summary>
public class OnlyFewBombAndCandyCannon : AbstractCandyCannon
{
    public OnlyFewBombAndCandyCannon(int turnsBetweenShots, int fewCount, int bombTimer)
        : base(turnsBetweenShots)
    {
        this.fewCount = fewCount;
        this.bombTimer = bombTimer;
        firesRegularCandies = true;
    }

    protected override PlaneScript.BrickSuperTypeEnum GetSpecialType(GameControllerScript gc)
    {
        return IsDue() && FewBombs(gc) ? PlaneScript.BrickSuperTypeEnum.Bomb : PlaneScript.BrickSuperTypeEnum.Regular;
    }
}
