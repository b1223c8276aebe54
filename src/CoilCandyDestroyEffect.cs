/// <summary>
/// A coil candy cleared.
/// </summary>
public class CoilCandyDestroyEffect : AbstractDestroyEffect
{
    public CoilCandyDestroyEffect(PlaneScript candy)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
