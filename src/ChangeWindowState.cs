using UnityEngine;

/// <summary>
/// Raised to show a window: the named window shows itself and the others hide.
/// </summary>
public class ChangeWindowState
{
    public GameObject newWindow;
}
