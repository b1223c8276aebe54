/// <summary>
/// A cannon of a few coil candies and diamonds (level code can_ofcd): a cherry when the chance
/// hits and one is needed, else a coil candy while fewer than its count are on the board; nothing
/// else. A level with one drops no cherries from its spawn points.
/// </summary>
public class OnlyFewCoilAndDiamondCandyCannon : AbstractCandyCannon
{
    public OnlyFewCoilAndDiamondCandyCannon(int turnsBetweenShots, int chance, int fewCount)
        : base(turnsBetweenShots)
    {
        this.chance = chance;
        this.fewCount = fewCount;
        GameControllerScript.anyDiamondCannonExists = true;
    }

    protected override PlaneScript.BrickSuperTypeEnum GetSpecialType(GameControllerScript gc)
    {
        if (Hits(chance) && CherryIsNeeded(gc))
        {
            return PlaneScript.BrickSuperTypeEnum.Cherry;
        }
        return IsDue() && FewCoilCandies(gc) ? PlaneScript.BrickSuperTypeEnum.CoilCandy : PlaneScript.BrickSuperTypeEnum.Regular;
    }
}
