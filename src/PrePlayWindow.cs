/*
 * Runs the screen shown before a level starts. Button events give a level number, check that the
 * level is open and not a level-set level, and pass it to StartLevel. StartLevel loads the level,
 * fills the labels, stars, candy-order icons and booster buttons, resets the in-game star effects,
 * and then either activates this window or opens the notifications window when no lives remain.
 * Window-change events slide the window in or out with the MoveIn/MoveOut coroutines. Per-level
 * intro panels and the rate prompt are kept in PlayerPrefs. Start must run before any events
 * arrive, because it registers the listeners and publishes the shared prePlayWindow reference.
 */
using System;
using UnityEngine;

public class PrePlayWindow : Window
{
    public TextMesh highScoreLabel;
    public TextMesh levelLabel;
    public TextMesh selectBoostersLabel;
    public Button playButton;
    public TextMesh tooltipLabel;

    /// <summary>
    /// Indexed directly by GameControllerScript.LoadStars(level) in StartLevel, so it needs an
    /// entry for every value that call can return.
    /// </summary>
    public Sprite[] starSprites;
    public SpriteRenderer starSrite;
    /// <summary>
    /// Each button's buttonFunction is turned into a BoosterManager index, so every button here
    /// must name a booster that GetBoosterIndex knows.
    /// </summary>
    public Button[] boosterButtons;
    public GameObject intro;
    public GameObject rate;
    public TextMesh preplayIntroLabel;
    public GameObject[] introImages;
    public TextMesh preplayIntroTitle;

    /// <summary>
    /// Becomes true once the player chooses "rate" or "never". On load only the key's presence is
    /// checked, so the stored value is irrelevant.
    /// </summary>
    private bool neverRate;
    /// <summary>
    /// Level number whose StartLevel shows the rate prompt. It defaults to 10 when nothing is
    /// stored and grows by 10 on each "later".
    /// </summary>
    private int rateLevel;

    public GameObject myMenu;
    public GameObject myCloseButton;
    public GameObject myIntroMenu;
    public GameObject myRateUsMenu;


    public GameObject candieOrderBlock;
    /// <summary>
    /// The candieOrderIcons and candieOrderLabels arrays are read at indexes 0 to 2 by StartLevel,
    /// so each needs at least three entries.
    /// </summary>
    public SpriteRenderer[] candieOrderIcons;
    public TextMesh[] candieOrderLabels;

    #region Splitted code

    #region Init

    private void Start()
    {
        // HasKey rather than the stored value decides this, which is why the buttons below can
        // store 0 and still mean "never ask".
        neverRate = PlayerPrefs.HasKey("NeverRate");
        rateLevel = PlayerPrefs.HasKey("RateLevel") ? PlayerPrefs.GetInt("RateLevel") : 10;

        // Sets the shared static reference that other windows use to reach this one.
        prePlayWindow = this; 
        offPosition = transform.position;

        // An alternate layout with hard-coded local positions and scales for the rate, intro, menu
        // and close objects.
        if (MyGuiScript.switchToQ)
        {
            myRateUsMenu.transform.localPosition = new Vector3(0f, 6f, -7f);
            myIntroMenu.transform.localPosition = new Vector3(-1f, -2f, -7f);
            myMenu.transform.localScale = new Vector3(.9f, .9f, 1f);
            myMenu.transform.localPosition = new Vector3(3f, 2f, -5f);
            myCloseButton.transform.localScale = new Vector3(1.49f, 1.49f, 1f);
            myCloseButton.transform.localPosition = new Vector3(95f, -8.5f, 2f);

        }

        // Nothing reacts to window or button events until these listeners are registered here.
        Events.instance.AddListener<ChangeWindowState>(OnWindowChange);
        Events.instance.AddListener<ButtonPress>(OnButtonPressed);
    }

    #endregion


    #region Events

    private void OnWindowChange(ChangeWindowState e)
    {
        if (e.newWindow == gameObject)
        {
            if (LivesCounter.CurrLives > 0)
                playButton.SetCaption("Play");
            else
                playButton.SetCaption("Buy lives");

            // Clears any start boosters left selected from the previous visit every time this
            // window becomes the target.
            UpdateIntroBoosters();

            // The windowActive flag stops a repeated event from restarting the slide. The opposite
            // coroutine is stopped first, by the same string name it was started with, so the two
            // animations never run together.
            if (!windowActive)
            {
                StopCoroutine("MoveOut");
                StartCoroutine("MoveIn", transform);
                windowActive = true;
            }

        }
        else
        {
            if (windowActive)
            {
                StopCoroutine("MoveIn");
                StartCoroutine("MoveOut", transform);
                windowActive = false;
            }
        }
    }

