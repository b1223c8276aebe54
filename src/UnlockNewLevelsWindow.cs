/*
 * Unlocks the next set of levels in four ways: by collecting three user keys into quest slots, by
 * waiting out a countdown from a stored timestamp, by buying the set, or directly for two fixed
 * levels. Quest state lives in PlayerPrefs under keys of the form "LU{set}quest{n}status" and
 * "LU{set}quest{n}ID". SetUnlockIDs copies the next set's IDs into the shared unlockIDs array, and
 * IsUnlockKeyValid checks keys against that array. Window-change events slide the window in or
 * out, and while it is shown, UpdateLabels redraws the countdown every frame. Every unlock path
 * ends in UnlockSet, which opens the level and refreshes the quest state.
 */
using System;
using System.Collections;
using System.Linq;
using GA.API;
using UnityEngine;

public class UnlockNewLevelsWindow : Window
{
    public GameObject myMenu;
    public GameObject myCloseButton;
    public Sprite lockedQuest;
    public Sprite unlockedQuest;
    public SpriteRenderer[] questsIcons;
    public TimeSpan questRate;
    /// <summary>
    /// This is the countdown start, which SetUnlockWindow reads from the "LUTimer" ticks. Until a
    /// stored timer has been read, it holds the default DateTime, so the countdown counts as
    /// finished.
    /// </summary>
    private DateTime lastQuestWonTime;
    private bool timerActive;
    public TextMesh text;
    public GameObject timer;
    public TextMesh timerNum;
    public TextMesh priceLabel;
    public TextMesh buyResultLabel;
    public GameObject askFriendsButton;
    public GameObject playQuestsButton;
    public static bool hasFriends = false;
    private bool checkUnlockKeys;

    [SerializeField] private PurchaseButton _buyKeysButton;

    public string PenaltyRateKey
    {
        get { return "QuestTimePenalty"; }
    }

    /// <summary>
    /// This is the saved extra wait added to GameDefines.questRate. It grows by the amount that a
    /// stored timer lay ahead of the current time.
    /// </summary>
    public TimeSpan PenaltyRate
    {
        get { return PPManager.GetTimeSpan(PenaltyRateKey); }
        set { PPManager.SetTimeSpan(PenaltyRateKey, value); }
    }

    public bool CheckUnlockKeys
    {
        get { return checkUnlockKeys; }
        // Every assignment, even of false, starts CheckKeys, which resets the field to false a
        // frame later.
        set
        {
            checkUnlockKeys = value;
            StartCoroutine(CheckKeys());
        }
    }


    void Awake()
    {
        unlockNewLevelsWindow = this;
        // The starting position is kept so MoveOut can park the window there after it slides off
        // screen.
        offPosition = transform.position;
    }

    void Start()
    {
        SetUnlockIDs();
        questRate = GameDefines.questRate;
        if (MyGuiScript != null && MyGuiScript.switchToQ)
        {
            myMenu.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
            myCloseButton.transform.localScale = new Vector3(1.49f, 1.49f, 1f);
            myCloseButton.transform.localPosition = new Vector3(95f, -8.5f, 2f);
            myMenu.transform.localPosition = new Vector3(3f,2f,-5f);
        }
        Events.instance.AddListener<ChangeWindowState>(OnWindowChange);
        Events.instance.AddListener<ButtonPress>(OnButtonPressed);
        Events.instance.AddListener<PurchaseButtonPress>(OnPurchaseButtonPressed);
        _buyKeysButton.AdditionalPriceText("Buy keys ");
    }

