/// <summary>
/// A cannon of coil candies among regular ones (level code can_c).
/// </summary>
public class CoilCandyCannon : AbstractCandyCannon
{
    public CoilCandyCannon(int value1, int value2)
    {
        // TODO(#6)
    }
}
