/*
 * Runs the persistent backdrop behind every window: on start it scales the header and footer to
 * the screen ratio, adjusts the layout for the Q mode, and sets up drifting clouds. It subscribes
 * to window-change and button-press events. Each window change resets the footer position, the
 * holder depth and the lives, coins and login buttons to defaults, then applies per-window
 * overrides chosen by the new window's name. It also hosts the lives labels handed to
 * LivesCounter, the coin counter, the inbox envelope, and a footer that glides to a target
 * position through a restartable coroutine.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Registered as the shared Window.backgroundWindow and passed to LivesCounter.Init as the holder
/// of the lives labels and timers.
/// </summary>
public class Background : Window, ILivesLabelHolder
{
    public Transform backgroundHolder;
    public GameObject skyBG;
    public GameObject groundBG;
    public GameObject menuButton;
    public GameObject livesButton;
    public GameObject envelopeButton;
    public GameObject logOutButton;
    public GameObject CoinsButton;
    /// <summary>
    /// Filled lazily by SetCoins; members that use it directly expect SetCoins to have run first.
    /// </summary>
    private Button _coinButton;
    public GameObject facebookButton;

    public Vector3 subMenuPosition;
    Vector3 footerStartPos;
    /// <summary>
    /// Footer target used while the in-game and booster wheel windows are shown; Start sets it to
    /// (40, -55, 0), or to (30, -40, 0) in Q mode.
    /// </summary>
    public Vector3 footerInGamePos { get; private set; }
    public SpriteRenderer footerSprite;
    public bool CoinsButtonActive
    {
        get { return _coinsButtonActive; }
        set
        {
            _coinsButtonActive = value;
            CoinsButton.SetActive(value);
        }
    }
    Vector3 footerPos;
    /// <summary>
    /// Setting this stops any footer move in progress and starts a new one toward the value. The
    /// string form of StartCoroutine is needed so that StopCoroutine("MoveFooter") can find and
    /// cancel it.
    /// </summary>
    public Vector3 FooterPos
    {
        get { return footerPos; }
        set
        {
            footerPos = value;
            StopCoroutine("MoveFooter");
            StartCoroutine("MoveFooter", value);
        }
    }

    bool _coinsButtonActive;
    bool livesButtonActive;

    public bool LivesButtonActive
    {
        get { return livesButtonActive; }
        set
        {
            livesButtonActive = value;
            livesButton.SetActive(value);
        }
    }
    /// <summary>
    /// The getter reports only whether the Facebook button is active, not the last value set.
    /// Setting true shows the login button when FacebookAPI.FriendsCollected is false and the
    /// log-out button when it is true. Setting false hides the login button; the log-out button
    /// still shows whenever friends are collected.
    /// </summary>
    public bool ShowLoginButton
    {
        get { return facebookButton.activeSelf; }
        set
        {
            if (value)
            {
                if (FacebookAPI.FriendsCollected)
                {
                    DebugConsole.Log("fb is connected. facebookButton hide");
                    facebookButton.SetActive(false);
                    logOutButton.SetActive(true);
                }
                else
                {
                    DebugConsole.Log("fb is not connected. facebookButton shown");
                    facebookButton.SetActive(true);
                    logOutButton.SetActive(false);
                }
            }
            else
            {
                if (FacebookAPI.FriendsCollected)
                {
                    facebookButton.SetActive(false);
                    logOutButton.SetActive(true);
                }
                else
                {
                    facebookButton.SetActive(false);
                    logOutButton.SetActive(false);
                }
            }
        }
    }
    public TextMesh[] livesCountLabels;
    public TextMesh[] livesTimerLabels;
    public GameObject[] livesTimers;

    /// <summary>
    /// Scales the footer and header widths by RatioDefference for the detected ScreenRatio. None,
    /// R1x1 and Custom leave both untouched; any value outside the enum throws.
    /// </summary>
    void Awake()
    {
        Window.backgroundWindow = this;
        // Both children are looked up by exact name under backgroundHolder, so renaming them in
        // the scene breaks this method.
        Transform foot = backgroundHolder.FindChild("BackgroundFooter");
        Transform head = backgroundHolder.FindChild("BackgroundHeader1");
        switch (ScreenRatio)
        {
            case ScreenRatio.None:
            {
                break;
            }
            case ScreenRatio.R16x10:
            {
                foot.localScale = new Vector3(1.2f * RatioDefference, 1.2f, 1f);
                head.localScale = new Vector3(head.localScale.x * RatioDefference, head.localScale.y, 1);
                break;
            }
            case ScreenRatio.R16x9:
            {
                foot.localScale = new Vector3(foot.localScale.x * RatioDefference, foot.localScale.y, 1);
                head.localScale = new Vector3(head.localScale.x * RatioDefference, head.localScale.y, 1);
                break;
            }
            case ScreenRatio.R5x3:
            {
                foot.localScale = new Vector3(foot.localScale.x * RatioDefference, foot.localScale.y, 1);
                head.localScale = new Vector3(head.localScale.x * RatioDefference, head.localScale.y, 1);
                break;
            }
            case ScreenRatio.R4x3:
            {
                foot.localScale = new Vector3(1.34f * RatioDefference, 1.34f, 1);
                head.localScale = new Vector3(102f * RatioDefference, 1.25f, 1);
                break;
            }
            case ScreenRatio.R1x1:
            {
                break;
            }
            case ScreenRatio.R3x2:
            {
                foot.localScale = new Vector3(1.19f * RatioDefference, 1.19f, 1);
                head.localScale = new Vector3(102f * RatioDefference, 1.25f, 1);
                break;
            }
            case ScreenRatio.Custom:
            {
                break;
            }
            default:
            {
                throw new ArgumentOutOfRangeException();
            }
        }
    }

    // Use this for initialization
    void Start()
    {
        LivesCounter.Init(this);
        LivesCounter.GiveLives();
        footerInGamePos = new Vector3(40, -55, 0);
        // Q mode moves and rescales the envelope, menu, lives and coin buttons, the footer and the
        // whole holder. It must run before footerStartPos is captured so the Q footer position
        // becomes the resting one.
        if (MyGuiScript != null && MyGuiScript.switchToQ)
        {
            envelopeButton.transform.localPosition = new Vector3(90f, 82f, -8);
            footerInGamePos = new Vector3(30, -40, 0);
            backgroundHolder.localScale = new Vector3(1.25f, 1.25f, 1);
            menuButton.transform.localPosition = new Vector3(-9.5f, -5.2f, -6);
            menuButton.transform.localScale = new Vector3(1.2f, 1.2f, 1);
            livesButton.transform.localPosition = new Vector3(-11f, 96f, livesButton.transform.localPosition.z);
            _coinButton.transform.localPosition = new Vector3(97f, 93f, _coinButton.transform.localPosition.z);
            footerSprite.transform.localPosition = new Vector3(30, 0, 0);
        }
        footerStartPos = footerSprite.transform.localPosition;
        // Assigning through the property starts MoveFooter; the footer already sits at the target,
        // so the coroutine ends on its first check.
        FooterPos = footerStartPos;
        LivesButtonActive = false;
        CoinsButtonActive = false;
        ShowLoginButton = false;
        Events.instance.AddListener<ChangeWindowState>(OnWindowChange);
        Events.instance.AddListener<ButtonPress>(OnButtonPressed);

        // Moving clouds
        foreach (SpriteRenderer sr in cloudsRenderers)
        {
            SetCloud(sr);

            // Scatters the clouds across the full -83..83 band at startup so the sky is not empty
            // while they drift in from the right.
            Vector3 cloudPos = new Vector3(UnityEngine.Random.Range(-83f, 83f), sr.transform.localPosition.y,
                sr.transform.localPosition.z);
            sr.transform.localPosition = cloudPos;
        }
        StartCoroutine(MoveClouds());
    }

    /// <summary>
    /// Re-rolls one cloud and places it at the right edge, x = 83. The int Random.Range(0, 2)
    /// yields 0 or 1, so only the first two cloudsSprites entries are used. Scale is 0.5–1.7 with a
    /// ±0.05 jitter per axis, so clouds are slightly non-uniform.
    /// </summary>
    private void SetCloud(SpriteRenderer cloud)
    {
        int spriteId = UnityEngine.Random.Range(0, 2);
        cloud.sprite = cloudsSprites[spriteId];

        float scale = UnityEngine.Random.Range(0.5f, 1.7f);
        Vector3 cloudScale = new Vector3(scale + UnityEngine.Random.Range(-0.05f, 0.05f), scale + UnityEngine.Random.Range(-0.05f, 0.05f), 1);
        cloud.transform.localScale = cloudScale;

        float posY = UnityEngine.Random.Range(0f, 135f);
        // Depth grows with height: y = 0 gives z = -0.1, and y = 135 gives z = -(0.1 + 0.8) =
        // -0.9.
        float posZ = 0.1f + posY*0.005926f;
        Vector3 cloudPos = new Vector3(83, posY, -posZ);
        cloud.transform.localPosition = cloudPos;
        Vector3 cloudRotation = new Vector3(UnityEngine.Random.Range(0, 1)*180, UnityEngine.Random.Range(0, 1)*180, 1);
        cloud.transform.localRotation = Quaternion.Euler(cloudRotation);
    }

    /// <summary>
    /// Moves each cloud left by its own height × deltaTime × speedCoef every frame, so higher
    /// clouds drift faster. For example, at y = 100, speedCoef 0.1 and 0.02 s frames, a cloud moves
    /// 0.2 units per frame. A cloud that passes x = -83 is re-rolled at the right edge. Once
    /// movingClouds turns false the loop ends, and nothing here starts it again.
    /// </summary>
    private IEnumerator MoveClouds()
    {
        while (movingClouds)
        {
            foreach (SpriteRenderer cloud in cloudsRenderers)
            {
                Vector3 newPos = new Vector3(
                    cloud.transform.localPosition.x - cloud.transform.localPosition.y*Time.deltaTime*speedCoef,
                    cloud.transform.localPosition.y, 
                    cloud.transform.localPosition.z);
                cloud.transform.localPosition = newPos;

                if (cloud.transform.localPosition.x < -83)
                    SetCloud(cloud);
            }
            yield return null;
        }
    }

    /// <summary>
    /// Applies defaults first so that each case only states what differs for its window; windows
    /// not listed keep the defaults.
    /// </summary>
    private void OnWindowChange(ChangeWindowState e)
    {
        backgroundHolder.localPosition = new Vector3(0f, 0f, 0f);
        FooterPos = footerStartPos;
        LivesButtonActive = false;
        CoinsButtonActive = false;
        ShowLoginButton = false;
        if(!menuButton.activeSelf)
            menuButton.SetActive(true);
        switch (e.newWindow.name)
        {
            case "In Game Window":
                // Moves the holder to z = 10 during play; the subback_btn handler restores this
                // same depth when the active window is the game.
                backgroundHolder.localPosition = new Vector3(0f, 0f, 10);
                FooterPos = footerInGamePos;
                break;
            case "Booster Wheel Window":
                FooterPos = footerInGamePos;
                break;
            case "Pub Nub Window":
                if (menuButton.activeSelf)
                    menuButton.SetActive(false);
                break;
            case "Sub Menu Window":
                backgroundHolder.localPosition = new Vector3(0f, 0f, -15f);
                transform.position = subMenuPosition;
                LivesButtonActive = false;
                CoinsButtonActive = false;
                ShowLoginButton = false;
                if (menuButton.activeSelf)
                    menuButton.SetActive(false);
                break;
            case "Level Map Window":
            case "Level Select Window":
                LivesButtonActive = true;
                CoinsButtonActive = true;
                ShowLoginButton = true;
                menuButton.SetActive(true);
                break;
            case "Buy Lives Window":
            case "Unlock New Levels Window":
            case "Buy Boosters Window":
                CoinsButtonActive = true;
                break;
            case "Pre Play Window":
                LivesButtonActive = true;
                CoinsButtonActive = true;
                break;
            case "Notifications Window":
                menuButton.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// Defers the envelope refresh to a coroutine so the check happens at the end of the frame,
    /// after the rest of this frame's handlers have run.
    /// </summary>
    public void UpdateEnvelopeButton()
    {
        StartCoroutine(UpdateEnvelopeCoroutine());
    }

    private IEnumerator UpdateEnvelopeCoroutine()
    {
        yield return new WaitForEndOfFrame();
        // The envelope shows the inbox count only on the level map and pre-play windows. When one
        // of those is active but the inbox is empty, the button is left in whatever state it
        // already had.
        if (levelMapWindow.WindowActive || prePlayWindow.WindowActive)
        {
            int inboxCount = ContactManager.InboxMessagesCount();
            if (inboxCount > 0)
            {
                envelopeButton.SetActive(true);
                Button envelopeScript = envelopeButton.GetComponent<Button>();
                envelopeScript.buttonText = inboxCount.ToString();
                envelopeScript.Reset();
            }
        }
        else
            envelopeButton.SetActive(false);
    }

    private void OnButtonPressed(ButtonPress e)
    {
        switch (e.buttonName)
        {
            // Ignored while the sub menu's help panel is open. Otherwise the holder depth is
            // restored for the active window, matching the values OnWindowChange uses.
            case "subback_btn":
                if(!subMenuWindow.helpWinHolder.activeSelf)
                {
                    backgroundHolder.localPosition = activeWindow.name == "In Game Window"
                        ? new Vector3(0, 0, 10)
                        : new Vector3(0, 0, 0);
                    if (!menuButton.activeSelf)
                        menuButton.SetActive(true);
                }
                break;
            case "menu_btn":
                // Pushes the holder to z = -20 while the menu is open and hides the menu button
                // until subback_btn restores it.
                backgroundHolder.localPosition = new Vector3(0, 0, -20f);
                if (menuButton.activeSelf)
                    menuButton.SetActive(false);
                break;
            case "endOfGameBuyMenu_btn":
                _coinButton.gameObject.SetActive(true);
                break;
            case "eOGBMCancel_btn":
                _coinButton.gameObject.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// Steps the footer toward the target through MoveWindow once per frame and stops only when the
    /// positions compare equal. The FooterPos setter cancels it before starting another.
    /// </summary>
    IEnumerator MoveFooter(Vector3 position)
    {
        while (footerSprite.transform.localPosition != position)
        {
            yield return null;
            footerSprite.transform.localPosition = MoveWindow(footerSprite.transform.localPosition, position);
        }
    }

    public void ShowTimer(bool show)
    {
        foreach (GameObject timer in livesTimers)
        {
            if (timer != null)
                timer.SetActive(show);
        }
    }

    /// <summary>
    /// Every non-null label shows "MAX" once lives reach LivesCounter.maxLives. For example, with a
    /// max of 5, lives of 5 or more show "MAX" and 3 shows "3". The same count is forwarded to the
    /// buy-lives and notifications windows.
    /// </summary>
    public void UpdateLivesCounter(int lives)
    {
        foreach (TextMesh label in livesCountLabels)
        {
            if (label != null)
                label.text = lives >= LivesCounter.maxLives ? "MAX" : lives.ToString();
        }

        buyLivesWindow.UpdateLivesCounter(lives);
        NotificationsWindow.UpdateLivesCounter(lives);
    }

    public void UpdateTimer(TimeSpan timeLeft)
    {
        foreach (TextMesh label in livesTimerLabels)
        {
            if (label != null)
                label.text = EventTimer.GetShortFormattedTime(timeLeft);
        }
    }

    /// <summary>
    /// Hides the login button by turning off its renderer and collider while its GameObject stays
    /// active, and makes the log-out button visible and clickable.
    /// </summary>
    public void ShowLoginButtonOnLevelMapWindow(bool show)
    {
        facebookButton.renderer.enabled = false;
        facebookButton.collider2D.enabled = false;
        logOutButton.renderer.enabled = true;
        logOutButton.collider2D.enabled = true;
    }

    /// <summary>
    /// Caches the coin button's Button component on first use, then writes the amount as its label
    /// and calls Reset.
    /// </summary>
    public void SetCoins(int amount)
    {
        if (_coinButton == null)
        {
            _coinButton = CoinsButton.GetComponent<Button>();
        }
        _coinButton.buttonText = amount.ToString();
        _coinButton.Reset();
    }

    public void HideCoinsButton()
    {
        _coinButton.gameObject.SetActive(false);
    }

    // Moving clouds
    public SpriteRenderer[] cloudsRenderers;
    /// <summary>
    /// SetCloud picks only index 0 or 1, so this array needs at least two sprites.
    /// </summary>
    public Sprite[] cloudsSprites;
    public GameObject cloudsHolder;
    public bool movingClouds = true;
    /// <summary>
    /// Multiplies cloud height to get horizontal speed in MoveClouds.
    /// </summary>
    public float speedCoef = 0.1f;
}