    private void OnButtonPressed(ButtonPress e)
    {
        switch (e.buttonName)
        {
            // When the event is raised from code rather than by a button, buttonScript is null and
            // the level comes from levelNum.
            case "questlevel_btn":
                var lvln = 0;
                if (e.buttonScript == null)
                    lvln = e.levelNum;
                else
                    lvln = e.buttonScript.level;

                // Levels are numbered from 1 but GetLevel takes a zero-based index, so level 5
                // reads GetLevel(4). Level-set levels are never started from here.
                if (LevelsController.Instance.GetLevel(lvln - 1).IsOpen && GameLevelManagerScript.isLevelSetLevel(lvln) == false)
                {
                    StartLevel(lvln);
                }
           
                break;

            // Identical to the quest-level case above.
            case "level_btn":

                int lvl;
                if (e.buttonScript == null)
                    lvl = e.levelNum;
                else
                    lvl = e.buttonScript.level;

                if (LevelsController.Instance.GetLevel(lvl - 1).IsOpen && GameLevelManagerScript.isLevelSetLevel(lvl) == false)
                {
                    StartLevel(lvl);
                }
           
                break;

            case "nextLevel_btn":
                // Takes the next level from the "current_level" preference and tries to start it.
                int j = PlayerPrefs.GetInt("current_level");
                GameControllerScript.currentLevel = j;

                if (LevelsController.Instance.GetLevel(j - 1).IsOpen && GameLevelManagerScript.isLevelSetLevel(j) == false)
                {
                    StartLevel(j);
                }
                else
                {
                    // If the level can't be started, currentLevel steps back one and the map is
                    // shown instead. For example, a locked 13 leaves currentLevel at 12.
                    GameControllerScript.currentLevel--;
                    levelMapWindow.IAmActive();
                }

                break;

            case "closePreplayIntro_btn":
                // Marks the intro for the current level as seen. Passing 0 then matches no intro
                // case, so when the checks inside SetPrePlayIntro pass, its default branch hides
                // the panel and all its images.
                PlayerPrefs.SetInt("PrePlayIntroShown " + GameControllerScript.currentLevel, 1);
                SetPrePlayIntro(0);

                break;

            case "restart_btn":
                StartLevel(GameControllerScript.currentLevel);

                break;

            case "boosterSelect_btn":
                int boosterIndex = BoosterManager.GetBoosterIndex(e.buttonScript.buttonFunction);
                // The toggle only applies to start-of-level boosters that the player owns at least
                // one of. The button sprite then mirrors the new OnStartActive state.
                if (BoosterManager.Boosters[boosterIndex].Count > 0 && BoosterManager.Boosters[boosterIndex].BoosterType == AbstractBooster.BoosterTypeEnum.ApplyOnStart)
                {
                    BoosterManager.Boosters[boosterIndex].OnStartActive = !BoosterManager.Boosters[boosterIndex].OnStartActive;
                    e.buttonScript.myRenderer.sprite = BoosterManager.Boosters[boosterIndex].OnStartActive
                                                        ? e.buttonScript.buttonOnSprite
                                                        : e.buttonScript.buttonOffSprite;
                }

                break;

            case "rateOk_btn":
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.candygame");

                // Writing the key makes neverRate true on every later Start, whatever value is
                // stored.
                PlayerPrefs.SetInt("NeverRate", 0);
                neverRate = true;
                rate.SetActive(false);

                break;

            case "rateLater_btn":
                // Pushes the prompt ten levels later. For example, 10 becomes 20, so the prompt
                // next appears when level 20 is started.
                rateLevel += 10;

                PlayerPrefs.SetInt("RateLevel", rateLevel);
                rate.SetActive(false);

                break;

            case "rateNever_btn":
                PlayerPrefs.SetInt("NeverRate", 0);
                neverRate = true;
                rate.SetActive(false);

                break;
        }
    }

    #endregion


    #region Helpers

