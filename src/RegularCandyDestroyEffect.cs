/// <summary>
/// A regular candy cleared by a match.
/// </summary>
public class RegularCandyDestroyEffect : AbstractDestroyEffect
{
    private PlaneScript candy;

    public RegularCandyDestroyEffect(PlaneScript candy)
    {
        this.candy = candy;
    }

    /// <summary>
    /// The candy leaves its cell and dies away, scores, counts for the candy order and hits the
    /// cell under it (jelly). A candy that is already dying is left to it.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        if (candy.IsDying)
        {
            return 0f;
        }

        DestroyController.AdjustCountOfSpecialElementsOnTheField(candy, gc);
        ScoreManager.GetScoreManager().BonusOnDestroy(candy);
        GameControllerScript.UpdateCandyOrderFromDestroyedCandy(candy);
        gc.gameField.RegularCandyHit(candy.positionY, candy.positionX, gc);
        gc.DestroyUnityObject(candy, candy.dieTime);
        gc.regularSound.Play();

        return candy.dieTime;
    }
}