    private void OnWindowChange(ChangeWindowState e)
    {
        if (e.newWindow == gameObject)
        {
            _buyKeysButton.SetButton(PurchaseManager.Instance.GetContainerBuySkuName("Unlock_Next_Set"));
            PlatformSwitcher.ShowFacebookWaitLabel(false);
            
            // A filled third status means the set is already earned, so the set is unlocked in the
            // level manager and the map opens instead of this window. UseUserKey fills slots 1 to
            // 3 in order, which makes slot 3 the last to be filled.
            if (PlayerPrefs.GetInt("LU" + levelSet + "quest" + 3 + "status", 0) == 1)
            {
                if (MyGameLevelManager != null)
                {
                    MyGameLevelManager.Unlocker(levelSet);
                }
                Events.instance.Raise(new ChangeWindowState
                                      {
                                          newWindow = levelMapWindow.gameObject
                                      });
                CheckUnlockKeys = true;
            }
            else
            {
                
                if (!windowActive)
                {
                    // Coroutines stopped by name are only those started by name, so MoveIn and
                    // MoveOut must keep using the string overload of StartCoroutine.
                    StopCoroutine("MoveOut");
                    StartCoroutine("MoveIn", transform);
                    windowActive = true;
                }
                SetUnlockWindow();
                // UpdateLabels keeps looping until another window's event sets windowActive to
                // false.
                StartCoroutine(UpdateLabels());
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

    private void OnPurchaseButtonPressed(PurchaseButtonPress e)
    {
        // Every listener receives every purchase press; only the button named "buyunlock_btn"
        // starts a purchase here.
        if (e.Button.name != "buyunlock_btn")
        {
            return;
        }
        
        // The callback given to DoPurchase does the following in order. It resets the set's saved
        // level and stars and points current_level at the set. It saves, opens the set and logs an
        // event with the set number padded to three digits, so 21 gives "021". Last, it shows the
        // thank-you window, whose OK returns to the level map.
        PurchaseManager.Instance.DoPurchase(e.Purchase, () =>
        {
            PlayerPrefs.SetInt("level_" + Window.levelSet, 0);
            PlayerPrefs.SetInt("stars_" + Window.levelSet, 0);
            // current_level holds the 1-based next level, here the set's first level.
            PlayerPrefs.SetInt("current_level", Window.levelSet);
            PPManager.Save();
            UnlockSet(Window.levelSet);
            Design.NewEvent("Unlock:BoughtUnlock:LevelSet:" + levelSet.ToString("D3"));
            ThankYouWindow.ShowMessage(delegate
                                       {
                                           var lastOpenLocation = LevelsController.Instance.LastOpenLocation();
                                           var lastOpenLevel =
                                               LevelsController.Instance.LastOpenLevelInLocation(lastOpenLocation);
                                           // If the bought set is the furthest open level, the
                                           // current level is moved to it and the map index is set
                                           // to -1 before the map is shown.
                                           if (Window.levelSet == lastOpenLevel)
                                           {
                                               GameControllerScript.currentLevel = lastOpenLevel;
                                               Window.levelMapWindow.mapIndex = -1;
                                           }
                                           Window.levelMapWindow.IAmActive();
                                           SyncScoresManager.Instance.UpdateData(
                                                            string.Empty, 
                                                            0, 
                                                            null, 
                                                            null);
                                       });
        });
    }

    public void SetUnlockIDs()
    {
        // This reads the quest IDs of the next set, not of Window.levelSet, into slots 0 to 2 of
        // the shared array. A missing key yields the text "null".
        int nextSet = MyGameLevelManager.GetNextSet();
        for (int i = 1; i < 4; i++)
        {
            unlockIDs[i - 1] = PlayerPrefs.GetString("LU" + nextSet + "quest" + i + "ID", "null");
        }
    }

    /// <summary>
    /// A key counts only for a set level, and only if the user ID is not already among the next
    /// set's stored IDs, so one user cannot fill two slots.
    /// </summary>
    public bool IsUnlockKeyValid(string userID, int levelSetNum)
    {
        if (GameLevelManagerScript.isLevelSetLevel(levelSetNum))
        {
            if (unlockIDs.Contains(userID))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        return false;
    }

    public void UseUserKey(string userID, int levelSetNum)
    {
        // The first slot whose status is still 0 takes the user ID and is marked 1, and filling
        // slot 3 unlocks the set. For example, with slots 1 and 2 filled, a new key goes into slot
        // 3 and opens the set.
        if (IsUnlockKeyValid(userID, levelSetNum))
        {
            for (int i = 1; i < 4; i++)
            {
                int questStatus = PlayerPrefs.GetInt("LU" + levelSetNum + "quest" + i + "status", 0);

                if (questStatus == 0)
                {
                    PlayerPrefs.SetString("LU" + levelSetNum + "quest" + i + "ID", userID);
                    PlayerPrefs.SetInt("LU" + levelSetNum + "quest" + i + "status", 1);
                    PPManager.Save();
                    Design.NewEvent("Unlock:UserKey:LevelSet:" + levelSetNum.ToString("D3"));

                    if (i == 3)
                    {
                        UnlockSet(levelSetNum);
                    }
                    SetUnlockIDs();
                    return;
                }
            }
        }
        // A rejected key, or a set whose three slots are already full, still refreshes the cached
        // IDs.
        SetUnlockIDs();
    }

    public void SetUnlockWindow()
    {
        // A questNum of 4 means every slot is filled. The downward loop leaves questNum at the
        // lowest empty slot, so statuses 1, 0, 0 give 2, and it also sets each icon's sprite.
        questNum = 4;
        for (int i = 3; i > 0; i--)
        {
            if (PlayerPrefs.GetInt("LU" + Window.levelSet + "quest" + i + "status", 0) == 0)
            {
                questNum = i;
                questsIcons[i - 1].sprite = lockedQuest;
            }
            else
            {
                questsIcons[i - 1].sprite = unlockedQuest;
            }
        }
        if (questNum == 4)
        {
            text.text = "Next levels set\nis unlocked!";
            timerActive = false;
        }
        else
        {
            var str = PlayerPrefs.GetString("LUTimer", "0");
            if (str != "0")
            {
                lastQuestWonTime = new DateTime(Convert.ToInt64(str));
                
                // A positive difference means the stored start lies ahead of the current UTC time.
                // That gap is added to the saved penalty, and the timer restarts from now.
                var penalty = lastQuestWonTime - DateTime.UtcNow;
                if(penalty > new TimeSpan())
                {
                    Debug.Log("penalty: " + penalty);
                    questRate += penalty;
                    PenaltyRate += penalty;
                    lastQuestWonTime = DateTime.UtcNow;
                    PlayerPrefs.SetString("LUTimer", DateTime.UtcNow.Ticks.ToString());
                    PPManager.Save();
                }
                
                // questRate is rebuilt from the base rate plus the saved penalty on every call.
                questRate = GameDefines.questRate + PenaltyRate;
            }

            // The set reads as unlocked once the stored start plus questRate has passed; otherwise
            // the countdown is shown.
            if (DateTime.UtcNow < lastQuestWonTime + questRate)
            {
                timerActive = true;
                text.text = "Next set of levels\nwill be unlocked in:";
            }
            else
            {
                timerActive = false;
                text.text = "Next levels set\nis unlocked!";
            }
        }
    }

    private void OnButtonPressed(ButtonPress e)
    {
        switch (e.buttonName)
        {
            case "level_btn":
                int lvl = 0;
                // An event raised without a button script carries the level in levelNum; otherwise
                // the pressed button's level is used.
                if (e.buttonScript == null)
                {
                    lvl = e.levelNum;
                }
                else
                {
                    lvl = e.buttonScript.level;
                }
                // Levels are numbered from 1 but GetLevel takes a 0-based index, hence lvl - 1.
                // The window opens only for an open set level.
                if (LevelsController.Instance.GetLevel(lvl - 1).IsOpen && GameLevelManagerScript.isLevelSetLevel(lvl))
                {
                    levelSet = lvl;
                    SetUnlocker(lvl);
                    IAmActive();
                    Design.NewEvent("Funnel:UnlockLevels");
                }
                break;

            case "questbutton_btn":
                int lvl1 = 0;
                if (e.buttonScript == null)
                {
                    lvl1 = e.levelNum;
                }
                else
                {
                    lvl1 = e.buttonScript.level;
                }

                // Levels 21 and 36 skip the quest window and are unlocked at once.
                if (lvl1 == 21 || lvl1 == 36)
                {
                    UnlockSet(lvl1);
                }
                else if (GameLevelManagerScript.isLevelSetLevel(lvl1))
                {
                    levelSet = lvl1;
                    SetUnlocker(lvl1);
                    IAmActive();
                }
                break;

            case "questsback_btn":
                var lastOpenLocation = LevelsController.Instance.LastOpenLocation();
                var lastOpenLevel =
                    LevelsController.Instance.LastOpenLevelInLocation(lastOpenLocation);
                if (Window.levelSet == lastOpenLevel)
                {
                    GameControllerScript.currentLevel = lastOpenLevel;
                    Window.levelMapWindow.mapIndex = -1;
                }
                Window.levelMapWindow.IAmActive();
                break;
        }
    }

    public void UnlockSet(int set)
    {
        // This opens the level in the level list and marks the set unlocked in the level manager.
        // It then redraws the quest state and reloads the next set's IDs.
        LevelsController.Instance.GetLevel(set - 1).Open();
        MyGameLevelManager.Unlocker(set);
        SetUnlockWindow();
        SetUnlockIDs();
    }

    private void SetUnlocker(int level)
    {
        GenerateUnlockerLevels(level);
        // Every icon starts locked and turns unlocked only when a user ID is stored for its slot.
        for (int i = 0; i < questsIcons.Length; i++)
        {
            questsIcons[i].sprite = lockedQuest;
            // Icon i shows quest i + 1: the IDs are kept as "LU{set}quest{1..3}ID".
            if (PlayerPrefs.GetString("LU" + level + "quest" + (i + 1) + "ID", "null") != "null")
            {
                questsIcons[i].sprite = unlockedQuest;
            }
        }

    }

    private void GenerateUnlockerLevels(int level)
    {
        // This picks three different quest levels for the set once and stores them under
        // "LU{set}quest{n}" keys with no suffix. A stored first value other than 0 skips the whole
        // step. Integer Random.Range excludes its upper bound, so for level 31 the picks come from
        // 15 to 29.
        if (PlayerPrefs.GetInt("LU" + level + "quest" + 1, 0) == 0)
        {
            int number = UnityEngine.Random.Range(level - 16, level - 1);
            PlayerPrefs.SetInt("LU" + level + "quest" + 1, number);
            int number2 = 0;
            // Each retry is written before the check, so the stored value is the final pick, which
            // differs from the earlier ones.
            do
            {

                number2 = UnityEngine.Random.Range(level - 16, level - 1);
                PlayerPrefs.SetInt("LU" + level + "quest" + 2, number2);
            } while (number2 == number);
            int number3 = 0;
            do
            {
                number3 = UnityEngine.Random.Range(level - 16, level - 1);
                PlayerPrefs.SetInt("LU" + level + "quest" + 3, number3);
            } while (number3 == number || number3 == number2);
        }
    }

    private IEnumerator CheckKeys()
    {
        yield return null;

        // After one frame, the next set's IDs are reloaded unless GetNextSet returns 0.
        if (MyGameLevelManager.GetNextSet() != 0)
        {
            SetUnlockIDs();
        }
        checkUnlockKeys = false;
    }

    IEnumerator UpdateLabels()
    {
        while (windowActive)
        {
            if (timerActive)
            {
                if (!timer.activeSelf)
                {
                    timer.SetActive(true);
                    text.text = "Next set of levels\nwill be unlocked in:";
                }

                var timeLeft = lastQuestWonTime + questRate - DateTime.UtcNow;
                // Hours use TotalHours so waits over a day keep counting, for example 26 h 5 min 9
                // s shows "26:05:09".
                timerNum.text = string.Format("{0:00}:{1:00}:{2:00}", (int)timeLeft.TotalHours, timeLeft.Minutes, timeLeft.Seconds);

                // When time runs out, only the flag drops and the timer object stays visible. On
                // the next frame the else branch sees it still visible, unlocks the set and hides
                // it, so this path unlocks once.
                if (lastQuestWonTime + questRate < DateTime.UtcNow)
                {
                    timerActive = false;
                    text.text = "Next levels set\nis unlocked!";
                }
            }
            else
            {
                if (timer.activeSelf)
                {
                    UnlockSet(levelSet);
                    timer.SetActive(false);
                }
            }
            yield return null;
        }
    }
}
