using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scrolling list of friends in the social window: a line (a SelectableButton made from the
/// item prefab) for each contact or inbox message, held as ScrollItems like the map's
/// ScrollController holds its maps. maxElementOnScreen lines show at a time; a drag over the
/// list scrolls it by whole lines.
/// </summary>
public class ScrollControllerModificated : MonoBehaviour
{
    public int maxElementOnScreen = 4;
    public float distance = 10;

    [SerializeField]
    private Object itemPrefab;
    [SerializeField]
    private Vector3 scrollDirection = new Vector3(0, -1, 0);

    private readonly List<ScrollItem> items = new List<ScrollItem>();
    private int firstShown;
    private bool isInit = false;
    private bool mouseDown = false;
    private float pressY;

    public void Init()
    {
        scrollDirection.Normalize();
        isInit = true;
        ShowFrom(firstShown);
    }

    /// <summary>
    /// Fills the list for the window's purpose and returns how many lines it shows.
    /// </summary>
    public int UpdateContactList(PubnubWindowType windowType)
    {
        if (!isInit)
            Init();

        foreach (ScrollItem item in items)
        {
            item.UnloadResources();
        }
        items.Clear();

        if (windowType == PubnubWindowType.InboxWindow)
        {
            foreach (Message message in ContactManager.InboxMessages())
            {
                AddLine(new Contact { ID = message.senderBBUuid }, message);
            }
        }
        else
        {
            foreach (Contact contact in Window.pubNubWindow.contactManager.GetCurrentSelectableContacts(windowType))
            {
                AddLine(contact, null);
            }
        }

        ShowFrom(0);
        return items.Count;
    }

    private void AddLine(Contact contact, Message message)
    {
        var line = (Instantiate(itemPrefab) as GameObject).GetComponent<SelectableButton>();
        line.name = itemPrefab.name;
        line.contact = contact;
        line.associatedMessage = message;
        line.Selected = contact.selected;

        var item = new ScrollItem(items.Count, line.transform);
        item.SetParent(transform);
        items.Add(item);
    }

    /// <summary>
    /// Shows the lines from the given one down, as many as fit; the first line shown is kept
    /// within the list.
    /// </summary>
    private void ShowFrom(int first)
    {
        firstShown = Mathf.Clamp(first, 0, System.Math.Max(0, items.Count - maxElementOnScreen));
        foreach (ScrollItem item in items)
        {
            int place = item.Index - firstShown;
            item.ItemTransform.gameObject.SetActive(place >= 0 && place < maxElementOnScreen);
            item.SetLocalPosition(scrollDirection * distance * place);
            item.UpdateView();
        }
    }

    public List<SelectableButton> GetContacts()
    {
        var lines = new List<SelectableButton>();
        foreach (ScrollItem item in items)
        {
            lines.Add(item.ItemTransform.GetComponent<SelectableButton>());
        }
        return lines;
    }

    public void SelectAll()
    {
        foreach (SelectableButton line in GetContacts())
        {
            line.SetSelected(true);
        }
    }

    public void DeselectAll()
    {
        foreach (SelectableButton line in GetContacts())
        {
            line.SetSelected(false);
        }
    }

    /// <summary>
    /// A press on a line and a release a line or more above or below it scrolls the list that
    /// many lines; a drag upwards brings the lines below into view.
    /// </summary>
    void Update()
    {
        if (!Window.pubNubWindow.WindowActive || items.Count <= maxElementOnScreen)
            return;

        Vector3 mPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        if (Input.GetMouseButtonDown(0))
        {
            RaycastHit2D hit = Physics2D.Raycast(mPos, -Vector3.forward, 100);
            mouseDown = hit.collider != null && hit.collider.transform.parent == transform;
            pressY = mPos.y;
        }
        if (Input.GetMouseButtonUp(0) && mouseDown)
        {
            mouseDown = false;
            int lines = (int)System.Math.Round((mPos.y - pressY) / distance);
            if (lines != 0)
                ShowFrom(firstShown + lines);
        }
    }
}
