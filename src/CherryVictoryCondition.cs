/// <summary>
/// Cherries have to be brought down to the bottom of the field.
/// </summary>
public class CherryVictoryCondition : AbstractVictoryCondition
{
    public CherryVictoryCondition(int cherriesNeeded, int maxCherriesInField)
    {
        // TODO(#7)
    }
}
