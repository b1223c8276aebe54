/*
 * Builds the pause menu, the booster wheel, the social panel and the message dialogs under the
 * given UI transform. Each builder makes its window with NewWindow, adds children, pictures,
 * labels and buttons under it, and wires them into the window's members, directly or through Set
 * with the member's name as a string. Objects meant to be copied, the wheel's point and the
 * contact line, are built under prefabs instead of the window. Most builders end with Fill.
 */
using UnityEngine;
using UnityEngine.StandIn;

public static partial class Scene
{
    /// <summary>The pause menu: its cover over the board, its buttons, the server id label, and the help pages with their buttons behind an inactive holder.</summary>
    static void SubMenu(Transform ui)
    {
        var window = NewWindow<SubMenuWindow>(ui, "Sub Menu Window");
        window.inGamePositionZ10 = OnScreen;
        window.subMenu = Child(window, "subMenu");
        Cover(window.subMenu.transform);
        // These six buttons get no caption, unlike the help page buttons below.
        foreach (string name in new[] { "subback_btn", "music_btn", "sound_btn", "help_btn", "appquit_btn", "selectlevel_btn" })
        {
            NewButton(window.subMenu.transform, name);
        }
        window.btnPrivacyPolicy = NewButton(window.subMenu.transform, "privacy").transform;
        window.helpWinHolder = Child(window.subMenu.transform, "helpWinHolder");
        // Program's Buttons lists only objects active in the hierarchy, so the help buttons and
        // pages cannot be clicked until the holder is switched on.
        window.helpWinHolder.SetActive(false);
        NewButton(window.helpWinHolder.transform, "closeHelp_btn");
        NewButton(window.helpWinHolder.transform, "nextHelpPage_btn", "Next");
        NewButton(window.helpWinHolder.transform, "prevHelpPage_btn", "Prev");
        // The four pages, helpWins0 to helpWins3, are pictures under the holder; HelpManager gets
        // this same array below.
        window.helpWins = new GameObject[4];
        for (int i = 0; i < window.helpWins.Length; i++)
        {
            window.helpWins[i] = Picture(window.helpWinHolder.transform, "helpWins" + i).gameObject;
        }
        // On the menu, not the holder: its Start, hiding every page, would run after help first opens.
        Add<HelpManager>(window.subMenu).HelpMenuItems = window.helpWins;
        Fill(window);
    }

    /// <summary>The booster wheel: a sector per booster (named after it), the dot prefab, the stop button, the prize panel.</summary>
    static void BoosterWheel(Transform ui)
    {
        var window = NewWindow<BoosterWheelWindow>(ui, "Booster Wheel Window");
        var wheel = Add<BoosterWheel>(Child(window, "boosterWheel"));
        // Eight sectors: the six boosters used during play plus the two start boosters. Each is a
        // child named by the booster's ClassName, carrying a BoosterInfo.
        foreach (string booster in new[] { Add5MovesBooster.ClassName, Add5SecondBooster.ClassName, DestroyCandyBooster.ClassName,
            FreeMoveCandyBooster.ClassName, StartWithChocolateCandyBooster.ClassName, StartWithStripedAndWrapedCandyBooster.ClassName,
            BombChillerBooster.ClassName, ChocolateBlockerBooster.ClassName })
        {
            var sector = Add<BoosterInfo>(Child(wheel, booster));
            // The icon sits wheel.radius above the sector's origin, with radius read from the
            // newly added BoosterWheel.
            Picture(sector, booster + " icon").transform.localPosition = new Vector3(0f, wheel.radius, 0f);
        }
        // The point is built under prefabs, not the wheel, and given a Rigidbody2D and a 17 by 2
        // box collider before it is handed to the wheel as pointPrefab.
        var point = Child(prefabs, "Wheel Point");
        Add<Rigidbody2D>(point);
        Add<BoxCollider2D>(point).size = new Vector2(17f, 2f);
        Set(wheel, "pointPrefab", point.transform);
        Set(wheel, "pointer", Picture(window, "pointer").transform);
        // The wheel and its window are linked both ways: the wheel holds the window as
        // wheelWindow, and the window holds the wheel as boosterWheel.
        Set(wheel, "wheelWindow", window);
        Set(window, "boosterWheel", wheel);
        var claim = Child(window, "claimPrizeWindow").transform;
        Set(window, "claimPrizeWindow", claim);
        Set(window, "winnedBoosteRenderer", Picture(claim, "winnedBoosteRenderer"));
        Set(window, "winnedBoosterText", Label(claim, "winnedBoosterText"));
        Set(window, "actionButton", NewUpgradedButton<UpgradedButton>(window, "action_btn", "StopAction"));
        // This one close button fills two members: backButton as a GameObject and btnClose as a
        // Transform.
        var close = NewButton(window, "close_boosterWheel_btn");
        Set(window, "backButton", close.gameObject);
        Set(window, "btnClose", close.transform);
        Fill(window);
    }

