/// <summary>
/// A cannon of diamonds (level code can_d).
/// </summary>
public class DiamondCandyCannon : AbstractCandyCannon
{
    public DiamondCandyCannon(int value1, int value2)
    {
        // TODO(#6)
    }
}
