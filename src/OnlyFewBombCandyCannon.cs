/// <summary>
/// A cannon of a few timed bombs (level code can_ofb).
/// </summary>
public class OnlyFewBombCandyCannon : AbstractCandyCannon
{
    public OnlyFewBombCandyCannon(int value1, int value2, int value3)
    {
        // TODO(#6)
    }
}
