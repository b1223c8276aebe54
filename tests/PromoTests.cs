using System;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class PromoTests
{
    static bool PromoOnScreen()
    {
        // First throws if no line starts with "buttons: ". The promo counts as shown only when
        // both of its buttons are listed.
        string buttons = Program.Show().Split('\n').First(l => l.StartsWith("buttons: "));
        return buttons.Contains("trygame_btn") && buttons.Contains("closepromo_btn");
    }

    /// <summary>Opens the map, with levels 1..won won, on the game server that leaves these promos off.</summary>
    static void ToMap(int won, params string[] hidden)
    {
        using (var server = new GameServer())
        {
            server.HiddenBanners.UnionWith(hidden);
            // The variable is set before LevelFlowTests runs and is cleared in finally, so a
            // failed assertion does not leave the server URL set for later tests.
            Environment.SetEnvironmentVariable("GAME_SERVER_URL", server.Url);
            try
            {
                LevelFlowTests.Won(won);
                LevelFlowTests.ToMap();
            }
            finally
            {
                Environment.SetEnvironmentVariable("GAME_SERVER_URL", null);
            }
        }
    }

    [Fact]
    public void FromLevelTenASisterGamesPromoShowsOnTheMapClosesAndTheNextOneOpensItsGamesPage()
    {
        Device.Run(Promo, TryGame);
    }

    static void Promo()
    {
        ToMap(10);
        Assert.True(PromoOnScreen());
        Assert.True(Program.Click("closepromo_btn"));
        Assert.False(PromoOnScreen());
        // Closing the promo must record this pref at 20 and must not open any store page.
        Assert.Equal(20, PlayerPrefs.GetInt("FarmFBannerSnown"));
        Assert.DoesNotContain(Engine.Log, line => line.StartsWith("OpenURL"));
        // Ends this run so that TryGame starts the game afresh.
        Engine.Shutdown();
    }

    /// <summary>Started again, the next sister game's promo shows, and "Try game" opens that game's page.</summary>
    static void TryGame()
    {
        ToMap(10);
        Assert.True(Program.Click("trygame_btn"));
        Assert.False(PromoOnScreen());
        Assert.Contains("OpenURL: https://play.google.com/store/apps/details?id=com.example.jellyc", Engine.Log);
    }

    [Fact]
    public void NoPromoWhenTheServerSaysHideNorBeforeLevelTen()
    {
        Device.Run(Hidden);
        Device.Run(TooEarly);
    }

    static void Hidden()
    {
        // With "FarmF" in the hidden set, no promo shows at level ten. TooEarly then checks level
        // nine with nothing hidden.
        ToMap(10, "FarmF");
        Assert.False(PromoOnScreen());
    }

    static void TooEarly()
    {
        ToMap(9);
        Assert.False(PromoOnScreen());
    }
}
