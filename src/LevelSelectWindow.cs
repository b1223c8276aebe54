/*
 * Builds and runs a level picker of 12 pages with 12 buttons each, scrolled sideways by mouse
 * drags and swipes. Start creates every page under selLevWindowsHolder, 100 units apart, styles
 * each button through SetLevelButtonIcon and opens the page of the saved current level. While the
 * window is active, Update turns each finished gesture into a target page in windowNumber and
 * eases the holder toward it. It also enables the page in view and its right neighbour and
 * disables the pages beside them. OnWindowChange shows or hides the holder and, when the win
 * window opens, restyles only the buttons whose levels just changed.
 */
using System.Collections.Generic;
using UnityEngine;

public class LevelSelectWindow : Window
{
    public GameObject levelMap;

    public GameObject mainSelLevWindowPrefab;

    public GameObject selLevWindowsHolder;

    /// <summary>
    /// Pages in index order; page k holds levels k * 12 + buttonNum.
    /// </summary>
    private List<GameObject> allLevelSelectWindows = new List<GameObject>();
    /// <summary>
    /// Target page, kept in 0..11 by the clamp in Update.
    /// </summary>
    private int windowNumber = 0;

    public Sprite underConstruction;

    public Sprite lockedLevel;

    public Sprite buttonOff;

    public Sprite buttonOn;

    public Sprite[] levSelectStarsSprites;

    public GameObject levelSelectMenu;

    /// <summary>
    /// Gesture thresholds in world units and world units per second. A slow drag over dragDist or a
    /// quick flick over minSwipeDist turns one page, and a flick faster than doubleSwipeSpeed turns
    /// two.
    /// </summary>
    private float dragDist = 60f;
    private float minSwipeDist = 20f;
    private float SwipeSpeed = 200f;
    private float doubleSwipeSpeed = 550f;
    private float clickStartPos;
    private float lastMousePos;
    private float startTime;
    private bool mouseWasPressed;
    private Vector2 lastClickPosition;

    private void Start()
    {
        // Pages are built only when the window starts active.
        if (base.gameObject.activeSelf)
        {
            for (int k = 0; k < 12; k++)
            {
                GameObject tempObj = (GameObject)Object.Instantiate(mainSelLevWindowPrefab, new Vector3(0f, 0f, 0f), Quaternion.identity);
                tempObj.transform.parent = selLevWindowsHolder.transform;
                tempObj.transform.localPosition = new Vector3(k * 100, 0f, 0f);
                foreach (Button button in tempObj.GetComponentsInChildren<Button>())
                {
                    // Level number for a button, e.g. page 2 with buttonNum 5 gives 2 * 12 + 5 =
                    // 29.
                    int L = k * 12 + button.buttonNum;
                    SetLevelButtonIcon(button, L);
                    button.level = L;
                }
                allLevelSelectWindows.Add(tempObj);
                // Pages start hidden; Update enables them around the page in view.
                allLevelSelectWindows[k].SetActive(false);
            }
            // Opens the page of the saved level, e.g. level 13 gives (13 - 1) / 12 = page 1. A
            // missing key reads 0, and (0 - 1) / 12 truncates to page 0.
            windowNumber = (PlayerPrefs.GetInt("current_level") - 1) / 12;
            allLevelSelectWindows[windowNumber].SetActive(true);
        }
        // Stored as a world position, matching the transform.position comparisons in Update.
        offPosition = transform.position;
        if (MyGuiScript.switchToQ)
        {
            levelSelectMenu.transform.localPosition = new Vector3(0f, -10f, 0f);
        }
        Events.instance.AddListener<ChangeWindowState>(OnWindowChange);
        Events.instance.AddListener<ButtonPress>(OnButtonPressed);
    }

