/// <summary>
/// A cannon of a few timed bombs and diamonds (level code can_ofbd).
/// </summary>
public class OnlyFewBombAndDiamondCandyCannon : AbstractCandyCannon
{
    public OnlyFewBombAndDiamondCandyCannon(int value1, int value2, int value3, int value4)
    {
        // TODO(#6)
    }
}