    /// <summary>The social panel: sign-in, contacts, and the "Pubnub" panel that slides in, with its list, buttons and intro.</summary>
    static void PubNub(Transform ui)
    {
        var window = NewWindow<PubNubWindow>(ui, "Pub Nub Window");
        window.facebook = Add<FacebookAPI>(window.gameObject);
        window.contactManager = Add<ContactManager>(window.gameObject);
        window.pubnubWindowHolder = Child(window, "Pubnub");
        Picture(window.pubnubWindowHolder.transform, "footer");
        window.header = Picture(window.pubnubWindowHolder.transform, "header").transform;
        window.headerLabel = Label(window.header, "headerLabel");
        window.holder = Child(window.pubnubWindowHolder.transform, "holder").transform;
        window.scrollController = Add<ScrollControllerModificated>(Child(window.holder, "scrollController", 0f, 30f));
        // The contact line is built under prefabs. Its sprite and box collider are both 40 by 8,
        // so the area that takes a press matches the picture.
        var line = Child(prefabs, "contact_btn");
        Add<SpriteRenderer>(line).sprite = Engine.CreateSprite("contact_btn", 40f, 8f);
        Add<BoxCollider2D>(line).size = new Vector2(40f, 8f);
        // Program's Buttons counts SelectableButton, so on-screen copies of this line can be
        // clicked by name.
        var selectable = Add<SelectableButton>(line);
        selectable.nameLabel = Label(line.transform, "nameLabel");
        selectable.messageLabel = Label(line.transform, "messageLabel");
        selectable.checkMark = Label(line.transform, "checkMark", "[x]").gameObject;
        Set(window.scrollController, "itemPrefab", line);
        NewButton(window.holder, "close_pn_btn");
        NewButton(window.holder, "invite_pn_btn");
        window.mainButton = NewButton(window.holder, "accept_pn_btn");
        window.checkAllButton = NewButton(window.holder, "selectall_pn_btn");
        window.pubnubIntro = Child(window.pubnubWindowHolder.transform, "pubnubIntro");
        window.pubnubIntroTextMesh = Label(window.pubnubIntro.transform, "pubnubIntroTextMesh");
        NewButton(window.pubnubIntro.transform, "closepubnubintro_pn_btn");
        // The intro is switched off only after its label and close button are built under it.
        window.pubnubIntro.SetActive(false);
    }

    /// <summary>The message dialog, the message box (its holder is what moves on screen) and the thank-you dialog.</summary>
    static void Messages(Transform ui)
    {
        // The same builder makes both this dialog and the thank-you dialog. The T : MessageWindow
        // constraint lets both take the same named members.
        MessageDialog<MessageWindow>(ui, "Message Window");
        var box = NewWindow<MessageBoxWindow>(ui, "Message Box Window");
        // The window itself stays at zero; its holder starts at Parked.
        box.transform.localPosition = Vector3.zero;
        box.holder = Child(box, "holder", Parked.x, Parked.y, Parked.z).transform;
        box.label = Label(box.holder, "label");
        NewButton(box.holder, "closemessagebox_btn");
        MessageDialog<ThankYouWindow>(ui, "Thank You Window");
    }

    /// <summary>A message dialog: its text and the OK and Cancel buttons in their holder.</summary>
    static void MessageDialog<T>(Transform ui, string name) where T : MessageWindow
    {
        var window = NewWindow<T>(ui, name);
        var buttons = Child(window, "holderBtns").transform;
        Set(window, "holderBtns", buttons);
        // Only OK gets a caption, "ok"; Cancel gets none.
        Set(window, "btnOk", NewButton(buttons, "btn_ok", "ok"));
        Set(window, "btnCancel", NewButton(buttons, "btn_cancel"));
        Fill(window);
    }
}
