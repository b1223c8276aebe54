/// <summary>
/// A goal or limit of a level, added by the level loaders to VictoryConditionManager.
/// </summary>
public abstract class AbstractVictoryCondition
{
    // TODO(#7)
}
