/// <summary>
/// A wrapped candy cleared: it explodes the 3x3 around it.
/// </summary>
public class PackedCandyDestroyEffect : AbstractDestroyEffect
{
    public PackedCandyDestroyEffect(PlaneScript candy)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
