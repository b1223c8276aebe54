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
    /// cell under it (jelly), a cake bomb beside it and the chocolate and coil candies next to it.
    /// A candy that is already dying is left to it.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        if (candy.IsDying)
        {
            return 0f;
        }

        int y = candy.positionY;
        int x = candy.positionX;

        DestroyController.AdjustCountOfSpecialElementsOnTheField(candy, gc);
        ScoreManager.GetScoreManager().BonusOnDestroy(candy);
        GameControllerScript.UpdateCandyOrderFromDestroyedCandy(candy);
        gc.gameField.RegularCandyHit(y, x, gc);
        gc.HitCandyBomb(y, x);
        HitNeighbour(gc, y + 1, x);
        HitNeighbour(gc, y - 1, x);
        HitNeighbour(gc, y, x + 1);
        HitNeighbour(gc, y, x - 1);
        gc.DestroyUnityObject(candy, candy.dieTime);
        gc.regularSound.Play();

        return candy.dieTime;
    }

    private static void HitNeighbour(GameControllerScript gc, int y, int x)
    {
        gc.AddChocolateWhichCanBeAffectedByHitToDestroyQueue(y, x);
        gc.AddCoilCandiesWhichCanBeAffectedByHitToDestroyQueue(y, x);
    }
}
