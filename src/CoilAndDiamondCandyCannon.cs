/// <summary>
/// A cannon of coil candies and diamonds (level code can_cd).
/// </summary>
public class CoilAndDiamondCandyCannon : AbstractCandyCannon
{
    public CoilAndDiamondCandyCannon(int value1, int value2)
    {
        // TODO(#6)
    }
}
