/// <summary>
/// A timed bomb candy cleared before it went off.
/// </summary>
public class BombDestroyEffect : AbstractDestroyEffect
{
    private PlaneScript candy;

    public BombDestroyEffect(PlaneScript candy)
    {
        this.candy = candy;
    }

    /// <summary>
    /// It dies as a regular candy of its colour does; no new bomb comes in this turn.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        gc.anyBombCandyDestroyed = true;
        return new RegularCandyDestroyEffect(candy).Play(gc);
    }
}
