/// <summary>
/// A cannon of coil candies and diamonds (level code can_cd), among regular candies: a cherry when
/// one is due and needed, else a coil candy. A level with one drops no cherries from its spawn
/// points.
/// </summary>
public class CoilAndDiamondCandyCannon : AbstractCandyCannon
{
    public CoilAndDiamondCandyCannon(int turnsBetweenShots, int chance)
        : base(turnsBetweenShots)
    {
        this.chance = chance;
        firesRegularCandies = true;
        GameControllerScript.anyDiamondCannonExists = true;
    }

    protected override PlaneScript.BrickSuperTypeEnum GetSpecialType(GameControllerScript gc)
    {
        if (!Hits(chance))
        {
            return PlaneScript.BrickSuperTypeEnum.Regular;
        }
        return CherryIsNeeded(gc) ? PlaneScript.BrickSuperTypeEnum.Cherry : PlaneScript.BrickSuperTypeEnum.CoilCandy;
    }
}