    /// <summary>
    /// Rebuilds the booster row. All start boosters are deselected first, then each button is shown
    /// only if its booster is both Active and of the ApplyOnStart type.
    /// </summary>
    private void UpdateIntroBoosters()
    {
        foreach (var booster in BoosterManager.Boosters)
        {
            if (booster.BoosterType == AbstractBooster.BoosterTypeEnum.ApplyOnStart)
            {
                booster.OnStartActive = false;
            }
        }

        var activeButtons = 0;
        foreach (var boosterButton in boosterButtons)
        {
            int boosterIndex = BoosterManager.GetBoosterIndex(boosterButton.buttonFunction);
            var boosterActive = BoosterManager.Boosters[boosterIndex].Active;

            if (BoosterManager.Boosters[boosterIndex].BoosterType != AbstractBooster.BoosterTypeEnum.ApplyOnStart)
                boosterActive = false;

            // SetActive is called only when the state actually differs.
            if(boosterButton.gameObject.activeSelf != boosterActive)
                boosterButton.gameObject.SetActive(boosterActive);

            if (boosterActive)
            {
                activeButtons++;

                // An empty booster shows an enlarged "+" instead of a count. An owned one shows
                // its count at normal scale.
                if (BoosterManager.Boosters[boosterIndex].Count <= 0)
                {
                    boosterButton.buttonText = "+";
                    boosterButton.myTextMesh.transform.localScale = new Vector3(2f, 2f, 1f);
                    boosterButton.Reset();
                }
                else
                {
                    boosterButton.buttonText = BoosterManager.Boosters[boosterIndex].Count.ToString();
                    boosterButton.myTextMesh.transform.localScale = new Vector3(1f, 1f, 1f);
                    boosterButton.Reset();
                }
            }
        }

        // The heading is hidden when no booster button ended up visible.
        selectBoostersLabel.text = activeButtons == 0 ? string.Empty : "Select Boosters:";
    }


    /// <summary>
    /// Shows a one-time intro panel for levels 11, 12, 21, 26, 30 and 35, each with its own image
    /// index. Any other level hides the panel. Nothing happens once the "PrePlayIntroShown" key for
    /// the level is nonzero.
    /// </summary>
    private void SetPrePlayIntro(int level) 
    {
        if(PlayerPrefs.GetInt("PrePlayIntroShown " + level, 0) == 0)
        {
            // If stars are already stored under currentLevel + 1, the intro is skipped and marked
            // as shown instead.
            if (!PlayerPrefs.HasKey("stars_" + (GameControllerScript.currentLevel + 1)))
            {
                switch (level)
                {
                    case 11:
                        intro.SetActive(true);
                        introImages[4].SetActive(true);
                        preplayIntroTitle.text = "New Booster\nAvailable!";
                        preplayIntroLabel.text = "Starts the level\nwith one Mega Candy";
                        break;
                    
                    case 12:
                        intro.SetActive(true);
                        introImages[3].SetActive(true);
                        preplayIntroTitle.text = string.Empty;
                        preplayIntroLabel.text = "Bring down the diamond\nto the bottom\nof the board \n";
                        break;
                    
                    // Unlike the other cases, this one leaves the title text as it was.
                    case 21:
                        intro.SetActive(true);
                        introImages[5].SetActive(true);
                        preplayIntroLabel.text = "Slash a candy\nnear zephyr\nto destroy it";
                        break;
                    
                    case 26:
                        intro.SetActive(true);
                        introImages[6].SetActive(true);
                        preplayIntroTitle.text = string.Empty;
                        preplayIntroLabel.text = "Slash the candy\nin a prison to\nunblock the field";
                        break;
                    
                    case 30:
                        intro.SetActive(true);
                        introImages[7].SetActive(true);
                        preplayIntroTitle.text = "New Booster\nAvailable!";
                        preplayIntroLabel.text = "Starts with one\nstriped and one\ntwisted candy";
                        break;

                    case 35:
                        intro.SetActive(true);
                        introImages[8].SetActive(true);
                        preplayIntroTitle.text = "New Booster\nAvailable!";
                        preplayIntroLabel.text = "Start the level with\n15 additional\nseconds";
                        break;


                    default:
                        if (intro.activeSelf)
                        {
                            foreach (var image in introImages)
                            {
                                if (image.activeSelf)
                                    image.SetActive(false);
                            }
                            intro.SetActive(false);
                        }
                        break;
                }
            }
            else
            {
                PlayerPrefs.SetInt("PrePlayIntroShown " + level, 1);
            }
        }
    }
    #endregion

