using System;

/// <summary>
/// Messages between friends and the internet time, handed on to SocialAPI and ServerTime.
/// </summary>
public static class PubnubAdapter
{
    private static readonly DateTime unixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    // How far the server's clock is ahead of the device's, once the server has answered.
    private static int serverTimeOffset;
    private static bool serverTimeKnown;

    /// <summary>
    /// The internet time in Unix seconds, 0 while it is not known.
    /// </summary>
    public static int CurrentTime
    {
        get
        {
            if (!serverTimeKnown)
                return 0;
            return DeviceTime() + serverTimeOffset;
        }
    }

    private static int DeviceTime()
    {
        return (int)(DateTime.UtcNow - unixEpoch).TotalSeconds;
    }

    /// <summary>
    /// Asks the server for the time; the callback gets CurrentTime, which a failed request
    /// leaves as it was.
    /// </summary>
    public static void UpdateInternetTime(Action<int> onUpdated)
    {
        ServerTime.Instance.GetServerTime(time =>
        {
            KeepServerTime(time);
            if (onUpdated != null)
                onUpdated(CurrentTime);
        });
    }

    private static void KeepServerTime(int time)
    {
        // ServerTime answers 0 when the request failed.
        if (time == 0)
            return;
        serverTimeOffset = time - DeviceTime();
        serverTimeKnown = true;
    }

    /// <summary>
    /// The connection counts as up when the time server answers.
    /// </summary>
    public static void CheckInternetConnection(Callback onConnected, Callback onFailed)
    {
        ServerTime.Instance.GetServerTime(time =>
        {
            KeepServerTime(time);
            if (time != 0)
                onConnected();
            else
                onFailed();
        });
    }

    public static void SendMessage(string receiverId, string message, int messageArg)
    {
        SocialAPI.Instance.SendMessage(new[] { new SocialAPIMessage(FacebookAPI.SelfId, receiverId, message, 0, messageArg) });
    }

    /// <summary>
    /// Asks for the messages sent to the player since the newest one already received.
    /// </summary>
    public static void RecieveMessages()
    {
        if (FacebookAPI.SelfId == string.Empty)
            return;
        SocialAPI.Instance.RecieveMessages(FacebookAPI.SelfId, PPManager.GetLastMessageTime().ToString());
    }

    /// <summary>
    /// Puts the messages newer than the last one received into the inbox, remembers the newest
    /// time and refreshes the envelope.
    /// </summary>
    public static void HandleInboxMessages(SocialAPIMessage[] messages)
    {
        int lastTime = PPManager.GetLastMessageTime();
        int newestTime = lastTime;
        foreach (SocialAPIMessage message in messages)
        {
            // An answer to an earlier request can bring messages already received.
            if (message.timeStamp <= lastTime)
                continue;
            ContactManager.AddInboxMessage(message.ToMessage());
            newestTime = Math.Max(newestTime, message.timeStamp);
        }

        if (newestTime != lastTime)
        {
            PPManager.SetLastMessageTime(newestTime);
            Window.backgroundWindow.UpdateEnvelopeButton();
        }
    }
}
