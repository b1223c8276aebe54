/// <summary>
/// A wrapped candy that already exploded once explodes a second time.
/// </summary>
public class ExplodedPackedCandyDestroyEffect : AbstractDestroyEffect
{
    public ExplodedPackedCandyDestroyEffect(PlaneScript candy)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
