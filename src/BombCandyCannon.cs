/// <summary>
/// A cannon of timed bombs among regular candies (level code can_b).
/// </summary>
public class BombCandyCannon : AbstractCandyCannon
{
    public BombCandyCannon(int turnsBetweenShots, int chance, int bombTimer)
        : base(turnsBetweenShots)
    {
        this.chance = chance;
        this.bombTimer = bombTimer;
        firesRegularCandies = true;
    }

    protected override PlaneScript.BrickSuperTypeEnum GetSpecialType(GameControllerScript gc)
    {
        return Hits(chance) ? PlaneScript.BrickSuperTypeEnum.Bomb : PlaneScript.BrickSuperTypeEnum.Regular;
    }
}
