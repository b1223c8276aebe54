/// <summary>
/// A cannon of a few coil candies and regular ones (level code can_ofcac).
/// </summary>
public class OnlyFewCoilAndCandyCannon : AbstractCandyCannon
{
    public OnlyFewCoilAndCandyCannon(int value1, int value2)
    {
        // TODO(#6)
    }
}
