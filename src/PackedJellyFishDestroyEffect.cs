/// <summary>
/// A wrapped candy swapped with a jellyfish.
/// </summary>
public class PackedJellyFishDestroyEffect : AbstractDestroyEffect
{
    public PackedJellyFishDestroyEffect(PlaneScript first, PlaneScript second)
    {
        // TODO(#6)
    }
}
