/// <summary>
/// The analytics events of ads and of the social window, sent as "Area:Action:Detail".
/// </summary>
public static class GAHelper
{
    /// <summary>
    /// The action goes in by its enum member name, as ToString gives it, so renaming a member
    /// changes the events sent.
    /// </summary>
    public static void AdMobAction(AdMobAction action, string detail)
    {
        // The detail is left off when there is none, e.g. "AdMob:InterstitialShown".
        GA.API.Design.NewEvent("AdMob:" + action + (string.IsNullOrEmpty(detail) ? string.Empty : ":" + detail));
    }

    public static void AutoInviteToDownload()
    {
        GA.API.Design.NewEvent("Social:Invite:AutoInviteToDownload");
    }

    public static void PubnubOpenedWithLivesRequest()
    {
        GA.API.Design.NewEvent("Social:Opened:LivesRequest");
    }

    public static void LifeRequested()
    {
        GA.API.Design.NewEvent("Social:Requested:Life");
    }

    /// <summary>
    /// D3 pads the level set to three digits, so set 7 sends "Social:Requested:Key:007"; from 1000
    /// on, every digit stays.
    /// </summary>
    public static void UnlockKeyRequested(int levelSet)
    {
        GA.API.Design.NewEvent("Social:Requested:Key:" + levelSet.ToString("D3"));
    }

    public static void WrongWindowType()
    {
        GA.API.Design.NewEvent("Social:Error:WrongWindowType");
    }

    public static void LifeAccepted()
    {
        GA.API.Design.NewEvent("Social:Accepted:Life");
    }

    /// <summary>
    /// Padded to three digits like the request events, but the number here is a level, not a level
    /// set.
    /// </summary>
    public static void KeyAccepted(int level)
    {
        GA.API.Design.NewEvent("Social:Accepted:Key:" + level.ToString("D3"));
    }

    public static void LifeRequestAccepted()
    {
        GA.API.Design.NewEvent("Social:Accepted:LifeRequest");
    }

    /// <summary>
    /// The same three-digit padding as UnlockKeyRequested, so the requested and accepted key events
    /// of one set end alike.
    /// </summary>
    public static void KeyRequestAccepted(int levelSet)
    {
        GA.API.Design.NewEvent("Social:Accepted:KeyRequest:" + levelSet.ToString("D3"));
    }
}
