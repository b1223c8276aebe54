/// <summary>
/// A wrapped candy swapped with a jellyfish.
/// </summary>
public class PackedJellyFishDestroyEffect : AbstractDestroyEffect
{
    public PackedJellyFishDestroyEffect(PlaneScript first, PlaneScript second)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
