/*
 * Shows the level-lost panel. When the global window state picks this object, the panel slides in
 * and shows the lost level number. It also asks VictoryConditionManager to fill three status
 * labels and, if a candy order goal was not met, lists up to three order items with how many are
 * still missing. Choosing any other window slides it out. Start registers the instance as
 * Window.looseWindow, records its position as offPosition and, in the switchToQ layout, shrinks
 * and shifts the menu.
 */
using System;
using UnityEngine;

public class LooseWindow : Window
{
    public TextMesh lostState1;

    public TextMesh lostState2;

    public TextMesh lostState3;

    public TextMesh lostMesh;

    public GameObject myMenu;

    public GameObject candieOrderBlock;

    public SpriteRenderer[] candieOrderIcons;

    public TextMesh[] candieOrderLabels;

    private void Start()
    {
        Window.looseWindow = this;
        offPosition = transform.position;
        if (MyGuiScript.switchToQ)
        {
            myMenu.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
            myMenu.transform.localPosition = new Vector3(3f, 2f, -5f);
        }
        Events.instance.AddListener<ChangeWindowState>(OnWindowChange);
    }

    private void OnWindowChange(ChangeWindowState e)
    {
        if (e.newWindow == base.gameObject)
        {
            lostMesh.text = "You Lost Level " + GameControllerScript.currentLevel;
            if (!windowActive)
            {
                StopCoroutine("MoveOut");
                StartCoroutine("MoveIn", transform);
                windowActive = true;
            }
            Window.startGame = false;
            VictoryConditionManager.UpdateLooseConditionScoresState(lostState1);
            VictoryConditionManager.UpdateLooseConditionOtherState(lostState2);
            VictoryConditionManager.UpdateLooseConditionBombState(lostState3);
            if (VictoryConditionManager.HasCandieOrderCondition() && !GameControllerScript.CandyOrderCondition.IsVictoryConditionReached())
            {
                candieOrderBlock.SetActive(true);
                if (GameControllerScript.CandyOrderCondition != null)
                {
                    // There are three icon slots; slots beyond the order's element count are
                    // hidden.
                    for (int k = 0; k < 3; k++)
                    {
                        if (k < GameControllerScript.CandyOrderCondition.CandyOrderElements.Count)
                        {
                            int intType = GameControllerScript.CandyOrderCondition.CandyOrderElements[k].MyTypeToInt();
                            CandyOrderVictoryCondition.CandyOrderElement el = GameControllerScript.CandyOrderCondition.CandyOrderElements[k];
                            // Remaining count, clamped to 0..1000, so an over-collected item shows
                            // 0: 5 needed with 7 collected gives -2, which becomes 0.
                            string text = Mathf.Clamp(el.CountToColect - el.CountCollected, 0, 1000).ToString();
                            // Finished items are tinted blue and unfinished ones red.
                            if (text == "0")
                            {
                                candieOrderLabels[k].color = new Color(0.19f, 0.412f, 0.949f, 1f);
                            }
                            else
                            {
                                candieOrderLabels[k].color = new Color(0.906f, 0.137f, 0.137f, 1f);
                            }
                            candieOrderLabels[k].text = text;
                            candieOrderIcons[k].gameObject.SetActive(true);
                            // The icon comes from the in-game window's sprite table, indexed by
                            // the element's type number.
                            candieOrderIcons[k].sprite = Window.inGameWindow.candyOrderSprites[intType];
                        }
                        else
                        {
                            candieOrderIcons[k].gameObject.SetActive(false);
                        }
                    }
                }
                // Centres the icons for the shown count; counts outside 1..3 leave their positions
                // unchanged.
                switch (GameControllerScript.CandyOrderCondition.CandyOrderElements.Count)
                {
                    case 1:
                        candieOrderIcons[0].transform.localPosition = new Vector3(3f, -20f, 0f);
                        break;
                    case 2:
                        candieOrderIcons[0].transform.localPosition = new Vector3(-7f, -20f, 0f);
                        candieOrderIcons[1].transform.localPosition = new Vector3(13f, -20f, 0f);
                        break;
                    case 3:
                        candieOrderIcons[0].transform.localPosition = new Vector3(-21f, -20f, 0f);
                        candieOrderIcons[1].transform.localPosition = new Vector3(1f, -20f, 0f);
                        candieOrderIcons[2].transform.localPosition = new Vector3(23f, -20f, 0f);
                        break;
                }
            }
            else if (candieOrderBlock.activeSelf)
            {
                candieOrderBlock.SetActive(false);
            }
            return;
        }
        if (windowActive)
        {
            StopCoroutine("MoveIn");
            StartCoroutine("MoveOut", transform);
            windowActive = false;
        }
    }
}
