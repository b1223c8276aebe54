using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's friends and the messages in and out between them.
/// </summary>
public class ContactManager : MonoBehaviour
{
    public static int InboxMessagesCount()
    {
        // TODO(#11)
        return 0;
    }

    public List<Contact> GetCurrentSelectableContacts(PubnubWindowType windowType)
    {
        // TODO(#11)
        return new List<Contact>();
    }

    public void AddOutboxMessage(string contactId, string messageKey)
    {
        // TODO(#11)
    }

    public void RemoveInboxMessage(Message message)
    {
        // TODO(#11)
    }

    public void ResetContactsToggleSwitches()
    {
        // TODO(#11)
    }
}
