/*
 * Shows the level-won screen. When a window change targets this object, it slides in and fills in
 * the level number, score, star sprite and next-level button; for any other target it slides out.
 * Start registers the shared reference and the listener.
 */
using System;
using UnityEngine;

public class WinWindow : Window
{
    public TextMesh wonMesh;
    public SpriteRenderer starsRenderer;
    public Sprite[] stars;
    public TextMesh[] nextLevelTextMeshes;
    public GameObject nextLevel;
    public GameObject myMenuHolder;

    void Start()
    {
        winWindow = this;
        offPosition = transform.position;
        if (MyGuiScript.switchToQ)
        {
            myMenuHolder.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
            myMenuHolder.transform.localPosition = new Vector3(3f,2f,-5f);
        }
        Events.instance.AddListener<ChangeWindowState>(OnWindowChange);
    }

    private void OnWindowChange(ChangeWindowState e)
    {
        if (e.newWindow == gameObject)
        {
            startGame = false;
            if (!windowActive)
            {
                StopCoroutine("MoveOut");
                StartCoroutine("MoveIn", transform);
                windowActive = true;
            }
            wonMesh.text = "You Won Level " + GameControllerScript.currentLevel + "\n\n\n\n\n\nScore: " + GameControllerScript.lastScore;

            // When the following level is under construction, the next-level button's collider is
            // turned off so it cannot be pressed, and placeholder text replaces its label.
            if (MyGameLevelManager.isLevelUnderConstruction(GameControllerScript.currentLevel + 1))
            {
                nextLevelTextMeshes[0].text = string.Empty;
                nextLevelTextMeshes[1].text = "More levels\ncoming soon...";
                nextLevel.collider2D.enabled = false;
            }
            else
            {
                nextLevel.collider2D.enabled = true;
                nextLevelTextMeshes[0].text = "Next Level";
                nextLevelTextMeshes[1].text = String.Empty;
            }
            // The count from LoadStars indexes stars directly, so the array needs a sprite for
            // every count it can return.
            starsRenderer.sprite = stars[GameControllerScript.LoadStars(GameControllerScript.currentLevel)];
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
}
