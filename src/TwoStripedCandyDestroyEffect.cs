/// <summary>
/// Two striped candies swapped together.
/// </summary>
public class TwoStripedCandyDestroyEffect : AbstractDestroyEffect
{
    public TwoStripedCandyDestroyEffect(PlaneScript first, PlaneScript second)
    {
        // TODO(#6)
    }
}
