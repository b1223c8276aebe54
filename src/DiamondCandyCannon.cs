/// <summary>
/// A cannon of diamonds (level code can_d): a cherry when one is due and the level needs one,
/// otherwise regular candies. A level with one drops no cherries from its spawn points.
/// </summary>
public class DiamondCandyCannon : AbstractCandyCannon
{
    public DiamondCandyCannon(int turnsBetweenShots, int chance)
        : base(turnsBetweenShots)
    {
        this.chance = chance;
        firesRegularCandies = true;
        GameControllerScript.anyDiamondCannonExists = true;
    }

    protected override PlaneScript.BrickSuperTypeEnum GetSpecialType(GameControllerScript gc)
    {
        return Hits(chance) && CherryIsNeeded(gc) ? PlaneScript.BrickSuperTypeEnum.Cherry : PlaneScript.BrickSuperTypeEnum.Regular;
    }
}
