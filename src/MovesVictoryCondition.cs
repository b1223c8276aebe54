/// <summary>
/// The level ends when its moves are used up.
/// </summary>
public class MovesVictoryCondition : AbstractVictoryCondition
{
    public MovesVictoryCondition(int moves)
    {
        // TODO(#7)
    }
}
