/// <summary>
/// A cannon of coil candies and timed bombs (level code can_cb).
/// </summary>
public class CoilAndBombCandyCannon : AbstractCandyCannon
{
    public CoilAndBombCandyCannon(int value1, int value2, int value3, int value4)
    {
        // TODO(#6)
    }
}
