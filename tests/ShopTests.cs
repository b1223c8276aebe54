/*
 * Checks the booster and coin shops. PrePlay starts the device with a set coin balance and opens
 * levels so that the chosen level's pre-play window appears. The scenarios then click through the
 * buy windows, reading booster counts from BoosterManager and captions from Program.Show.
 * BuyBooster runs before CoinsAndStockKept, which checks that the 60 coins and 3 boosters come
 * back after a restart.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class ShopTests
{
    [Fact]
    public void ABoosterBoughtWithCoinsIsStockedAndTheCoinsStayTakenAfterARestart()
    {
        Device.Run(BuyBooster, CoinsAndStockKept);
    }

    [Fact]
    public void TooFewCoinsBuyNothingAndOpenTheCoinsShop()
    {
        Device.Run(BuyWithTooFewCoins);
    }

    [Fact]
    public void CoinsFromTheStoreComeOnlyWhenItIsPaid()
    {
        Device.Run(BuyCoins);
    }

    /// <summary>
    /// The map opens a level's pre-play. With the next level not played yet, each booster the
    /// level offers comes with its three starter rounds; by default levels up to the next are played.
    /// </summary>
    internal static void PrePlay(int coins, int level = 30, bool starterRounds = false)
    {
        Device.Start();
        PurchaseManager.Instance.Coins = coins;
        Program.Click("selectlevel_btn");
        Device.Wait(1f);
        // With starter rounds, levels are opened only up to level - 1, so the chosen level's next
        // one stays unplayed. Otherwise they are opened up to level + 1. With the default 30, that
        // is 29 or 31.
        LevelsController.Instance.OpenLevels(starterRounds ? level - 1 : level + 1);
        Events.instance.Raise(new ButtonPress { buttonName = "level_btn", levelNum = level });
        Device.Wait(1f);
        Assert.Equal("Pre Play Window", Window.activeWindow.name);
    }

    static AbstractBooster Booster(string name)
    {
        // Returns null if no booster has that name.
        return BoosterManager.Boosters.Find(booster => booster.Name == name);
    }

    static void BuyBooster()
    {
        PrePlay(100);
        // Level 30, with level 31 open, is past the starter rounds, so this booster starts with
        // none.
        Assert.Equal(0, Booster(StartWithStripedAndWrapedCandyBooster.ClassName).Count);

        Assert.True(Program.Click("boosterSelect_btn", 1));
        Device.Wait(1f);
        Assert.True(Window.buyBoostersWindow.WindowActive);
        // The price is 40, so 100 coins leave the 60 checked after the purchase.
        Assert.Contains("text buybooster_btn/Caption: 40 coins", Program.Show());
        Assert.True(Program.Click("buybooster_btn"));
        Device.Wait(1f);

        // One purchase stocks three of this booster.
        Assert.Equal(3, Booster(StartWithStripedAndWrapedCandyBooster.ClassName).Count);
        Assert.Contains("text coins_btn/Caption: 60", Program.Show());
        Assert.True(Program.Click("btn_ok"));
        Device.Wait(1f);
        Assert.False(Window.buyBoostersWindow.WindowActive);
        Engine.Shutdown();
    }

    static void CoinsAndStockKept()
    {
        LevelFlowTests.ToMap();
        Assert.Contains("text coins_btn/Caption: 60", Program.Show());
        Assert.Equal(3, PlayerPrefs.GetInt(StartWithStripedAndWrapedCandyBooster.ClassName, 0));
    }

    static void BuyWithTooFewCoins()
    {
        // 39 coins is one short of the 40-coin price. The purchase must fail, leave the balance
        // untouched, and show the coins packs instead of the OK button.
        PrePlay(39);
        Assert.True(Program.Click("boosterSelect_btn", 1));
        Device.Wait(1f);
        Assert.True(Program.Click("buybooster_btn"));
        Device.Wait(1f);

        Assert.Equal(0, Booster(StartWithStripedAndWrapedCandyBooster.ClassName).Count);
        Assert.Equal(39, PurchaseManager.Instance.Coins);
        string screen = Program.Show();
        Assert.Contains("text coinspack1_btn/Caption: 100 coins", screen);
        Assert.DoesNotContain("btn_ok", screen);
    }

    static void BuyCoins()
    {
        LevelFlowTests.ToMap();
        Assert.True(Program.Click("coins_btn"));
        Device.Wait(1f);

        Assert.True(Program.Click("coinspack2_btn"));
        Device.Wait(1f);
        // Without PayNextPurchase, the store purchase fails and the error shows with no coins
        // added.
        Assert.Contains("Oops!", Program.Show());
        Assert.Equal(0, PurchaseManager.Instance.Coins);
        Assert.True(Program.Click("btn_ok"));
        Device.Wait(1f);

        ((AppStore)Window.myIAP).PayNextPurchase();
        Assert.True(Program.Click("coinspack2_btn"));
        Device.Wait(1f);
        string screen = Program.Show();
        Assert.DoesNotContain("Oops!", screen);
        Assert.Contains("text coins_btn/Caption: 300", screen);
        Assert.False(AdsManager.AdsEnabled);
    }
}
