/*
 * Drives the scrolling level map window. Awake fetches the ScrollController on levelMap and keeps
 * it off. Start initialises the scroller, registers the window and its listeners, and seeds
 * GameControllerScript.currentLevel from the last open location. OnWindowChange later reads that
 * level to pick a scroll page, enables scrolling and slides the window in, or reverses all of that
 * when another window is chosen. needToUnload links the select-level and play buttons so map
 * content is cleared once per visit.
 */
using UnityEngine;

public class LevelMapWindow : Window
{
    /// <summary>
    /// -1 means no page has been picked yet. OnWindowChange scrolls to the current level's page
    /// only while it is -1, and CalcIndex then sets it, so later shows keep the scroller where it
    /// was.
    /// </summary>
    public int mapIndex = -1;

    /// <summary>
    /// Lets the inbox popup open on the first show only.
    /// </summary>
    private bool firstCall = true;

    public GameObject levelMap;

    private bool needToUnload;

    private ScrollController scroll;

    [SerializeField]
    private GameObject _promoWindow;

    [SerializeField]
    private SpriteRenderer _promoImageRenderer;

    [SerializeField]
    private SpriteRenderer _holder;

    [SerializeField]
    private GameObject btnWheel;

    public SpriteRenderer PromoImageRenderer
    {
        get
        {
            return this._promoImageRenderer;
        }
    }

    public GameObject PromoWindow
    {
        get
        {
            return this._promoWindow;
        }
    }

    private void Awake()
    {
        scroll = levelMap.GetComponent<ScrollController>();
        // A square screen gets its own offsets for the map and the wheel button; other aspect
        // ratios keep the scene layout.
        if (Screen.width == Screen.height)
        {
            levelMap.transform.localPosition = new Vector3(40f, 70f, levelMap.transform.localPosition.z);
            btnWheel.transform.localPosition = new Vector3(-51f, 93f, btnWheel.transform.localPosition.z);
        }
        // Scrolling stays off until the window is shown, then OnWindowChange switches it on and
        // off with the window.
        scroll.enabled = false;
    }

    private void Start()
    {
        scroll.Init();
        Window.levelMapWindow = this;
        Events.instance.AddListener<ButtonPress>(OnButtonPressed);
        Events.instance.AddListener<ChangeWindowState>(OnWindowChange);
        // Parks the window at world x 300 and records the resulting local position as offPosition.
        transform.position = new Vector3(300f, 0f, 0f);
        offPosition = transform.localPosition;
        int start_location = LevelsController.Instance.LastOpenLocation();
        // Keeps the location within the scroller's elements, e.g. location 9 with 8 elements
        // becomes 7.
        if (start_location >= scroll.ElementCount)
        {
            start_location = scroll.ElementCount - 1;
        }
        int start_level = LevelsController.Instance.LastOpenLevelInLocation(start_location);
        // OnWindowChange reads this with one subtracted to look up the level's location and scroll
        // shift.
        GameControllerScript.currentLevel = start_level;
    }

    private void OnShow()
    {
        UpdateWheelBtn();
        // Each time the map shows, a sister game's promo may come up over it.
        BannersManager.Instance.ShowBanner(PromoImageRenderer, PromoWindow);
    }

    public void UpdateWheelBtn()
    {
        btnWheel.SetActive(BoosterWheel.IsAvailable);
    }

    private void OnButtonPressed(ButtonPress e)
    {
        switch (e.buttonName)
        {
            case "selectlevel_btn":
                {
                    IAmActive();
                    needToUnload = true;
                    break;
                }
            case "play_btn":
                {
                    // Maps are cleared only when a life is left and the map was entered through
                    // select-level; resetting the flag makes it happen once per entry.
                    if (LivesCounter.CurrLives > 0 && needToUnload)
                    {
                        scroll.ClearMaps();
                        needToUnload = false;
                    }
                    break;
                }
            case "trygame_btn":
                {
                    ClosePromoWindow();
                    BannersManager.Instance.TryGame();
                    break;
                }
            case "closepromo_btn":
                {
                    ClosePromoWindow();
                    BannersManager.Instance.ClosePromo(true);
                    break;
                }
        }
    }

    private void OnWindowChange(ChangeWindowState e)
    {
        // The envelope button refreshes on every window change, whichever window is shown.
        Window.backgroundWindow.UpdateEnvelopeButton();
        if (e.newWindow == base.gameObject)
        {
            OnShow();
            Debug.Log("!!! TRY facebook login !!!");
            if (FacebookAPI.WasConnectedOnce)
            {
                FacebookAPI.Login();
            }
            // firstCall is cleared after the first show whether or not the inbox opened.
            if (firstCall && ContactManager.InboxMessagesCount() > 0)
            {
                Window.pubNubWindow.OpenPubNubWindow(PubnubWindowType.InboxWindow, this, true);
            }
            firstCall = false;
            PubnubAdapter.RecieveMessages();
            float pos = LevelsController.Instance.PositionShiftByLevel(GameControllerScript.currentLevel - 1);
            int location = LevelsController.Instance.GetLevel(GameControllerScript.currentLevel - 1).Location;
            if (mapIndex == -1)
            {
                scroll.SetAtIndex(CalcIndex(location), location, pos);
            }
            scroll.enabled = true;
            // windowActive stops a repeat show from restarting the slide, and the opposite
            // coroutine is stopped first so the two slides never run together.
            if (!windowActive)
            {
                StopCoroutine("MoveOut");
                StartCoroutine("MoveIn", transform);
                windowActive = true;
            }
            MyGameControllerScript.ClearLevelSettings();
            GameControllerScript.gameState = GameControllerScript.GameStateEnum.LevelSelect;
        }
        else
        {
            scroll.enabled = false;
            if (windowActive)
            {
                StopCoroutine("MoveIn");
                StartCoroutine("MoveOut", transform);
                windowActive = false;
            }
        }
        return;
    }

    /// <summary>
    /// Rounds a location down to the first element of its screen page and stores it in mapIndex.
    /// With maxElementOnScreen 4, location 6 gives 6 / 4 = 1, so mapIndex is 4.
    /// </summary>
    private int CalcIndex(int lastOpened)
    {
        if (lastOpened == 0)
        {
            mapIndex = 0;
            return 0;
        }
        int index = lastOpened / scroll.maxElementOnScreen;
        mapIndex = index * scroll.maxElementOnScreen;
        return mapIndex;
    }

    private void ShowPromo()
    {
        _promoWindow.SetActive(true);
        PromoIconController.I.EnablePromoIcon(false);
    }

    private void ClosePromoWindow()
    {
        _promoWindow.SetActive(false);
    }

    public void StopMap()
    {
        scroll.StopScroll();
    }
}
