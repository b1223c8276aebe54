// Stand-in for the GameAnalytics Unity SDK (namespaces GA, GA.API): an analytics service that
// can't be reached here. Each design event is logged and kept in Sent, in the order sent.
using System.Collections.Generic;
using System.Globalization;

namespace GA.API
{
    public static class Design
    {
        public static readonly List<string> Sent = new List<string>();

        public static void NewEvent(string eventName)
        {
            Sent.Add(eventName);
            UnityEngine.Debug.Log("GA: " + eventName);
        }

        public static void NewEvent(string eventName, float eventValue)
        {
            Sent.Add(eventName + "=" + eventValue.ToString(CultureInfo.InvariantCulture));
            UnityEngine.Debug.Log("GA: " + eventName + " " + eventValue.ToString(CultureInfo.InvariantCulture));
        }
    }
}
