/// <summary>
/// What the social window was opened for.
/// </summary>
public enum PubnubWindowType
{
    None,
    InboxWindow,
    LivesRequestWindow,
    UnblockRequestWindow
}
