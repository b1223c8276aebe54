// Stand-in for the Unity engine: Application, Debug and the attributes the scripts carry.
// Logs go to UnityEngine.StandIn.Engine's log; pages to open and quitting are only logged.
using System;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>The GAME_DATA_PATH setting, else a folder under the user's home.</summary>
        public static string persistentDataPath { get; internal set; }

        public static void OpenURL(string url)
        {
            Engine.Write("OpenURL", url);
        }

        public static void Quit()
        {
            Engine.Write("Quit", "the application quits");
            Engine.QuitRequested = true;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Engine.Write("Log", Convert.ToString(message));
        }

        public static void LogError(object message)
        {
            Engine.Write("Error", Convert.ToString(message));
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    public class PropertyAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RangeAttribute : PropertyAttribute
    {
        public readonly float min;
        public readonly float max;

        public RangeAttribute(float min, float max)
        {
            this.min = min;
            this.max = max;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName)
        {
            componentMenu = menuName;
        }

        public string componentMenu { get; private set; }
    }
}
