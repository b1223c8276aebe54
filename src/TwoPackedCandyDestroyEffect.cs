/// <summary>
/// Two wrapped candies swapped together.
/// </summary>
public class TwoPackedCandyDestroyEffect : AbstractDestroyEffect
{
    public TwoPackedCandyDestroyEffect(PlaneScript first, PlaneScript second)
    {
        // TODO(#6)
    }
}
