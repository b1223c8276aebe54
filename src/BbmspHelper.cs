/// <summary>
/// The messenger's social platform: whether the player is connected to it, and inviting friends.
/// </summary>
public static class BbmspHelper
{
    public static int CheckBBMConnection()
    {
        // TODO(#11)
        return 0;
    }

    public static void InviteToDownload()
    {
        // TODO(#11)
    }
}
