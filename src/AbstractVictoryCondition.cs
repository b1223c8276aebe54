/// <summary>
/// A goal or limit of a level, added by the level loaders to VictoryConditionManager.
/// </summary>
public abstract class AbstractVictoryCondition
{
    /// <summary>
    /// Whether the goal is met in the game as it stands. The limits (moves, time) and the bomb
    /// condition set no goal, so they count as met.
    /// </summary>
    public virtual bool IsReached(GameControllerScript gc)
    {
        return true;
    }

    /// <summary>
    /// The condition as pre-play names it.
    /// </summary>
    public abstract string GetTooltip();

    /// <summary>
    /// What is still missing of the goal, or empty when it is met.
    /// </summary>
    public virtual string GetLooseTooltip()
    {
        return string.Empty;
    }
}
