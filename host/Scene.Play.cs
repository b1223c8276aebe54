using System;
using UnityEngine;

public static partial class Scene
{
    /// <summary>
    /// Pre-play: play and close buttons, the two start-booster toggles, the level intro and the
    /// rate-us prompt (both hidden), the candy-order block and the level's labels and stars.
    /// </summary>
    static void PrePlay(Transform ui)
    {
        var prePlay = NewWindow<PrePlayWindow>(ui, "Pre Play Window");
        prePlay.playButton = NewButton(prePlay, "play_btn", "Play");
        prePlay.myCloseButton = NewButton(prePlay, "selectlevel_btn").gameObject;
        prePlay.boosterButtons = new[] { NewButton(prePlay, "boosterSelect_btn"), NewButton(prePlay, "boosterSelect_btn") };
        prePlay.boosterButtons[0].buttonFunction = StartWithChocolateCandyBooster.ClassName;
        prePlay.boosterButtons[1].buttonFunction = StartWithStripedAndWrapedCandyBooster.ClassName;

        prePlay.intro = prePlay.myIntroMenu = Child(prePlay, "intro");
        NewButton(prePlay.intro.transform, "closePreplayIntro_btn", "OK");
        prePlay.preplayIntroTitle = Label(prePlay.intro.transform, "preplayIntroTitle");
        prePlay.preplayIntroLabel = Label(prePlay.intro.transform, "preplayIntroLabel");
        prePlay.introImages = new GameObject[9];
        for (int i = 0; i < prePlay.introImages.Length; i++)
        {
            prePlay.introImages[i] = Picture(prePlay.intro.transform, "introImages" + i).gameObject;
            prePlay.introImages[i].SetActive(false);
        }
        prePlay.intro.SetActive(false);

        prePlay.rate = prePlay.myRateUsMenu = Child(prePlay, "rate");
        NewButton(prePlay.rate.transform, "rateOk_btn", "Rate");
        NewButton(prePlay.rate.transform, "rateLater_btn", "Later");
        NewButton(prePlay.rate.transform, "rateNever_btn", "Never");
        prePlay.rate.SetActive(false);

        CandyOrderBlock(prePlay);
        Fill(prePlay, "starSprites", 4);
    }

    /// <summary>Win: the score, the stars, and the next level, restart and map buttons.</summary>
    static void Win(Transform ui)
    {
        var win = NewWindow<WinWindow>(ui, "Win Window");
        var nextLevel = NewButton(win, "nextLevel_btn", "Next Level");
        win.nextLevel = nextLevel.gameObject;
        win.nextLevelTextMeshes = new[] { nextLevel.myTextMesh, Label(nextLevel, "Coming Soon") };
        NewButton(win, "restart_btn", "Replay");
        NewButton(win, "selectlevel_btn", "Map");
        Fill(win, "stars", 4);
    }

    /// <summary>Loss: what fell short, the candies still ordered, and the restart and map buttons.</summary>
    static void Loose(Transform ui)
    {
        var loose = NewWindow<LooseWindow>(ui, "Loose Window");
        NewButton(loose, "restart_btn", "Retry");
        NewButton(loose, "selectlevel_btn", "Map");
        CandyOrderBlock(loose);
        Fill(loose);
    }

    /// <summary>
    /// The legacy level-select grid: a page prefab of 12 level buttons, copied twelve times into
    /// the holder that scrolls them; the page shown sits on the window, so its buttons keep their
    /// places. It answers the same button as the level map, so the scene holds it switched off;
    /// GAME_LEVEL_SELECT=grid keeps it on, and as it answers after the map, the grid shows.
    /// </summary>
    static void LevelSelect(Transform ui)
    {
        var select = NewWindow<LevelSelectWindow>(ui, "Level Select Window");
        select.selLevWindowsHolder = Child(select, "selLevWindowsHolder");
        select.mainSelLevWindowPrefab = Child(prefabs, "Level Select Page");
        for (int i = 1; i <= 12; i++)
        {
            var level = NewButton(select.mainSelLevWindowPrefab.transform, "level_btn");
            level.buttonNum = i;
            level.starsIcon = Picture(level, "Stars");
        }
        Fill(select, "levSelectStarsSprites", 4);
        select.gameObject.SetActive(Environment.GetEnvironmentVariable("GAME_LEVEL_SELECT") == "grid");
    }

    /// <summary>The candy-order block, hidden: three candy icons, each with the count still needed.</summary>
    static void CandyOrderBlock(MonoBehaviour window)
    {
        var block = Child(window, "candieOrderBlock");
        var icons = new SpriteRenderer[3];
        var labels = new TextMesh[3];
        for (int i = 0; i < 3; i++)
        {
            icons[i] = Picture(block.transform, "candieOrderIcons" + i);
            labels[i] = Label(icons[i], "candieOrderLabels" + i);
        }
        Set(window, "candieOrderBlock", block);
        Set(window, "candieOrderIcons", icons);
        Set(window, "candieOrderLabels", labels);
        block.SetActive(false);
    }
}
