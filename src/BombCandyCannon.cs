/// <summary>
/// A cannon of timed bombs among regular candies (level code can_b).
/// </summary>
public class BombCandyCannon : AbstractCandyCannon
{
    public BombCandyCannon(int value1, int value2, int value3)
    {
        // TODO(#6)
    }
}
