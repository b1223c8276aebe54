/*
 * Implements a drag-scrolled panel of level map items. Init instantiates maxElementOnScreen copies
 * of itemPrefab, wraps each in a ScrollItem and parents them under this transform, distance apart
 * along scrollDirection. While the level map window is active, Update starts a drag only when the
 * press ray hits layer 8 and follows the pointer's y movement. On release it turns the last
 * movement into a clamped velocity that decays by g each frame, and MoveTo keeps the panel inside
 * the limits. Assigning CurrentIndex, directly or through SetAtIndex and MapShift, starts
 * UpdateMaps, which refreshes the items and recomputes the limits and position. Init must run
 * first, since it creates items, layerMask and myGuiScript.
 */
using UnityEngine;
using System.Collections;

[AddComponentMenu("GUI/ScrollPanel")]
public class ScrollController : MonoBehaviour {
	/// <summary>
	/// Assigned in Awake, so the most recently awakened controller is the one reachable here.
	/// </summary>
	public static ScrollController instance;
    public int maxElementOnScreen = 5;
    private Vector3 startScrollPosition = Vector3.zero;
    private Vector3 scrollPosition = Vector3.zero;
    private Vector3 lastPosition = Vector3.zero;
    private Vector3 deltaPosition = Vector3.zero;
    public float distance = 100;

    [SerializeField]
    private float topLimit = 5;
    [SerializeField]
    private bool align = true;
    [SerializeField]
    private bool canScroll = true;

    [SerializeField]
    private Object itemPrefab;
    [SerializeField]
    private int startIndex;
    [SerializeField]
    private bool reverse;

    [SerializeField]
    private Vector3 scrollDirection;

    GUIScript myGuiScript;

    ScrollItem[] items;
    float currentPassage;

    [SerializeField]
    private int shiftLimit;

    public float g = 0.025F;

    private bool isInit = false;

    /// <summary>
    /// Fixed at 4, so CurrentIndex is clamped to 0..3 and Init sets bottomlimit to -3 * distance.
    /// </summary>
    public int ElementCount
    {
        get
        {
            return 4;
        }
    }

    public float TopLimit
    {
        get { return topLimit; }
        set { topLimit = value; }
    }

    private int currentIndex;
    
    private int packNumber;

    public int CurrentIndex
    {
        get
        {
            return currentIndex;
        }
        // Out-of-range values are clamped: 7 becomes 3 and -2 becomes 0. Every assignment then
        // restarts UpdateMaps, which walks items, so Init must already have run.
        set
        {
            if (value < 0)
            {
                currentIndex = 0;
            }
            else if (value >= ElementCount)
            {
                currentIndex = ElementCount - 1;
            }
            else
            {
                currentIndex = value;
            }
            StartCoroutine(UpdateMaps());
        }
    }

    public int PackNumber
    {
        get { return packNumber; }
    }

    public float maxVelocity = 10F;

    [SerializeField]
    private float velocity;
    [SerializeField]
    private float bottomlimit;

    [SerializeField]
    int index;

    LayerMask layerMask;
    bool mouseDown = false;
    private float percentComplete;
    private float shiftAmount;
    private int fullIndex;

    /// <summary>
    /// UpdateMaps reads fullIndex and shiftAmount when it places the panel, so both are stored
    /// before the CurrentIndex assignment starts it.
    /// </summary>
    public void SetAtIndex(int index, int fullLevelsIndex,float percent)
    {
        fullIndex =fullLevelsIndex;
        shiftAmount = percent;
        CurrentIndex = index;
    }

	void Awake()
	{
		instance=this;
	}

