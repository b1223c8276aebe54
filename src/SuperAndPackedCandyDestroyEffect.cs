/// <summary>
/// A colour bomb swapped with a wrapped candy.
/// </summary>
public class SuperAndPackedCandyDestroyEffect : AbstractDestroyEffect
{
    public SuperAndPackedCandyDestroyEffect(PlaneScript super, PlaneScript packed)
    {
        // TODO(#6)
    }
}
