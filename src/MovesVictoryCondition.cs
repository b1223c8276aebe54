/// <summary>
/// The level ends when its moves are used up.
/// </summary>
public class MovesVictoryCondition : AbstractVictoryCondition
{
    public int Moves;

    public MovesVictoryCondition(int moves)
    {
        Moves = moves;
    }

    public override string GetTooltip()
    {
        return "Moves: " + Moves;
    }
}