    private void OnWindowChange(ChangeWindowState e)
    {
        if (e.newWindow == base.gameObject)
        {
            windowActive = true;
            if (!selLevWindowsHolder.activeSelf)
            {
                selLevWindowsHolder.SetActive(true);
            }
            MyGameControllerScript.ClearLevelSettings();
            GameControllerScript.gameState = GameControllerScript.GameStateEnum.LevelSelect;
            return;
        }
        if (selLevWindowsHolder.activeSelf)
        {
            selLevWindowsHolder.SetActive(false);
        }
        windowActive = false;
        // After a win only the buttons for the finished level and the newly current one are
        // refreshed, not all 144. The holder is off by now, so the search takes inactive buttons.
        if (e.newWindow != Window.winWindow.gameObject)
        {
            return;
        }
        // lastLevel is one below the saved current level, and its page uses the same (level - 1) /
        // 12 rule as Start. The clamp keeps early levels on page 0 or above.
        int lastLevel = PlayerPrefs.GetInt("current_level", 0) - 1;
        int winWindowLastlevelWindowNumber = (lastLevel - 1) / 12;
        winWindowLastlevelWindowNumber = Mathf.Clamp(winWindowLastlevelWindowNumber, 0, 100);
        Button[] kids = allLevelSelectWindows[winWindowLastlevelWindowNumber].GetComponentsInChildren<Button>(true);
        foreach (Button button in kids)
        {
            if (button.level == lastLevel)
            {
                SetLevelButtonIcon(button, lastLevel);
            }
        }
        // The new current level can sit on the next page: with current 25, level 24 is on page
        // (23) / 12 = 1 and level 25 is on (24) / 12 = 2, so its page is looked up separately.
        int currentLevel = PlayerPrefs.GetInt("current_level", 0);
        winWindowLastlevelWindowNumber = (currentLevel - 1) / 12;
        winWindowLastlevelWindowNumber = Mathf.Clamp(winWindowLastlevelWindowNumber, 0, 100);
        kids = allLevelSelectWindows[winWindowLastlevelWindowNumber].GetComponentsInChildren<Button>(true);
        foreach (Button button2 in kids)
        {
            if (button2.level == currentLevel)
            {
                SetLevelButtonIcon(button2, currentLevel);
            }
        }
    }

    private void OnButtonPressed(ButtonPress e)
    {
        switch (e.buttonName)
        {
            case "selectlevel_btn":
                {
                    IAmActive();
                    break;
                }
        }
    }

