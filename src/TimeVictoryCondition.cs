using UnityEngine;

/// <summary>
/// The level ends when its time runs out. The clock reads the game time, so it stands still
/// while the game is paused.
/// </summary>
public class TimeVictoryCondition : AbstractVictoryCondition
{
    public float Seconds;

    private float endTime;
    private bool stopped;
    private float stoppedAt;

    public TimeVictoryCondition(float seconds)
    {
        Seconds = seconds;
        ResetTimer();
    }

    /// <summary>
    /// The clock starts again with the level's full time.
    /// </summary>
    public void ResetTimer()
    {
        endTime = Time.time + Seconds;
        stopped = false;
    }

    /// <summary>
    /// The clock runs again with these seconds more than it had left (nothing, once it ran out).
    /// </summary>
    public void AddSeconds(float seconds)
    {
        endTime = Time.time + System.Math.Max(GetRemainingTime(), 0f) + seconds;
        stopped = false;
    }

    /// <summary>
    /// The clock stands at the time left; the level ends as if the time ran out.
    /// </summary>
    public void Stop()
    {
        if (!stopped)
        {
            stoppedAt = GetRemainingTime();
            stopped = true;
        }
    }

    public float GetRemainingTime()
    {
        if (stopped)
        {
            return stoppedAt;
        }
        return endTime - Time.time;
    }

    public bool IsOver()
    {
        return stopped || GetRemainingTime() <= 0f;
    }

    public override string GetTooltip()
    {
        return "Time: " + (int)Seconds + " seconds";
    }
}
