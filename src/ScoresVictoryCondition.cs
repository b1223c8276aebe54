/// <summary>
/// The score the level asks for.
/// </summary>
public class ScoresVictoryCondition : AbstractVictoryCondition
{
    public ScoresVictoryCondition(int scores)
    {
        // TODO(#7)
    }
}
