using UnityEngine;

public static partial class Scene
{
    /// <summary>The lives shop: hearts, buy, ask friends and close, the bell and the reminder switch with its stick.</summary>
    static void BuyLives(Transform ui)
    {
        var window = NewWindow<BuyLivesWindow>(ui, "Buy Lives Window");
        var notifications = Child(window, "_notificationsHolder");
        var notificationsAndBuy = Child(window, "_notificationsAndBuyHolder");
        var reminder = NewUpgradedButton<UpgradedButton>(notificationsAndBuy.transform, "notifications_btn", "SetNotifications");
        Set(reminder, "ButtonStyle", ButtonStyleEnum.TogleButton);
        var bells = new[] { NewUpgradedButton<UpgradedButton>(notifications.transform, "bell_btn", "BellButton"), reminder };
        foreach (var bell in bells)
        {
            Set(bell, "Parent", window.transform);
            Set(bell, "defColor", Color.white);
        }
        Set(window, "_notificationsHolder", notifications);
        Set(window, "_notificationsAndBuyHolder", notificationsAndBuy);
        Set(window, "_notificationButtons", bells);
        Set(window, "sticks", new[] { Child(reminder, "Stick").transform });
        Set(window, "_buyLivesButton", NewUpgradedButton<PurchaseButton>(window, "buylives_btn", ""));
        Set(window, "_myCloseButton", NewButton(window, "close_buylives_btn", "Close").gameObject);
        NewButton(window, "lives_pn_btn", "Ask friends");
        Fill(window, "_heartRenderers", 1, "_heartSprites", 2);
    }

    /// <summary>The shop for one booster: its picture and text, the buy and close buttons.</summary>
    static void BuyBoosters(Transform ui)
    {
        var window = NewWindow<BuyBoostersWindow>(ui, "Buy Boosters Window");
        Set(window, "_buyButton", NewUpgradedButton<PurchaseButton>(window, "buybooster_btn", ""));
        Set(window, "myCloseButton", NewButton(window, "closebuybooster_btn", "Close").gameObject);
        Fill(window);
    }

    /// <summary>The coins shop: one button per coins pack, the ads labels and the close button.</summary>
    static void BuyCoins(Transform ui)
    {
        var window = NewWindow<BuyCoinsWindow>(ui, "Buy Coins Window");
        var packs = new CoinsButton[4];
        for (int i = 0; i < packs.Length; i++)
        {
            packs[i] = NewUpgradedButton<CoinsButton>(window, "coinspack" + (i + 1) + "_btn", "");
        }
        Set(window, "_myCoinsButtons", packs);
        Set(window, "myCloseButton", NewButton(window, "closebuycoins_btn", "Close").gameObject);
        Fill(window);
    }

    /// <summary>
    /// The lives reminder notice: its label, OK (to the lives shop) and its close button. Close, the
    /// slide-out every other window's showing calls, gets no button: alone it strands the player.
    /// </summary>
    static void Notifications(Transform ui)
    {
        var window = NewWindow<NotificationsWindow>(ui, "Notifications Window");
        NewUpgradedButton<UpgradedButton>(window, "notif_ok_btn", "OkButton");
        window.myCloseButton = NewButton(window, "btn_close_notif_wnd", "Close").gameObject;
        Fill(window);
    }

    /// <summary>The gate before a level set: three quest icons, the countdown, buy keys, ask friends and back.</summary>
    static void UnlockNewLevels(Transform ui)
    {
        var window = NewWindow<UnlockNewLevelsWindow>(ui, "Unlock New Levels Window");
        Set(window, "_buyKeysButton", NewUpgradedButton<PurchaseButton>(window, "buyunlock_btn", ""));
        window.askFriendsButton = NewButton(window, "unlock_pn_btn", "Ask friends").gameObject;
        window.myCloseButton = NewButton(window, "questsback_btn", "Back").gameObject;
        window.timer = Child(window, "timer");
        window.timerNum = Label(window.timer.transform, "timerNum");
        Fill(window, "questsIcons", 3);
    }
}
