/// <summary>
/// A colour bomb swapped with a jellyfish.
/// </summary>
public class SuperJellyFishDestroyEffect : AbstractDestroyEffect
{
    public SuperJellyFishDestroyEffect(PlaneScript first, PlaneScript second)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
