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
    /// Enabled: the moves or time left become end bonuses. Limited: the level is won as it stands.
    /// Disabled: it is played to its last move.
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

    private static List<AbstractVictoryCondition> conditions = new List<AbstractVictoryCondition>();
    private static EarlyVictoryMode earlyVictoryMode = EarlyVictoryMode.Enabled;
    private static bool bombExploded = false;

    private static T Find<T>() where T : AbstractVictoryCondition
    {
        foreach (AbstractVictoryCondition condition in conditions)
        {
            if (condition is T)
            {
                return (T)condition;
            }
        }
        return null;
    }

    public static void AddVictoryCondition(AbstractVictoryCondition condition)
    {
        conditions.Add(condition);
    }

    public static void ClearVictoryConditions()
    {
        conditions.Clear();
        earlyVictoryMode = EarlyVictoryMode.Enabled;
        bombExploded = false;
        firstStar = secondStar = thirdStar = 0;
    }

    public static void SetStarsCondidion(int first, int second, int third)
    {
        firstStar = first;
        secondStar = second;
        thirdStar = third;
    }

    public static void SetEarlyVictoryEnabled(EarlyVictoryMode mode)
    {
        earlyVictoryMode = mode;
    }

    /// <summary>
    /// A bomb gone off loses the level whatever else. Otherwise with every goal met the level is
    /// won once the moves or time are over, and before that as the early-victory mode says; with a
    /// goal missed it is lost once they are over.
    /// </summary>
    public static VictoryState CheckVictoryCondition(GameControllerScript gc)
    {
        bombExploded = HasBombCondition() && BombVictoryCondition.AnyBombExploded();
        if (bombExploded)
        {
            return VictoryState.Loose;
        }

        bool endReached = IsEndReached(gc);
        if (isBonusesEndReached(gc))
        {
            if (endReached)
            {
                return VictoryState.Win;
            }
            switch (earlyVictoryMode)
            {
                case EarlyVictoryMode.Enabled:
                    // A timed level's clock stops at the time left, which the game turns into end
                    // bonuses; the stopped clock then ends the level as won.
                    TimeVictoryCondition time = Find<TimeVictoryCondition>();
                    if (time != null)
                    {
                        time.Stop();
                    }
                    return VictoryState.EndWithBonuses;
                case EarlyVictoryMode.Limited:
                    return VictoryState.Win;
            }
            return VictoryState.NotReached;
        }
        return endReached ? VictoryState.Loose : VictoryState.NotReached;
    }

    /// <summary>
    /// The moves are used up (against the game's limit, which the continue raises as well) or the
    /// time is over.
    /// </summary>
    private static bool IsEndReached(GameControllerScript gc)
    {
        if (Find<MovesVictoryCondition>() != null && GameControllerScript.moves >= gc.combinationsLimit)
        {
            return true;
        }
        TimeVictoryCondition time = Find<TimeVictoryCondition>();
        return time != null && time.IsOver();
    }

    /// <summary>
    /// Every goal of the level is met: from here on the level ends with its bonuses.
    /// </summary>
    public static bool isBonusesEndReached(GameControllerScript gc)
    {
        bool reached = true;
        foreach (AbstractVictoryCondition condition in conditions)
        {
            // Every condition is asked, so each keeps its state for the tooltips.
            if (!condition.IsReached(gc))
            {
                reached = false;
            }
        }
        return reached;
    }

    public static int GetStars()
    {
        if (GameControllerScript.score >= thirdStar)
        {
            return 3;
        }
        if (GameControllerScript.score >= secondStar)
        {
            return 2;
        }
        if (GameControllerScript.score >= firstStar)
        {
            return 1;
        }
        return 0;
    }

    public static int GetMovesLimit()
    {
        MovesVictoryCondition moves = Find<MovesVictoryCondition>();
        return moves != null ? moves.Moves : 0;
    }

    public static void addTurns(int turns)
    {
        MovesVictoryCondition moves = Find<MovesVictoryCondition>();
        if (moves != null)
        {
            moves.Moves += turns;
        }
    }

    public static void ResetTimer()
    {
        TimeVictoryCondition time = Find<TimeVictoryCondition>();
        if (time != null)
        {
            time.ResetTimer();
        }
    }

    public static void ResetTimer(int seconds)
    {
        TimeVictoryCondition time = Find<TimeVictoryCondition>();
        if (time != null)
        {
            time.AddSeconds(seconds);
        }
    }

    public static float GetRemainingTime()
    {
        TimeVictoryCondition time = Find<TimeVictoryCondition>();
        return time != null ? time.GetRemainingTime() : 0f;
    }

    public static void SetJellyCount(GameControllerScript gc)
    {
        JellyVictoryCondition jelly = Find<JellyVictoryCondition>();
        if (jelly != null)
        {
            jelly.JellyLeft = JellyVictoryCondition.CountJelly(gc);
        }
    }

    public static int GetCherryNeed()
    {
        CherryVictoryCondition cherry = Find<CherryVictoryCondition>();
        return cherry != null ? cherry.CherriesNeeded : 0;
    }

    public static int GetMaxCherriesInField()
    {
        CherryVictoryCondition cherry = Find<CherryVictoryCondition>();
        return cherry != null ? cherry.MaxCherriesInField : 0;
    }

    public static bool TimeConditionAvailable()
    {
        return Find<TimeVictoryCondition>() != null;
    }

    /// <summary>
    /// A bomb level with a bomb in the field, which a continue can give more turns.
    /// </summary>
    public static bool BombConditionAvailable()
    {
        return HasBombCondition() && BombVictoryCondition.AnyBombInField();
    }

    public static bool HasBombCondition()
    {
        return Find<BombVictoryCondition>() != null;
    }

    public static bool HasJellyCondition()
    {
        return Find<JellyVictoryCondition>() != null;
    }

    public static bool HasCandieOrderCondition()
    {
        return Find<CandyOrderVictoryCondition>() != null;
    }

    /// <summary>
    /// Whether the last check lost the level to a bomb.
    /// </summary>
    public static bool IsEndOfGameCausedByBombExplosion()
    {
        return bombExploded;
    }

    /// <summary>
    /// The level's conditions, one a line, in the order the level added them.
    /// </summary>
    public static string GetVictoryConditionsTooltip()
    {
        List<string> lines = new List<string>();
        foreach (AbstractVictoryCondition condition in conditions)
        {
            lines.Add(condition.GetTooltip());
        }
        return string.Join("\n", lines.ToArray());
    }

    /// <summary>
    /// The goals still missed when the game was last checked, one a line.
    /// </summary>
    public static string GetLooseConditionsTooltip()
    {
        List<string> lines = new List<string>();
        foreach (AbstractVictoryCondition condition in conditions)
        {
            string line = condition.GetLooseTooltip();
            if (line != string.Empty)
            {
                lines.Add(line);
            }
        }
        return string.Join("\n", lines.ToArray());
    }

    public static void UpdateLooseConditionScoresState(TextMesh label)
    {
        ScoresVictoryCondition scores = Find<ScoresVictoryCondition>();
        label.text = scores != null ? "Score: " + GameControllerScript.score + " of " + scores.Scores : string.Empty;
    }

    /// <summary>
    /// The other goals missed: jelly, cherries, the candy order.
    /// </summary>
    public static void UpdateLooseConditionOtherState(TextMesh label)
    {
        List<string> lines = new List<string>();
        foreach (AbstractVictoryCondition condition in conditions)
        {
            string line = condition is ScoresVictoryCondition ? string.Empty : condition.GetLooseTooltip();
            if (line != string.Empty)
            {
                lines.Add(line);
            }
        }
        label.text = string.Join("\n", lines.ToArray());
    }

    public static void UpdateLooseConditionBombState(TextMesh label)
    {
        label.text = bombExploded ? "A bomb went off" : string.Empty;
    }
}
