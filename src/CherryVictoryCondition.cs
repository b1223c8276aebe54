/// <summary>
/// Cherries have to be brought down to the bottom of the field.
/// </summary>
public class CherryVictoryCondition : AbstractVictoryCondition
{
    public int CherriesNeeded;
    public int MaxCherriesInField;

    /// <summary>
    /// The cherries brought down when the game was last checked.
    /// </summary>
    public int CherriesHave;

    public CherryVictoryCondition(int cherriesNeeded, int maxCherriesInField)
    {
        CherriesNeeded = cherriesNeeded;
        MaxCherriesInField = maxCherriesInField;
    }

    public override bool IsReached(GameControllerScript gc)
    {
        CherriesHave = gc.cherrysHave;
        return CherriesHave >= CherriesNeeded;
    }

    public override string GetTooltip()
    {
        return "Bring down " + CherriesNeeded + (CherriesNeeded == 1 ? " cherry" : " cherries");
    }

    public override string GetLooseTooltip()
    {
        if (CherriesHave >= CherriesNeeded)
        {
            return string.Empty;
        }
        return "Cherries: " + CherriesHave + " of " + CherriesNeeded;
    }
}
