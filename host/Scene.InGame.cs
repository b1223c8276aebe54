using System;
using System.Linq;
using UnityEngine;

public static partial class Scene
{
    /// <summary>
    /// The in-game window, which stays at OnScreen: its top panel (score, stars, timer, cherries,
    /// candy orders) and bottom panel (moves, boosters) slide in from off-screen; the intro, the
    /// end-of-game buy menu and the end-of-game label sit over the board. The tutorial rides on the
    /// bottom panel, so it leaves the screen with the level.
    /// </summary>
    static void InGame(Transform ui)
    {
        var window = NewWindow<InGameWindow>(ui, "In Game Window");
        window.transform.localPosition = OnScreen;
        window.topPanel = Child(window, "topPanel", 0f, 160f);
        window.bottomPanel = Child(window, "bottomPanel", 0f, -160f);
        InGameHeader(window, Child(window.topPanel.transform, "headerZ10").transform);
        InGameFooter(window, Child(window.bottomPanel.transform, "footerZ10").transform);
        InGameIntro(window, Child(window, "intro").transform);
        InGameEndMenu(window, Child(window, "endOfGameBuyMenu").transform);
        Tutorial(window.bottomPanel.transform);
        window.endofGameLabel = Label(window, "endofGameLabel");
        int orderTypes = Enum.GetValues(typeof(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType)).Length;
        window.candyOrderSprites = Enumerable.Range(0, orderTypes).Select(i => Art("candyOrderSprites" + i)).ToArray();
        window.movesBooster = Art("movesBooster");
        window.timeBooster = Art("timeBooster");
    }

    /// <summary>The score bar, three star bars with their effects, score labels, the cherry counter, the timer dial and the candy orders.</summary>
    static void InGameHeader(InGameWindow window, Transform header)
    {
        window.headerZ10 = header.gameObject;
        window.mainScoreBar = Picture(header, "mainScoreBar").transform;
        window.starBars = Enumerable.Range(0, 3).Select(i => Picture(header, "starBars" + i).transform).ToArray();
        window.starEffectsSprites = Enumerable.Range(0, 3).Select(i => Picture(header, "starEffectsSprites" + i)).ToArray();
        window.starEffectPartSys = window.starEffectsSprites.Select(star => Add<ParticleSystem>(Child(star, "starEffectPartSys"))).ToArray();
        window.targetScore = Label(header, "targetScore");
        window.score = Label(header, "score");
        window.diamondCounter = Label(header, "diamondCounter");
        window.diamondCover = Picture(header, "diamondCover").gameObject;
        window.timerCounter = Label(header, "timerCounter");
        window.timerCover = Picture(header, "timerCover").gameObject;
        window.darkHalf = Picture(header, "darkHalf").transform;
        window.half2 = Picture(header, "half2").transform;
        window.candyOrderPanel = Child(header, "candyOrderPanel");
        window.candyOrderRenderer = Enumerable.Range(0, 3).Select(i => Picture(window.candyOrderPanel.transform, "candyOrderRenderer" + i)).ToArray();
        window.candyOrderTextMesh = window.candyOrderRenderer.Select(order => Label(order, "candyOrderTextMesh")).ToArray();
    }

    /// <summary>The moves counter and a button for each booster used during play (not the two start boosters), in BoosterManager.Init order.</summary>
    static void InGameFooter(InGameWindow window, Transform footer)
    {
        window.footerZ10 = footer.gameObject;
        window.movesLabel = Label(footer, "movesLabel");
        window.movesCounter = Label(footer, "movesCounter");
        string[] boosters =
        {
            Add5MovesBooster.ClassName, Add5SecondBooster.ClassName, DestroyCandyBooster.ClassName,
            FreeMoveCandyBooster.ClassName, BombChillerBooster.ClassName, ChocolateBlockerBooster.ClassName
        };
        window.boosterButtons = boosters.Select(booster =>
        {
            Button button = NewButton(footer, "applyBooster_btn");
            button.buttonFunction = booster;
            return button;
        }).ToArray();
    }

    /// <summary>The new-booster intro, hidden until a level shows it: title, text, five booster images and its close button.</summary>
    static void InGameIntro(InGameWindow window, Transform intro)
    {
        window.intro = intro.gameObject;
        window.preplayIntroTitle = Label(intro, "preplayIntroTitle");
        window.preplayIntroLabel = Label(intro, "preplayIntroLabel");
        window.introImages = Enumerable.Range(0, 5).Select(i => Picture(intro, "introImages" + i).gameObject).ToArray();
        NewButton(intro, "closeInGameIntro_btn", "OK");
        foreach (GameObject image in window.introImages)
        {
            image.SetActive(false);
        }
        intro.gameObject.SetActive(false);
    }

