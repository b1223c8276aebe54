/// <summary>
/// A coil candy cleared.
/// </summary>
public class CoilCandyDestroyEffect : AbstractDestroyEffect
{
    public CoilCandyDestroyEffect(PlaneScript candy)
    {
        // TODO(#6)
    }
}
