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
        GA.API.Design.NewEvent(fromNotification ? "GameStart:ByNotification" : "GameStart:Regular");
    }
    #endregion

    #region max lives notification
    public static void EnableMaxLivesNotification()
    {
        if (!Enabled)
            return;
    }

    public static void DisableMaxLivesNotification()
    {
    }

    static void SetMaxLivesTime(DateTime maxLivesTime)
    {
    }
    #endregion
}
