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
    /// cell under it (jelly), a cake bomb beside it and the chocolate, coil candies and zefir next
    /// to it. A candy that is already dying is left to it.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        if (candy.IsDying)
        {
            return 0f;
        }

        int y = candy.positionY;
        int x = candy.positionX;

        float time = Die(gc, candy);
        HitNeighbours(gc, y, x);
        gc.regularSound.Play();

        return time;
    }
}
