/// <summary>
/// A coil candy cleared.
/// </summary>
public class CoilCandyDestroyEffect : AbstractDestroyEffect
{
    private PlaneScript candy;

    public CoilCandyDestroyEffect(PlaneScript candy)
    {
        this.candy = candy;
    }

    /// <summary>
    /// It dies and no new coil candy comes in this turn. It hits nothing beside it.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        if (candy.IsDying)
        {
            return 0f;
        }

        gc.anyCoilCandyDestroyed = true;
        float time = Die(gc, candy);
        gc.regularSound.Play();
        return time;
    }
}
