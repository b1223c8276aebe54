/// <summary>
/// A timed bomb candy cleared before it went off.
/// </summary>
public class BombDestroyEffect : AbstractDestroyEffect
{
    public BombDestroyEffect(PlaneScript candy)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
