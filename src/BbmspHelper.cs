/// <summary>
/// The messenger's social platform: whether the player is connected to it, and inviting friends.
/// </summary>
public static class BbmspHelper
{
    /// <summary>
    /// 0 when connected; otherwise the platform's error code, as PubNubWindow.ShowMessage lists
    /// them.
    /// </summary>
    public static int CheckBBMConnection()
    {
        return MessengerSdk.Platform.ConnectionState;
    }

    public static void InviteToDownload()
    {
        MessengerSdk.Platform.InviteToDownload();
    }
}
