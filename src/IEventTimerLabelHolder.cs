using System;

/// <summary>
/// Shows a counter and the countdown of an EventTimer.
/// </summary>
public interface IEventTimerLabelHolder
{
    void UpdateLivesCounter(int lives);

    void ShowTimer(bool show);

    void UpdateTimer(TimeSpan timeLeft);
}
