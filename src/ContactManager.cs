using System;
using System.Collections.Generic;
using System.Security;
using System.Text;
using UnityEngine;

/// <summary>
/// The player's friends and the messages in and out between them.
/// </summary>
public class ContactManager : MonoBehaviour
{
    private const string INBOX_KEY = "inbox_";
    private const string LIVES_REQUEST_KEY = "outbox_lives_request_";
    private const string UNBLOCK_REQUEST_KEY = "outbox_unblock_request_";

    // The inbox of the player signed in as inboxOwner, kept in PlayerPrefs under INBOX_KEY + id.
    private static List<Message> inbox;
    private static string inboxOwner;

    private readonly List<Contact> contacts = new List<Contact>();

    private static List<Message> Inbox
    {
        get
        {
            if (inbox == null || inboxOwner != FacebookAPI.SelfId)
            {
                inboxOwner = FacebookAPI.SelfId;
                inbox = new List<Message>();
                // Kept as the XML the server answers with, so XmlParser reads it back.
                SocialAPIMessage[] saved = XmlParser.ParseMessageXML(PlayerPrefs.GetString(INBOX_KEY + inboxOwner, "<messages/>"));
                if (saved != null)
                {
                    foreach (SocialAPIMessage message in saved)
                    {
                        inbox.Add(message.ToMessage());
                    }
                }
            }
            return inbox;
        }
    }

    public static int InboxMessagesCount()
    {
        return Inbox.Count;
    }

    public static List<Message> InboxMessages()
    {
        return new List<Message>(Inbox);
    }

    public static void AddInboxMessage(Message message)
    {
        Inbox.Add(message);
        SaveInbox();
    }

    private static void SaveInbox()
    {
        var xml = new StringBuilder("<messages>");
        foreach (Message message in Inbox)
        {
            xml.Append("<message><sender>").Append(SecurityElement.Escape(message.senderBBUuid))
                .Append("</sender><receiver>").Append(SecurityElement.Escape(message.targetBBUuid))
                .Append("</receiver><text>").Append(SecurityElement.Escape(message.message))
                .Append("</text><timeStamp>").Append(message.timeStamp)
                .Append("</timeStamp><text_arg>").Append(message.levelToUnlock)
                .Append("</text_arg></message>");
        }
        xml.Append("</messages>");
        PlayerPrefs.SetString(INBOX_KEY + inboxOwner, xml.ToString());
        PPManager.Save();
    }

    /// <summary>
    /// The friends the window's request may go to, as the window's intro texts say: a life
    /// request once a day per friend, a key request once per friend per level set.
    /// </summary>
    public List<Contact> GetCurrentSelectableContacts(PubnubWindowType windowType)
    {
        UpdateContacts();
        var selectable = new List<Contact>();
        foreach (Contact contact in contacts)
        {
            switch (windowType)
            {
                case PubnubWindowType.LivesRequestWindow:
                    var sent = new DateTime(long.Parse(PlayerPrefs.GetString(LIVES_REQUEST_KEY + contact.ID, "0")), DateTimeKind.Utc);
                    if (DateTime.UtcNow - sent < TimeSpan.FromDays(1))
                        continue;
                    break;
                case PubnubWindowType.UnblockRequestWindow:
                    if (PlayerPrefs.GetInt(UNBLOCK_REQUEST_KEY + contact.ID, 0) == Window.levelSet)
                        continue;
                    break;
            }
            selectable.Add(contact);
        }
        return selectable;
    }

    /// <summary>
    /// One contact for each of the player's friends; a friend's contact, with its toggle, stays
    /// while they stay a friend.
    /// </summary>
    private void UpdateContacts()
    {
        contacts.RemoveAll(contact => !FacebookAPI.FacebookFriends.Contains(contact.ID));
        foreach (string id in FacebookAPI.FacebookFriends)
        {
            if (!contacts.Exists(contact => contact.ID == id))
                contacts.Add(new Contact { ID = id });
        }
    }

    /// <summary>
    /// Remembers a request sent: a life request by when it went, a key request by the level set
    /// it asked for.
    /// </summary>
    public void AddOutboxMessage(string contactId, string messageKey)
    {
        if (messageKey == UNBLOCK_REQUEST_KEY)
            PlayerPrefs.SetInt(messageKey + contactId, Window.levelSet);
        else
            PlayerPrefs.SetString(messageKey + contactId, DateTime.UtcNow.Ticks.ToString());
        PPManager.Save();
    }

    /// <summary>
    /// A line with no message gives null, which removes nothing.
    /// </summary>
    public void RemoveInboxMessage(Message message)
    {
        if (Inbox.Remove(message))
            SaveInbox();
    }

    public void ResetContactsToggleSwitches()
    {
        foreach (Contact contact in contacts)
        {
            contact.selected = false;
        }
    }
}
