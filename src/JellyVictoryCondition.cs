/// <summary>
/// Every jelly of the field has to be cleared.
/// </summary>
public class JellyVictoryCondition : AbstractVictoryCondition
{
    public JellyVictoryCondition()
    {
        // TODO(#7)
    }
}
