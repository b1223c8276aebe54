/// <summary>
/// A cannon of a few timed bombs and diamonds (level code can_ofbd): a cherry when the chance hits
/// and one is needed, else a bomb while fewer than its count are on the board; nothing else. A
/// level with one drops no cherries from its spawn points.
/// </summary>
public class OnlyFewBombAndDiamondCandyCannon : AbstractCandyCannon
{
    public OnlyFewBombAndDiamondCandyCannon(int turnsBetweenShots, int chance, int fewCount, int bombTimer)
        : base(turnsBetweenShots)
    {
        this.chance = chance;
        this.fewCount = fewCount;
        this.bombTimer = bombTimer;
        GameControllerScript.anyDiamondCannonExists = true;
    }

    protected override PlaneScript.BrickSuperTypeEnum GetSpecialType(GameControllerScript gc)
    {
        if (Hits(chance) && CherryIsNeeded(gc))
        {
            return PlaneScript.BrickSuperTypeEnum.Cherry;
        }
        return IsDue() && FewBombs(gc) ? PlaneScript.BrickSuperTypeEnum.Bomb : PlaneScript.BrickSuperTypeEnum.Regular;
    }
}
