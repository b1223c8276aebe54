/// <summary>
/// A cannon of coil candies only (level code can_oc).
/// </summary>
public class OnlyCoilCandyCannon : AbstractCandyCannon
{
    public OnlyCoilCandyCannon(int value1, int value2)
    {
        // TODO(#6)
    }
}
