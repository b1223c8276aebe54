/// <summary>
/// A colour bomb swapped with a striped candy.
/// </summary>
public class SuperAndStripedCandyDestroyEffect : AbstractDestroyEffect
{
    public SuperAndStripedCandyDestroyEffect(PlaneScript super, PlaneScript striped)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
