/// <summary>
/// A message between friends as the social window shows it (SocialAPIMessage.ToMessage makes it).
/// </summary>
public class Message
{
    public int levelToUnlock;
    public string message;
    public string senderBBUuid;
    public string targetBBUuid;
    public string timeStamp;
}
