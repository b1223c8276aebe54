using System;

/// <summary>
/// Counts whole intervals of rate since LastEvent, as for lives that come back one every 30
/// minutes. Times are UTC.
/// </summary>
public class EventTimer
{
    public DateTime LastEvent;
    public TimeSpan rate;
    public readonly TimeSpan initialRate;

    private readonly string key;
    private readonly int maxEvents;

    public EventTimer(string key, TimeSpan rate, DateTime lastEvent, int maxEvents)
    {
        this.key = key;
        this.rate = rate;
        initialRate = rate;
        LastEvent = lastEvent;
        this.maxEvents = maxEvents;
    }

    /// <summary>
    /// The PlayerPrefs key of the extra time added to the rate, as "LivesTimePenalty".
    /// </summary>
    public string PenaltyRateKey
    {
        get { return key + "TimePenalty"; }
    }

    /// <summary>
    /// The whole intervals passed since LastEvent, at most maxEvents. When they are consumed,
    /// LastEvent moves on by those intervals, so the time into the next one is kept.
    /// </summary>
    public long TimeExceeded(bool consume)
    {
        long intervals = (DateTime.UtcNow - LastEvent).Ticks / rate.Ticks;
        if (intervals <= 0)
        {
            return 0;
        }
        if (consume)
        {
            LastEvent = LastEvent.AddTicks(intervals * rate.Ticks);
        }
        return Math.Min(intervals, maxEvents);
    }

    /// <summary>
    /// The time until the next interval is complete.
    /// </summary>
    public TimeSpan TimeLeft
    {
        get
        {
            TimeSpan left = rate - (DateTime.UtcNow - LastEvent);
            return left < TimeSpan.Zero ? TimeSpan.Zero : left;
        }
    }

    /// <summary>
    /// "m:ss" under an hour, "h:mm:ss" from an hour on.
    /// </summary>
    public static string GetShortFormattedTime(TimeSpan time)
    {
        if (time.TotalHours >= 1)
        {
            return string.Format("{0}:{1:00}:{2:00}", (int)time.TotalHours, time.Minutes, time.Seconds);
        }
        return string.Format("{0}:{1:00}", time.Minutes, time.Seconds);
    }

    /// <summary>
    /// Whole days in a number of seconds, so two times fall on the same day when these agree.
    /// </summary>
    public static int TotalDays(int seconds)
    {
        return (int)TimeSpan.FromSeconds(seconds).TotalDays;
    }

    public static int TotalMinutes(int seconds)
    {
        return (int)TimeSpan.FromSeconds(seconds).TotalMinutes;
    }
}
