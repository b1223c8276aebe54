/// <summary>
/// A cannon of coil candies among regular ones (level code can_c).
/// </summary>
public class CoilCandyCannon : AbstractCandyCannon
{
    public CoilCandyCannon(int turnsBetweenShots, int chance)
        : base(turnsBetweenShots)
    {
        this.chance = chance;
        firesRegularCandies = true;
    }

    protected override PlaneScript.BrickSuperTypeEnum GetSpecialType(GameControllerScript gc)
    {
        return Hits(chance) ? PlaneScript.BrickSuperTypeEnum.CoilCandy : PlaneScript.BrickSuperTypeEnum.Regular;
    }
}
