/// <summary>
/// The score the level asks for.
/// </summary>
public class ScoresVictoryCondition : AbstractVictoryCondition
{
    public int Scores;

    public ScoresVictoryCondition(int scores)
    {
        Scores = scores;
    }

    public override bool IsReached(GameControllerScript gc)
    {
        // The level is reached once the shared score equals or passes the target, e.g. 1200
        // against 1000.
        return GameControllerScript.score >= Scores;
    }

    public override string GetTooltip()
    {
        return "Score " + Scores + " points";
    }

    public override string GetLooseTooltip()
    {
        // A reached target gives no losing hint; otherwise it shows progress, e.g. "Score: 800 of
        // 1000".
        if (GameControllerScript.score >= Scores)
        {
            return string.Empty;
        }
        return "Score: " + GameControllerScript.score + " of " + Scores;
    }
}