    /// <summary>
    /// Runs the whole pre-level setup in order: rate prompt, level load, labels, intro, candy
    /// order, star-effect reset, window choice, and finally the game state.
    /// </summary>
    private void StartLevel(int j)
    {
        // The prompt fires only on an exact match. For example, rateLevel 20 shows it when level
        // 20 starts, but not on level 21.
        if (!neverRate && rateLevel == j)
        {
            rate.SetActive(true);
        }

        startGame = false;
        // currentLevel is set before LoadLevel, and both the label and the intro check below read
        // it.
        GameControllerScript.currentLevel = j;
        MyGameLevelManager.LoadLevel(j);
        levelLabel.text = "Level: " + GameControllerScript.currentLevel;
        starSrite.sprite = starSprites[GameControllerScript.LoadStars(j)];

        int levelScore = GameControllerScript.LoadScore(j);
        // A score of zero or below counts as no high score and clears the label.
        if (levelScore > 0)
        {
            highScoreLabel.text = "Highscore: " + levelScore;
        }
        else
        {
            highScoreLabel.text = string.Empty;
        }

        // The tooltip reads the victory conditions that LoadLevel has just set up.
        tooltipLabel.text = VictoryConditionManager.GetVictoryConditionsTooltip();

        if (LivesCounter.CurrLives > 0)
        {
            playButton.buttonText = "Play";
            playButton.Reset();
        }
        else
        {
            playButton.buttonText = "Buy lives";
            playButton.Reset();
        }

        

        SetPrePlayIntro(j);

        if (VictoryConditionManager.HasCandieOrderCondition())
        {
            candieOrderBlock.SetActive(true);

            // Fills up to three slots. Any elements beyond the third are ignored, and slots
            // without an element are hidden.
            if (GameControllerScript.CandyOrderCondition != null)
            {
                // update icons
                for (var i = 0; i < 3; i++)
                {
                    if (i < GameControllerScript.CandyOrderCondition.CandyOrderElements.Count)
                    {
                        // The element type's integer indexes inGameWindow.candyOrderSprites.
                        var colour = GameControllerScript.CandyOrderCondition.CandyOrderElements[i].MyTypeToInt();
                        var count = GameControllerScript.CandyOrderCondition.CandyOrderElements[i].CountToColect.ToString();

                        candieOrderLabels[i].color = new Color(0.19f, 0.412f, 0.949f, 1);
                        candieOrderLabels[i].text = count;

                        candieOrderIcons[i].gameObject.SetActive(true);
                        candieOrderIcons[i].sprite = inGameWindow.candyOrderSprites[colour];
                    }
                    else
                    {
                        candieOrderIcons[i].gameObject.SetActive(false);
                    }
                }
            }

            // A missing CandyOrderCondition counts as zero elements. Centred x offsets are
            // hard-coded for 1, 2 or 3 elements; any other count keeps the old positions.
            switch (GameControllerScript.CandyOrderCondition == null ? 0 : GameControllerScript.CandyOrderCondition.CandyOrderElements.Count)
            {
                case 1:
                    candieOrderIcons[0].transform.localPosition = new Vector3(3, -20, 0);
                    break;
                case 2:
                    candieOrderIcons[0].transform.localPosition = new Vector3(-7, -20, 0);
                    candieOrderIcons[1].transform.localPosition = new Vector3(13, -20, 0);
                    break;
                case 3:
                    candieOrderIcons[0].transform.localPosition = new Vector3(-21, -20, 0);
                    candieOrderIcons[1].transform.localPosition = new Vector3(1, -20, 0);
                    candieOrderIcons[2].transform.localPosition = new Vector3(23, -20, 0);
                    break;
            }

        }
        else if (candieOrderBlock.activeSelf)
        {
            candieOrderBlock.SetActive(false);
        }


        // Star effects are made fully transparent, and a fresh all-false array marks none as
        // played, so they can show again in the new level.
        foreach (var sprite in inGameWindow.starEffectsSprites)
        {
            sprite.color = new Color(1, 1, 1, 0);
        }
        inGameWindow.starEffectPlayed = new bool[3];


        // With zero lives the notifications window opens instead of this one, but the level is
        // still loaded and the state below is still set.
        if (LivesCounter.CurrLives == 0)
        {
            InvokeWindow(NotificationsWindow);
        }
        else
        {
            IAmActive();
        }

        GameControllerScript.gameState = GameControllerScript.GameStateEnum.PrePlay;
    }

    #endregion
}
