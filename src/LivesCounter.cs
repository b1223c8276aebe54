/*
 * Counts the player's lives from 0 to maxLives. The count is stored in PlayerPrefs and cached in a
 * static field, and one life is regenerated per lifeAddRate through an EventTimer. Init must run
 * before any change, because the CurrLives setter uses the label holder and the timer. Every
 * change passes through that setter, which clamps, updates the UI, saves, restarts the
 * regeneration clock when lives first drop from full, and schedules the full-lives notification at
 * zero. GiveLives applies lives earned while away, and the UpdateLivesTimer coroutine applies them
 * live, refreshing the countdown each frame.
 */
using UnityEngine;
using System.Collections;
using System;

public interface ILivesLabelHolder:IEventTimerLabelHolder
{
}

public class LivesCounter : MonoBehaviour 
{
	public const int maxLives = 5;
    private const string LIVES_KEY = "Lives";

	private static LivesCounter Instance;
	
	/// <summary>
	/// -1 means not yet read. The getter loads the value lazily, and Awake loads it eagerly.
	/// </summary>
	private static int currLives = -1;

    private static ILivesLabelHolder LivesHolder;

    public static EventTimer timer;

	public static int CurrLives {
		get {
			if (currLives == -1) {
				currLives = PlayerPrefs.GetInt(LIVES_KEY, maxLives);
			}
			return currLives;
		}
		private set {
			// Only the step from exactly full to one below restarts the clock, with the timer's
			// last event set to now. Going from 4 to 3 keeps the timer that is already running.
			if (value == maxLives - 1 && currLives == maxLives) {
				timer.LastEvent = DateTime.UtcNow;
				PPManager.SetLastEventTime(TimeType.Lives, default(DateTime));
			}
			// The clamp keeps PlusLife at 5 and MinusLife at 0 from leaving the range.
			currLives = Mathf.Clamp(value, 0, maxLives);
			LivesHolder.UpdateLivesCounter(currLives);
			LivesHolder.ShowTimer(currLives != maxLives);
			PlayerPrefs.SetInt(LIVES_KEY, currLives);
			PPManager.Save();
			
			if (currLives == 0) {
				NotificationsController.EnableMaxLivesNotification();
			}			
		}
	}

    public static void Init(ILivesLabelHolder timerHolder)
    {
        LivesHolder = timerHolder;
        timer = new EventTimer(TimeType.Lives.ToString(), GameDefines.lifeAddRate, PPManager.GetLastEventTime(TimeType.Lives), maxLives);
    }

    void Awake()
    {
        Instance = this;

        currLives = PlayerPrefs.GetInt(LIVES_KEY, maxLives);
    }

    void Start()
    {
    }

    public static void PlusLife()
    {
        CurrLives++;
    }

    public static void MinusLife()
    {
        CurrLives--;
    }

	public static void SetMaxLives()
	{
		CurrLives = maxLives;
	}

    public static void GiveLives()
    {
		// Assigning the value to itself runs the setter, which refreshes the label and timer
		// visibility and saves before regeneration is added.
		CurrLives = CurrLives;
		// The timer's result is cut to an int and added as whole lives.
		int add = (int)timer.TimeExceeded(true);
		CurrLives += add;
        // When lives are full, the timer rate goes back to initialRate and the stored penalty span
        // is cleared.
        if (CurrLives == maxLives)
        {
			timer.rate = timer.initialRate;
			PPManager.SetTimeSpan(timer.PenaltyRateKey, default(TimeSpan));
        }

		// The last event time is saved only when lives were granted, so progress toward the next
		// life is kept.
		if (add > 0)
		{
			PPManager.SetLastEventTime(TimeType.Lives, timer.LastEvent);
		}
    }

	public static void StartUpdateLivesTimer ()
	{
		// Started by name so that StopUpdateLivesTimer can stop it. Needs Awake to have set
		// Instance.
		Instance.StartCoroutine("UpdateLivesTimer");
	}

	public static void StopUpdateLivesTimer ()
	{
		Instance.StopCoroutine("UpdateLivesTimer");
	}

    IEnumerator UpdateLivesTimer()
    {
        if (CurrLives == maxLives)
        {
            yield break;
        }

        while (true)
        {
            int livesToAdd = (int)timer.TimeExceeded(true);

            if (livesToAdd > 0)
            {
                CurrLives += livesToAdd;
				PPManager.SetLastEventTime(TimeType.Lives, timer.LastEvent);

                if (CurrLives == maxLives)
                {
                    yield break;
                }
            }

            LivesHolder.UpdateTimer(timer.TimeLeft);
            // Yields null, so the check and the label refresh run once per frame.
            yield return null;
        }
    }

    public static DateTime GetMaxLivesTime()
    {
        // A zero-tick DateTime marks "already full". SetMaxLivesTime checks for it.
        if (CurrLives == maxLives)
            return new DateTime(0);

        // Example: with 3 lives, 2 minutes left and a 30-minute rate, the result is now + 2 + 30 ×
        // (5 - 3 - 1) = now + 32 minutes, in local time.
        DateTime maxLiveTime = new DateTime(DateTime.Now.Ticks + timer.TimeLeft.Ticks +
            GameDefines.lifeAddRate.Ticks * (maxLives - CurrLives - 1));
        return maxLiveTime;
    }
}
