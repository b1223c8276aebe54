using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The conditions of the level being played: its moves or time, its goals and its star scores.
/// The level loaders fill it and the game controller asks it whether the level is won or lost.
/// </summary>
public static class VictoryConditionManager
{
    public enum VictoryState
    {
        NotReached,
        Win,
        EndWithBonuses,
        Loose
    }

    /// <summary>
    /// Whether the level ends as soon as its goals are met; only tutorials change it.
    /// </summary>
    public enum EarlyVictoryMode
    {
        Enabled,
        Limited,
        Disabled
    }

    public static int firstStar;
    public static int secondStar;
    public static int thirdStar;

    public static void AddVictoryCondition(AbstractVictoryCondition condition)
    {
        // TODO(#7)
    }

    public static void ClearVictoryConditions()
    {
        // TODO(#7)
    }

    public static void SetStarsCondidion(int first, int second, int third)
    {
        // TODO(#7)
    }

    public static void SetEarlyVictoryEnabled(EarlyVictoryMode mode)
    {
        // TODO(#7)
    }

    public static VictoryState CheckVictoryCondition(GameControllerScript gc)
    {
        // TODO(#7)
        return VictoryState.NotReached;
    }

    public static bool isBonusesEndReached(GameControllerScript gc)
    {
        // TODO(#7)
        return false;
    }

    public static int GetStars()
    {
        // TODO(#7)
        return 0;
    }

    public static int GetMovesLimit()
    {
        // TODO(#7)
        return 0;
    }

    public static void addTurns(int turns)
    {
        // TODO(#7)
    }

    public static void ResetTimer()
    {
        // TODO(#7)
    }

    public static void ResetTimer(int seconds)
    {
        // TODO(#7)
    }

    public static float GetRemainingTime()
    {
        // TODO(#7)
        return 0f;
    }

    public static void SetJellyCount(GameControllerScript gc)
    {
        // TODO(#7)
    }

    public static int GetCherryNeed()
    {
        // TODO(#7)
        return 0;
    }

    public static int GetMaxCherriesInField()
    {
        // TODO(#7)
        return 0;
    }

    public static bool TimeConditionAvailable()
    {
        // TODO(#7)
        return false;
    }

    public static bool BombConditionAvailable()
    {
        // TODO(#7)
        return false;
    }

    public static bool HasBombCondition()
    {
        // TODO(#7)
        return false;
    }

    public static bool HasJellyCondition()
    {
        // TODO(#7)
        return false;
    }

    public static bool HasCandieOrderCondition()
    {
        // TODO(#7)
        return false;
    }

    public static bool IsEndOfGameCausedByBombExplosion()
    {
        // TODO(#7)
        return false;
    }

    public static string GetVictoryConditionsTooltip()
    {
        // TODO(#7)
        return string.Empty;
    }

    public static string GetLooseConditionsTooltip()
    {
        // TODO(#7)
        return string.Empty;
    }

    public static void UpdateLooseConditionScoresState(TextMesh label)
    {
        // TODO(#7)
    }

    public static void UpdateLooseConditionOtherState(TextMesh label)
    {
        // TODO(#7)
    }

    public static void UpdateLooseConditionBombState(TextMesh label)
    {
        // TODO(#7)
    }
}
