/// <summary>
/// A cannon of a few timed bombs (level code can_ofb): one when due and fewer than its count are on
/// the board; nothing else.
/// </summary>
public class OnlyFewBombCandyCannon : AbstractCandyCannon
{
    public OnlyFewBombCandyCannon(int turnsBetweenShots, int fewCount, int bombTimer)
        : base(turnsBetweenShots)
    {
        this.fewCount = fewCount;
        this.bombTimer = bombTimer;
    }

    protected override PlaneScript.BrickSuperTypeEnum GetSpecialType(GameControllerScript gc)
    {
        return IsDue() && FewBombs(gc) ? PlaneScript.BrickSuperTypeEnum.Bomb : PlaneScript.BrickSuperTypeEnum.Regular;
    }
}