    public void Init()
    {
        startScrollPosition = transform.localPosition;
        scrollDirection.Normalize();

        items = new ScrollItem[maxElementOnScreen];

        for (int i = 0; i < maxElementOnScreen; i++)
        {
            // Item i starts at index startIndex + i, and the prefab instance must be a GameObject
            // carrying LevelMapView and an IViewUpdate component.
            items[i] = new ScrollItem(startIndex + i, (Instantiate(itemPrefab) as GameObject).transform);
            LevelMapView pV = items[i].ItemTransform.GetComponent<LevelMapView>();
            pV.myMainScrollController = this;
            pV.positionInPack = i;
            items[i].SetParent(transform);
            // For example, with a direction of (0,-1,0), distance 100 and CurrentIndex 0, item 2
            // is placed at y -200.
            items[i].SetLocalPosition(scrollDirection.normalized * distance * (i + CurrentIndex));
            items[i].UpdateView();
        }

        // Only colliders on layer 8 can start a drag.
        layerMask = 1 << 8;
        // The starting lower bound; UpdateMaps replaces both limits each time it runs.
        bottomlimit= -distance * (ElementCount-1);
        isInit = true;

        myGuiScript = GUIScript.GetRef();
    }

    void Update()
    {
        // The whole block is skipped while the window is hidden, so any remaining velocity is held
        // rather than decayed.
        if (Window.levelMapWindow.WindowActive)
        {
            if (Input.GetMouseButtonDown(0))
            {
                Vector3 mPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                RaycastHit2D hit = Physics2D.Raycast(mPos, -Vector3.forward, 100, layerMask);
                // A press that misses layer 8 ends this frame's Update early, and no drag starts.
                if (hit.collider == null) return;
                lastPosition = mPos;
                mouseDown = true;

            }


            if (Input.GetMouseButtonUp(0))
            {
                if (mouseDown)
                {
                    Vector3 mPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                    // Vector3.zero in lastPosition means there is no previous sample yet.
                    if (lastPosition != Vector3.zero)
                    {
                        deltaPosition = mPos - lastPosition;
                        lastPosition = Vector3.zero;

                        // The fling speed is the y distance covered in the last frame divided by
                        // frame time. For example, 0.3 units in 0.02 s gives 15, which clamps to
                        // maxVelocity 10.
                        velocity = Mathf.Clamp(deltaPosition.y / Time.deltaTime, -maxVelocity, maxVelocity);
                    }
                    mouseDown = false;
                }
            }

            if (Input.GetMouseButton(0) && mouseDown)
            {
                Vector3 mPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                if (lastPosition != Vector3.zero)
                {
                    deltaPosition = mPos - lastPosition;
                    lastPosition = mPos;

                    // Only the y component of the drag is applied; x movement of the pointer is
                    // discarded.
                    MoveTo(new Vector3(0, deltaPosition.y, 0));
                }
                else
                {
                    lastPosition = mPos;
                }
               
            }
            else
            {
                if (velocity != 0)
                {

                    // Speeds of 0.1 or less snap to zero so the fling ends instead of creeping.
                    if (Mathf.Abs(velocity) > 0.1)
                    {
                        if (MoveTo(new Vector3(0, velocity * Time.deltaTime, 0)))
                        {
                            // Each frame the magnitude drops by g: 10 becomes 9.975 with the
                            // default 0.025.
                            velocity = Mathf.MoveTowards(velocity, 0, g);
                        }
                        else
                        {
                            velocity = 0;
                        }
                    }
                    else
                    {
                        velocity = 0;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Moves only when the new y lies strictly between topLimit (the lower value) and bottomlimit
    /// (the higher value); otherwise the panel stays put. Both branches return true, so a fling at
    /// a limit is ended by the velocity reset made here.
    /// </summary>
    bool MoveTo(Vector3 deltaMove)
    {
        if (transform.localPosition.y + deltaMove.y < bottomlimit && transform.localPosition.y + deltaMove.y > topLimit)
        {
            transform.localPosition += deltaMove;
            return true;
        }
        else
        {
            velocity = 0;
            return true;
        } 
    }

    public void ClearMaps()
    {
        foreach (ScrollItem item in items)
        {
            item.UnloadResources();
        }

       // Sets the window's mapIndex to -1 after every item has unloaded its resources.
       Window.levelMapWindow.mapIndex=-1;
    }

    IEnumerator UpdateMaps()
    {
        // The panel is moved to x 400 while the items refresh one per frame; the final placement
        // below puts it back at x 40.
        transform.localPosition = new Vector3(400, 0, 0);
        foreach (ScrollItem item in items)
        {
            // Every item receives the same index, CurrentIndex.
            item.Index = CurrentIndex;
            item.UpdateView();
            yield return null;
        }
        if (myGuiScript.switchToQ)
        {
            // Example with switchToQ, distance 100, CurrentIndex 1, maxElementOnScreen 5 and 4
            // elements: bottomlimit is 85 - 100 = -15. Because 1 + 5 > 4, the else branch gives
            // topLimit 5 - 3 * 100 = -295. That else expression always reduces to ElementCount -
            // 1.
            bottomlimit = 85 - (CurrentIndex) * distance;
            if (CurrentIndex + maxElementOnScreen <= ElementCount)
            {
                topLimit = 5 - (CurrentIndex + maxElementOnScreen - 1) * distance;
            }
            else
            {
                topLimit = 5 - (CurrentIndex + (ElementCount - CurrentIndex) - 1) * distance;
            }
        }
        else
        {
            // Same rule with offsets 60 and 30 when switchToQ is off.
            bottomlimit = 60 - (CurrentIndex) * distance;
            if (CurrentIndex + maxElementOnScreen <= ElementCount)
            {
                topLimit = 30 - (CurrentIndex + maxElementOnScreen - 1) * distance;
            }
            else
            {
                topLimit = 30 - (CurrentIndex + (ElementCount - CurrentIndex) - 1) * distance;
            }
        }
        // The target y is -fullIndex * distance - shiftAmount, clamped into the limits. For
        // example, fullIndex 2, shift 20 and distance 100 give -220, which lies inside -295..-15
        // and is kept.
        Vector3 newPos = new Vector3(40, -fullIndex * distance - shiftAmount, transform.localPosition.z);
        if (newPos.y < topLimit)
        {
            newPos.y = topLimit;
        }
        else if (newPos.y > bottomlimit)
        {
            newPos.y = bottomlimit;
        }
        transform.localPosition=newPos;
    }

    /// <summary>
    /// A negative i moves back a page of maxElementOnScreen and any other value moves forward, with
    /// offsets that depend on switchToQ. From currentIndex 0 going forward with 5 per page,
    /// SetAtIndex(5, 4, ...) clamps the index to 3 and keeps fullIndex 4. Going back, the fullIndex
    /// argument reduces to currentIndex - 1.
    /// </summary>
    public void MapShift(int i)
    {
        if (i < 0)
        {
            if (myGuiScript.switchToQ)
            {
                SetAtIndex(currentIndex - maxElementOnScreen, currentIndex - maxElementOnScreen + maxElementOnScreen - 1, -5);
            }
            else
            {
                SetAtIndex(currentIndex - maxElementOnScreen, currentIndex - maxElementOnScreen + maxElementOnScreen - 1, -30);
            }
        }
        else
        {
            if (myGuiScript.switchToQ)
            {
                SetAtIndex(currentIndex + maxElementOnScreen, currentIndex + maxElementOnScreen - 1, 20);
            }
            else
            {
                SetAtIndex(currentIndex + maxElementOnScreen, currentIndex + maxElementOnScreen - 1, 90);
            }
        }
    }

    public void	UpdateLevels()
    {
        // Re-runs the refresh and placement without changing the index.
        StartCoroutine(UpdateMaps());
    }

    public void StopScroll() {
        // Ends a fling only; a drag that is in progress still moves the panel while the button is
        // held.
        velocity = 0;
        
    }
}

/// <summary>
/// Pairs a logical index with one instantiated item transform and the IViewUpdate component on it,
/// which is looked up once at construction; view is null when the transform has no such component.
/// </summary>
public class ScrollItem
{
    public ScrollItem(int index, Transform transform)
    {
        Index = index;
        ItemTransform = transform;
        view = ItemTransform.GetComponent(typeof(IViewUpdate)) as IViewUpdate;
    }

    public int Index { get; set; }

    public Transform ItemTransform { get; set; }

    private IViewUpdate view;

    public void SetLocalPosition(Vector3 position)
    {
        ItemTransform.localPosition = position;
    }

    public void SetParent(Transform parent)
    {
        ItemTransform.parent = parent;
    }

    public void UpdateView()
    {
        view.UpdateView(Index);
    }

    public void UnloadResources()
    { 
        view.UnloadResources();
    }
}
