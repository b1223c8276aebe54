// Stand-in for the game's web server, its social part: /social keeps the messages friends send
// each other (SendMessage, checked by the sender's hash) and hands a player the ones sent to them
// since a time (RecieveMessages, as the XML XmlParser reads); /servertime answers the time in
// Unix seconds, or the one a test fixes in ClockTime. Messages are kept in memory while the
// server runs.
using System;
using System.Collections.Generic;
using System.Security;
using System.Text;

public partial class GameServer
{
    // The placeholder keys of SocialAPI.cs.
    const string HashKey = "HASH_KEY_PLACEHOLDER";
    const string HashKey2 = "HASH_KEY2_PLACEHOLDER";

    /// <summary>Every message sent, oldest first.</summary>
    public readonly List<SocialAPIMessage> Messages = new List<SocialAPIMessage>();

    int lastStamp;

    /// <summary>The time /servertime answers, when a test fixes it; the machine's clock otherwise.</summary>
    public int? ClockTime;

    static int Now()
    {
        return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    string ServerTimeNow(Dictionary<string, string> form)
    {
        return (ClockTime ?? Now()).ToString();
    }

    string Social(Dictionary<string, string> form)
    {
        switch (Field(form, "action"))
        {
            case "SendMessage":
                string sender = Field(form, "sender");
                if (Field(form, "hash") != Encryptor.SHA256Hash(HashKey + "-" + sender + "-" + HashKey2))
                {
                    return "Hash doesn't match (messages)!";
                }
                int amount;
                int.TryParse(Field(form, "amount"), out amount);
                for (int i = 0; i < amount; i++)
                {
                    int arg;
                    int.TryParse(Field(form, "message_arg_" + i), out arg);
                    // Each message gets a second of its own, so "newer than" never misses one
                    // sent in the same second as another.
                    lastStamp = Math.Max(Now(), lastStamp + 1);
                    Messages.Add(new SocialAPIMessage(sender, Field(form, "receiver_" + i), Field(form, "message_" + i), lastStamp, arg));
                }
                return "Message was send successfully!";

            case "RecieveMessages":
                string receiver = Field(form, "receiver");
                int since;
                int.TryParse(Field(form, "timeStamp"), out since);
                var xml = new StringBuilder("<messages>");
                foreach (SocialAPIMessage message in Messages)
                {
                    if (message.receiver == receiver && message.timeStamp > since)
                    {
                        xml.Append("<message><sender>").Append(SecurityElement.Escape(message.sender))
                            .Append("</sender><receiver>").Append(SecurityElement.Escape(message.receiver))
                            .Append("</receiver><text>").Append(SecurityElement.Escape(message.message))
                            .Append("</text><timeStamp>").Append(message.timeStamp)
                            .Append("</timeStamp><text_arg>").Append(message.messageArg)
                            .Append("</text_arg></message>");
                    }
                }
                return xml.Append("</messages>").ToString();

            default:
                return "Unknown action (messages)!";
        }
    }
}
