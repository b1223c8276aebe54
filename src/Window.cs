/*
 * Serves as the base class for the game's windows and holds their shared static state. That state
 * includes a reference to each window, the active and previous window, level-set and quest data,
 * and the cached screen ratio. A window change is a ChangeWindowState event that every window
 * handles. Subclasses slide in and out with the MoveIn and MoveOut coroutines, which step through
 * MoveWindow each frame.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Window : MonoBehaviour
{
    public static bool timerStop = false;
    public static bool updateInGameBoostersNow = false;
    public static bool startGame = false;
    public static int BoosterToBuyIndex = 0;
    public static PubNubWindow pubNubWindow = null;

    private GameLevelManagerScript _myGameLevelManagerScript;
    private GameControllerScript _myControllerScript;
    private GUIScript _myGuiScript;
    private static ScreenRatio? _screenRatio;

    public GameLevelManagerScript MyGameLevelManager
    {
        // The singleton is fetched on first access and cached for later reads.
        get { return _myGameLevelManagerScript ?? (_myGameLevelManagerScript = GameLevelManagerScript.Instance); }
    }

    public GameControllerScript MyGameControllerScript
    {
        get { return _myControllerScript ?? (_myControllerScript = GameControllerScript.instance); }
    }

    
    public GUIScript MyGuiScript
    {
        get { return _myGuiScript ?? (_myGuiScript = GUIScript.Instance); }
    }

    public static ScreenRatio ScreenRatio
    {
        get
        {
            // The ratio is computed once and cached in the nullable field. RatioDefference is
            // filled only by that computation, so it reads 0 until ScreenRatio has been accessed.
            _screenRatio = _screenRatio ?? GetScreenRatio();
            return _screenRatio.Value;
        }
    }

    static ScreenRatio GetScreenRatio()
    {
        // This is width over height, compared against ratios of at most 1, so a 1080x1920 portrait
        // screen gives 0.5625.
        var width = Screen.width * 1f/Screen.height;
        var ratios = new Dictionary<ScreenRatio, float>
                     {
                         {ScreenRatio.R16x10, 0.625f/*10f/16*/},
                         {ScreenRatio.R16x9, 0.5625f/*9f/16*/},
                         {ScreenRatio.R1x1, 1f},
                         {ScreenRatio.R3x2, 0.6666667f/*2f/3*/},
                         {ScreenRatio.R4x3, 0.75f/*3f/4*/},
                         {ScreenRatio.R5x3, 0.6f/*3f/5*/}
                     };
        // Sorted ascending, the order is 16x9, 5x3, 16x10, 3x2, 4x3, 1x1.
        var set = ratios.OrderBy(t => t.Value).Select(t => new KeyValuePair<ScreenRatio, float>(t.Key, t.Value)).ToList();
        for (int i = 1; i < set.Count; i++)
        {
            if (width <= set[i].Value)
            {
                // The first ratio at or above the screen's value brackets it with the one before,
                // and the nearer of the two wins, with ties going to the larger. For example, 0.7
                // is nearer 3x2 than 4x3 and sets RatioDefference to about 1.05. Values below
                // 0.5625 get 16x9.
                var key = width - set[i - 1].Value < set[i].Value - width ? set[i - 1].Key : set[i].Key;
                RatioDefference = width / ratios[key];
                return key;
            }
        }
        // Screens wider than tall exceed every ratio and fall back to 1x1, with RatioDefference
        // equal to the raw ratio.
        var lastKey = set[set.Count - 1].Key;
        RatioDefference = width / ratios[lastKey];
        return lastKey; 
    }

    public static float RatioDefference
    {
        get;
        private set;
    }

    public bool WindowActive
    {
        get { return windowActive; }
    }

    public static int levelSet = 0;

    public static int questNum = 0;

    public static string[] unlockIDs = { "null", "null", "null" };

    public static IInAppPurchase myIAP;

    public static void SetIAPVersion(IInAppPurchase iap)
    {
        myIAP = iap;
    }

    public Vector3 MoveWindow(Vector3 from, Vector3 to)
    {
        // Lerp alone only approaches the target, so within 0.2 units the position snaps to it,
        // which lets the movement loops end. At 60 frames per second, each step covers about a
        // sixth of the remaining distance.
        if (Vector3.Distance(from, to) > 0.2f)
        {
            return Vector3.Lerp(from, to, Time.deltaTime * 10f);
        }
        return to;
    }

    internal Vector3 offPosition;
    public Vector3 onPosition;

    protected bool music;

    protected bool sounds;

    protected bool windowActive;

    public static GameObject activeWindow;

    public static GameObject lastActiveWindow;

    public static BuyBoostersWindow buyBoostersWindow;

    public static InGameWindow inGameWindow;

    public static UnlockNewLevelsWindow unlockNewLevelsWindow;

    public static LevelMapWindow levelMapWindow;

    public static PrePlayWindow prePlayWindow;

    public static BuyLivesWindow buyLivesWindow;

    public static NotificationsWindow NotificationsWindow;

    public static Background backgroundWindow;

    public static HomeWindow homeWindow;

    public static SubMenuWindow subMenuWindow;

    public static WinWindow winWindow;

    public static LooseWindow looseWindow;

    public static BoosterWheelWindow boosterWheelWindow;

    public static MessageWindow MessageWindow;

    public static ThankYouWindow ThankYouWindow;

    public static BuyCoinsWindow BuyCoinsWindow;

    internal void IAmActive()
    {
        // The previous window is remembered before the event is raised. LoadWindow changes the
        // active window without updating lastActiveWindow, and LoadMeSilently changes neither.
        if (activeWindow != null)
        {
            lastActiveWindow = activeWindow;
        }

        activeWindow = gameObject;

        Events.instance.Raise(new ChangeWindowState { newWindow = gameObject });
    }

    public static void LoadWindow(GameObject window)
    {
        activeWindow = window;
        Events.instance.Raise(new ChangeWindowState { newWindow = activeWindow });
    }

    internal void LoadMeSilently(GameObject newWindow = null)
    {
        Events.instance.Raise(new ChangeWindowState { newWindow = newWindow ?? gameObject });
    }

    internal IEnumerator Move(Transform element, Vector3 position)
    {
        while (element.localPosition != position)
        {
            element.localPosition = MoveWindow(element.localPosition, position);
            yield return null;
        }
    }

    protected internal IEnumerator MoveIn(Transform element)
    {
        // Entry always starts from x -110 at the current depth.
        element.localPosition = new Vector3(-110, 0, element.localPosition.z);
        while (element.localPosition != onPosition)
        {
            yield return null;
            element.localPosition = MoveWindow(element.localPosition, onPosition);
        }
    }

    protected internal IEnumerator MoveOut(Transform element)
    {
        while (element.localPosition != new Vector3(110, 0, element.localPosition.z))
        {
            yield return null;
            element.localPosition = MoveWindow(element.localPosition, new Vector3(110, 0, element.localPosition.z));
        }
        // After reaching x 110, the window jumps to its stored offPosition.
        element.localPosition = offPosition;
    }

    protected void InvokeWindow(GameObject window)
    {
        Events.instance.Raise(new ChangeWindowState { newWindow = window });
    }

    protected void InvokeWindow(Window window)
    {
        InvokeWindow(window.gameObject);
    }
}
