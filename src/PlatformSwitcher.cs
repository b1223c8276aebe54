/// <summary>
/// What differs between the platforms the game is built for.
/// </summary>
public static class PlatformSwitcher
{
    /// <summary>
    /// Shows or hides the notice that the game is waiting for the sign-in.
    /// </summary>
    public static void ShowFacebookWaitLabel(bool show)
    {
        // TODO(#11)
    }
}
