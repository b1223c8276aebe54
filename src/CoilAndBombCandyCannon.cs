/// <summary>
/// A cannon of coil candies and timed bombs (level code can_cb), each with its own chance, among
/// regular candies.
/// </summary>
public class CoilAndBombCandyCannon : AbstractCandyCannon
{
    private int bombChance;

    public CoilAndBombCandyCannon(int turnsBetweenShots, int coilChance, int bombChance, int bombTimer)
        : base(turnsBetweenShots)
    {
        chance = coilChance;
        this.bombChance = bombChance;
        this.bombTimer = bombTimer;
        firesRegularCandies = true;
    }

    protected override PlaneScript.BrickSuperTypeEnum GetSpecialType(GameControllerScript gc)
    {
        if (Hits(chance))
        {
            return PlaneScript.BrickSuperTypeEnum.CoilCandy;
        }
        return Hits(chance + bombChance) ? PlaneScript.BrickSuperTypeEnum.Bomb : PlaneScript.BrickSuperTypeEnum.Regular;
    }
}
