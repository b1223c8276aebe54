/// <summary>
/// A colour bomb swapped with a wrapped candy.
/// </summary>
public class SuperAndPackedCandyDestroyEffect : AbstractDestroyEffect
{
    public SuperAndPackedCandyDestroyEffect(PlaneScript super, PlaneScript packed)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
