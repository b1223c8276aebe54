/// <summary>
/// A cannon of a few timed bombs and regular candies (level code can_ofbac).
/// </summary>
public class OnlyFewBombAndCandyCannon : AbstractCandyCannon
{
    public OnlyFewBombAndCandyCannon(int value1, int value2, int value3)
    {
        // TODO(#6)
    }
}
