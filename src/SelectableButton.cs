using UnityEngine;

/// <summary>
/// A friend's line in the social window's list, with the message it stands for.
/// </summary>
public class SelectableButton : MonoBehaviour
{
    public bool Selected;
    public Contact contact;
    public Message associatedMessage;
    // TODO(#11)
}
