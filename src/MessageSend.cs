/// <summary>
/// Raised to show a note in the message box.
/// </summary>
public class MessageSend
{
    public string message;
}
