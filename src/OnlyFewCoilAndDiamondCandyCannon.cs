/// <summary>
/// A cannon of a few coil candies and diamonds (level code can_ofcd).
/// </summary>
public class OnlyFewCoilAndDiamondCandyCannon : AbstractCandyCannon
{
    public OnlyFewCoilAndDiamondCandyCannon(int value1, int value2, int value3)
    {
        // TODO(#6)
    }
}
