using System;

/// <summary>
/// Messages between friends and the internet time, handed on to SocialAPI and ServerTime.
/// </summary>
public static class PubnubAdapter
{
    /// <summary>
    /// The internet time in Unix seconds, 0 while it is not known.
    /// </summary>
    public static int CurrentTime
    {
        get
        {
            // TODO(#11)
            return 0;
        }
    }

    public static void UpdateInternetTime(Action<int> onUpdated)
    {
        // TODO(#11)
    }

    public static void CheckInternetConnection(Callback onConnected, Callback onFailed)
    {
        // TODO(#11)
    }

    public static void SendMessage(string receiverId, string message, int messageArg)
    {
        // TODO(#11)
    }

    public static void RecieveMessages()
    {
        // TODO(#11)
    }

    public static void HandleInboxMessages(SocialAPIMessage[] messages)
    {
        // TODO(#11)
    }
}
