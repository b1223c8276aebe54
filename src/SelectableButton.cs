using UnityEngine;

/// <summary>
/// A friend's line in the social window's list, with the message it stands for. A tap ticks or
/// unticks it.
/// </summary>
public class SelectableButton : MonoBehaviour, IViewUpdate
{
    public bool Selected;
    public Contact contact;
    public Message associatedMessage;

    public TextMesh nameLabel;
    public TextMesh messageLabel;
    public GameObject checkMark;

    void OnMouseUpAsButton()
    {
        SetSelected(!Selected);
    }

    /// <summary>
    /// The contact keeps the tick too, since the window sends its requests to the ticked contacts.
    /// </summary>
    public void SetSelected(bool selected)
    {
        Selected = selected;
        contact.selected = selected;
        checkMark.SetActive(selected);
    }

    public void UpdateView(int index)
    {
        nameLabel.text = SocialFeaturesHelper.GetFriendsName(contact.ID);
        messageLabel.text = associatedMessage != null ? associatedMessage.message : string.Empty;
        checkMark.SetActive(Selected);
    }

    public void UnloadResources()
    {
        Destroy(gameObject);
    }
}
