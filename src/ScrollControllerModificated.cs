using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scrolling list of friends in the social window.
/// </summary>
public class ScrollControllerModificated : MonoBehaviour
{
    public int maxElementOnScreen = 4;

    public void Init()
    {
        // TODO(#11)
    }

    /// <summary>
    /// Fills the list for the window's purpose and returns how many lines it shows.
    /// </summary>
    public int UpdateContactList(PubnubWindowType windowType)
    {
        // TODO(#11)
        return 0;
    }

    public List<SelectableButton> GetContacts()
    {
        // TODO(#11)
        return new List<SelectableButton>();
    }

    public void SelectAll()
    {
        // TODO(#11)
    }

    public void DeselectAll()
    {
        // TODO(#11)
    }
}