    /// <summary>
    /// The end-of-game menu: its cover over the board, the reason and the orders left with continue
    /// and give-up buttons, and the buy page behind continue with the continue purchase and its
    /// cancel button.
    /// </summary>
    static void InGameEndMenu(InGameWindow window, Transform menu)
    {
        window.endOfGameBuyMenu = menu.gameObject;
        Cover(menu);
        var sub = Child(menu, "endOfGameBuyMenuSub").transform;
        window.endOfGameBuyMenuSub = sub.gameObject;
        window.endOfGameBuyMenuText = Label(sub, "endOfGameBuyMenuText");
        NewButton(sub, "endOfGameBuyMenu_btn", "Continue");
        NewButton(sub, "endOfGameBuyMenuCancel_btn", "Give up");
        window.candieOrderBlock = Child(sub, "candieOrderBlock");
        window.candieOrderIcons = Enumerable.Range(0, 3).Select(i => Picture(window.candieOrderBlock.transform, "candieOrderIcons" + i)).ToArray();
        window.candieOrderLabels = window.candieOrderIcons.Select(icon => Label(icon, "candieOrderLabels")).ToArray();

        var buy = Child(menu, "eogbmWindow").transform;
        window.eogbmWindow = buy.gameObject;
        Set(window, "_buyContinueGameButton", NewUpgradedButton<PurchaseButton>(buy, "eOGBMBuy_btn", string.Empty));
        NewButton(buy, "eOGBMCancel_btn", "Cancel");
        window.eogbmBombCase = Picture(buy, "eogbmBombCase").gameObject;
        window.eogbmOthersHolder = Child(buy, "eogbmOthersHolder").transform;
        window.eogbmBoosterIconRend = Picture(window.eogbmOthersHolder, "eogbmBoosterIconRend");
    }

    /// <summary>
    /// The tutorial overlay, at OnScreen while the panel it rides on is in: under its holder the
    /// ten blockers (its first ten renderers), the girl, the tips, the arrow, and the tap and skip
    /// buttons.
    /// </summary>
    static void Tutorial(Transform panel)
    {
        // Its blockers lie, as the map does, between the backdrop's buttons (z 9) and the board's
        // swipe collider (z 10); its own buttons come before them.
        var tutorial = Add<TutorialController>(Child(panel, "Tutorial", 0f, 0f, 9.5f - OnScreen.z));
        var holder = Child(tutorial, "_holder").transform;
        Set(tutorial, "_holder", holder.gameObject);
        Set(tutorial, "_blockers", Enumerable.Range(0, 10).Select(i => Blocker(holder, i)).ToArray());
        Set(tutorial, "_girlImage", Picture(holder, "_girlImage").transform);
        var tip = Picture(holder, "_tipMain").transform;
        Set(tutorial, "_tipMain", tip);
        Set(tutorial, "_tipTextMesh", Label(tip, "_tipTextMesh"));
        var tapTip = Picture(holder, "_tipSecondary");
        Label(tapTip, "Caption", "Tap to continue");
        Set(tutorial, "_tipSecondary", tapTip.gameObject);
        Set(tutorial, "_arrowAnimator", Add<Animator>(Picture(holder, "_arrowAnimator").gameObject));
        Set(tutorial, "_tapButton", NewButton(holder, "tuttorial_tap_btn", "Tap").gameObject);
        Set(tutorial, "_skipBtn", NewButton(holder, "tutorial_skip_btn", "Skip").gameObject);
    }

    /// <summary>
    /// A blocker shades the board around the cells a tutorial step shows and catches the presses
    /// there (the controller ignores a drag that ends over anything but the board): 0 covers
    /// above its place and 5 below it; 1 to 4 each cover a row to the right of theirs, 6 to 9 to
    /// the left, a bar one row high (the controller stretches 9 to two rows on one step).
    /// </summary>
    static Transform Blocker(Transform holder, int i)
    {
        Transform blocker = Picture(holder, "_blockers" + i).transform;
        bool cover = i % 5 == 0;
        blocker.localScale = new Vector3(120f, cover ? 100f : 10f, 1f);
        var box = Add<BoxCollider2D>(blocker.gameObject);
        box.size = new Vector2(1f, 1f);
        box.center = cover ? new Vector2(0f, i == 0 ? 0.5f : -0.5f) : new Vector2(i < 5 ? 0.5f : -0.5f, 0f);
        return blocker;
    }
}
