/// <summary>
/// The level is lost when a timed bomb goes off.
/// </summary>
public class BombVictoryCondition : AbstractVictoryCondition
{
    public BombVictoryCondition()
    {
        // TODO(#7)
    }
}
