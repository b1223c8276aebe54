/// <summary>
/// A cannon of a few coil candies (level code can_ofc).
/// </summary>
public class OnlyFewCoilCandyCannon : AbstractCandyCannon
{
    public OnlyFewCoilCandyCannon(int value1, int value2)
    {
        // TODO(#6)
    }
}
