using UnityEngine;

/// <summary>
/// The on-device debug log; its lines go to the engine's log.
/// </summary>
public static class DebugConsole
{
    public static void Log(string message)
    {
        Debug.Log(message);
    }
}
