// Stand-in for the phone's local notification service: notices an app schedules for the system to
// show at a given time. Nothing is shown here; each notice scheduled or cancelled is logged, and
// those scheduled are kept in Scheduled (the latest for each id).
using System;
using System.Collections.Generic;
using System.Globalization;

public static class LocalNotifications
{
    public class Notice
    {
        public int Id;
        public DateTime Time;
        public string Text;
    }

    public static readonly List<Notice> Scheduled = new List<Notice>();

    /// <summary>Schedules a notice for the given local time, replacing one with the same id.</summary>
    public static void Schedule(int id, DateTime time, string text)
    {
        Scheduled.RemoveAll(n => n.Id == id);
        Scheduled.Add(new Notice { Id = id, Time = time, Text = text });
        UnityEngine.Debug.Log("Notification " + id + " scheduled for " + time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + ": " + text);
    }

    /// <summary>Cancels the notice with that id, if one is scheduled.</summary>
    public static void Cancel(int id)
    {
        Scheduled.RemoveAll(n => n.Id == id);
        UnityEngine.Debug.Log("Notification " + id + " cancelled");
    }
}
