/*
 * Controls the local notification that tells the player their lives are full. It is gated by a
 * saved Enabled flag that defaults to true. Setting Enabled saves the flag and then schedules or
 * cancels the notification. The fire time comes from LivesCounter.GetMaxLivesTime, and one fixed
 * id is used, so scheduling again or cancelling always targets the same notification.
 */
using System;
using UnityEngine;

public class NotificationsController
{
    #region var
    public const string NotifDataFileName = "notifdata";
    public const string shellToastParameterName = "shellToastCall";
    private const string NOTIFICATIONS_ENABLED_KEY = "notifications_enabled";
    private const string BGAgentDescription = "sends you a notification when lives count is max";
    private const string fileName = "data";
    /// <summary>
    /// Shared by Schedule and Cancel, so one max-lives notification exists at a time.
    /// </summary>
    private const int MAX_LIVES_NOTIFICATION_ID = 1;
    #endregion

    #region properties
    public static bool Enabled
    {
        get
        {
            return PPManager.GetBool(NOTIFICATIONS_ENABLED_KEY, true);
        }
        set
        {
            PPManager.SetBool(NOTIFICATIONS_ENABLED_KEY, value);
            if (value)
            {
                EnableMaxLivesNotification();
            }
            else
            {
                DisableMaxLivesNotification();
            }
        }
    }
    #endregion

    #region analytics
    public static void CollectWP8NotificationsAnalytics()
    {
    }

    public static void CollectBB10NotificationsAnalytics()
    {
    }

    public static void CollectIOSNotificationsAnalytics()
	{
	}

    static void SendNotificationsAnalytics(bool fromNotification)
    {
        // Logs a game start as either by notification or regular.
        GA.API.Design.NewEvent(fromNotification ? "GameStart:ByNotification" : "GameStart:Regular");
    }
    #endregion

    #region max lives notification
    public static void EnableMaxLivesNotification()
    {
        // While notifications are disabled, LivesCounter's call at zero lives schedules nothing.
        if (!Enabled)
            return;
        SetMaxLivesTime(LivesCounter.GetMaxLivesTime());
    }

    public static void DisableMaxLivesNotification()
    {
        LocalNotifications.Cancel(MAX_LIVES_NOTIFICATION_ID);
    }

    static void SetMaxLivesTime(DateTime maxLivesTime)
    {
        // A zero time means lives are already full: there is nothing to wait for.
        if (maxLivesTime.Ticks == 0)
            return;
        LocalNotifications.Schedule(MAX_LIVES_NOTIFICATION_ID, maxLivesTime, "Your lives are full!");
    }
    #endregion
}