    private void Update()
    {
        if (windowActive)
        {
            if (transform.position != onPosition)
            {
                transform.position = MoveWindow(transform.position, onPosition);
            }
            // Page input and scrolling stop whenever Time.timeScale is not 1; only the slide
            // toward onPosition above still runs.
            if (Time.timeScale != 1f)
            {
                return;
            }
            // Pointer x in world units, used for both the drag delta and the swipe distance.
            float currentMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;
            // On release, the distance and average speed from press to release decide how many
            // pages to turn.
            if (mouseWasPressed && Input.GetMouseButtonUp(0))
            {
                float endPos = currentMousePos;
                float dist = endPos - clickStartPos;
                if (dist < 0f)
                {
                    dist *= -1f;
                }
                float swipeTime = Time.time - startTime;
                float swipeSpeed = dist / swipeTime;
                // Moving the pointer right goes back. For example, a 30-unit flick in 0.05 s is
                // 600 per second: it is too short for dragDist 60, but it passes minSwipeDist 20
                // and is faster than 550, so it goes back two pages.
                if (clickStartPos < endPos)
                {
                    // A long slow drag over 60 units at under 200 per second still turns one page.
                    if (dist > dragDist && swipeSpeed < SwipeSpeed)
                    {
                        windowNumber--;
                    }
                    else if (dist > minSwipeDist)
                    {
                        if (swipeSpeed > doubleSwipeSpeed)
                        {
                            windowNumber -= 2;
                        }
                        else if (swipeSpeed > SwipeSpeed)
                        {
                            windowNumber--;
                        }
                    }
                }
                else if (windowNumber < 11)
                {
                    if (dist > dragDist && swipeSpeed < SwipeSpeed)
                    {
                        windowNumber++;
                    }
                    else if (dist > minSwipeDist)
                    {
                        if (swipeSpeed > doubleSwipeSpeed)
                        {
                            windowNumber += 2;
                        }
                        else if (swipeSpeed > SwipeSpeed)
                        {
                            windowNumber++;
                        }
                    }
                }
            }
            windowNumber = Mathf.Clamp(windowNumber, 0, 11);
            if (Input.GetMouseButtonDown(0))
            {
                lastMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;
                mouseWasPressed = true;
                clickStartPos = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;
                startTime = Time.time;
            }
            if (Input.GetMouseButton(0))
            {
                // While the button is held, the holder follows the pointer by its movement since
                // the last frame.
                selLevWindowsHolder.transform.localPosition += new Vector3(currentMousePos - lastMousePos, 0f, 0f);
                lastMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition).x;
            }
            // After release the holder eases toward x = -100 * windowNumber, e.g. -300 for page 3,
            // and stops once within 0.5 units.
            if (!Input.GetMouseButton(0) && Mathf.Abs(selLevWindowsHolder.transform.localPosition.x - (float)(-100 * windowNumber)) > 0.5f)
            {
                selLevWindowsHolder.transform.localPosition = Vector3.Lerp(selLevWindowsHolder.transform.localPosition, new Vector3(-100 * windowNumber, 0f, -5f), Time.deltaTime * 5f);
            }
            // Page in view from the holder's x: -250 gives -250 / -100 = 2 after the int cast.
            // Positive x gives a page of 0 or below, which the clamp raises to 0.
            int pageIndex = (int)selLevWindowsHolder.transform.localPosition.x / -100;
            pageIndex = Mathf.Clamp(pageIndex, 0, 11);
            // The page in view and the next one are enabled so the page sliding in is visible; the
            // pages just outside that pair are disabled.
            if (!allLevelSelectWindows[pageIndex].activeSelf)
            {
                allLevelSelectWindows[pageIndex].SetActive(true);
            }
            if (pageIndex < 11 && !allLevelSelectWindows[pageIndex + 1].activeSelf)
            {
                allLevelSelectWindows[pageIndex + 1].SetActive(true);
            }
            if (pageIndex > 0 && allLevelSelectWindows[pageIndex - 1].activeSelf)
            {
                allLevelSelectWindows[pageIndex - 1].SetActive(false);
            }
            if (pageIndex < 10 && allLevelSelectWindows[pageIndex + 2].activeSelf)
            {
                allLevelSelectWindows[pageIndex + 2].SetActive(false);
            }
        }
        else if (transform.position != offPosition)
        {
            transform.position = MoveWindow(transform.position, offPosition);
        }
    }

    /// <summary>
    /// Styles a button by level state, checked in this order: under construction, locked, then
    /// playable. The first two use one sprite for both states and empty text. Only a playable level
    /// gets its number, a star sprite indexed by its saved star count, and SetButtonOff.
    /// </summary>
    private void SetLevelButtonIcon(Button kid, int levelNum)
    {
        if (MyGuiScript.gameLevelManager.isLevelUnderConstruction(levelNum))
        {
            kid.buttonOffSprite = underConstruction;
            kid.buttonOnSprite = underConstruction;
            kid.buttonText = string.Empty;
        }
        else if (MyGuiScript.gameLevelManager.isLevelLocked(levelNum))
        {
            kid.buttonOffSprite = lockedLevel;
            kid.buttonOnSprite = lockedLevel;
            kid.buttonText = string.Empty;
        }
        else
        {
            kid.buttonText = levelNum.ToString();
            kid.starsIcon.sprite = levSelectStarsSprites[GameControllerScript.LoadStars(levelNum)];
            kid.buttonOffSprite = buttonOff;
            kid.buttonOnSprite = buttonOn;
            kid.SetButtonOff();
        }
    }
}
