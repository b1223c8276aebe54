/// <summary>
/// A chocolate candy cleared.
/// </summary>
public class ChocolateCandyDestroyEffect : AbstractDestroyEffect
{
    private PlaneScript candy;

    public ChocolateCandyDestroyEffect(PlaneScript candy)
    {
        this.candy = candy;
    }

    /// <summary>
    /// It dies and the chocolate does not spread this turn. It hits nothing beside it, so a patch
    /// of chocolate goes piece by piece.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        if (candy.IsDying)
        {
            return 0f;
        }

        gc.anyChocolateDestroyed = true;
        float time = Die(gc, candy);
        gc.regularSound.Play();
        return time;
    }
}
