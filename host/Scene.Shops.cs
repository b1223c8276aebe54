using UnityEngine;

public static partial class Scene
{
    static void BuyLives(Transform ui)
    {
        Fill(NewWindow<BuyLivesWindow>(ui, "Buy Lives Window"));
    }

    static void BuyBoosters(Transform ui)
    {
        Fill(NewWindow<BuyBoostersWindow>(ui, "Buy Boosters Window"));
    }

    static void BuyCoins(Transform ui)
    {
        Fill(NewWindow<BuyCoinsWindow>(ui, "Buy Coins Window"));
    }

    static void Notifications(Transform ui)
    {
        Fill(NewWindow<NotificationsWindow>(ui, "Notifications Window"));
    }

    static void UnlockNewLevels(Transform ui)
    {
        Fill(NewWindow<UnlockNewLevelsWindow>(ui, "Unlock New Levels Window"));
    }
}
