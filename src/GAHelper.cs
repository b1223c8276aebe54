/// <summary>
/// The analytics events of ads and of the social window, sent as "Area:Action:Detail".
/// </summary>
public static class GAHelper
{
    public static void AdMobAction(AdMobAction action, string detail)
    {
        // TODO(#12)
    }

    public static void AutoInviteToDownload()
    {
        // TODO(#12)
    }

    public static void PubnubOpenedWithLivesRequest()
    {
        // TODO(#12)
    }

    public static void LifeRequested()
    {
        // TODO(#12)
    }

    public static void UnlockKeyRequested(int levelSet)
    {
        // TODO(#12)
    }

    public static void WrongWindowType()
    {
        // TODO(#12)
    }

    public static void LifeAccepted()
    {
        // TODO(#12)
    }

    public static void KeyAccepted(int level)
    {
        // TODO(#12)
    }

    public static void LifeRequestAccepted()
    {
        // TODO(#12)
    }

    public static void KeyRequestAccepted(int levelSet)
    {
        // TODO(#12)
    }
}
