/// <summary>
/// The level ends when its time runs out.
/// </summary>
public class TimeVictoryCondition : AbstractVictoryCondition
{
    public TimeVictoryCondition(float seconds)
    {
        // TODO(#7)
    }
}
