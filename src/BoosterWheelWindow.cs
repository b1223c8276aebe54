/*
 * Runs the booster wheel screen, which slides in and out on window-change events and starts or
 * ends the wheel's rotation with it. A single action button walks through two states: "Stop!"
 * calls StopAction, which hides the back and menu buttons and stops the wheel. ShowGetPrizeWindow
 * then switches the button to "Get prize!", shows the prize with a popping scale-in and particle
 * bursts, and ClaimPrizeAction clears stopPressed and leaves the screen. The close button is
 * refused while a stop is pending, so a prize cannot be skipped.
 */
using System;
using System.Collections;
using UnityEngine;

public class BoosterWheelWindow : Window
{
    [SerializeField] private BoosterWheel boosterWheel;

    [SerializeField] private SpriteRenderer winnedBoosteRenderer;
    [SerializeField] private TextMesh winnedBoosterText;
    [SerializeField] private Transform claimPrizeWindow;
    [SerializeField] private ParticleSystem effect;
    [SerializeField] private UpgradedButton actionButton;
    [SerializeField] private GameObject backButton;
    private float scaleSpeed = 5;
    [SerializeField] private Transform btnClose;

    private const string btnStopLabel = "Stop!";
    private const string btnClaimLabel = "Get prize!";
    private const string wheelIntroName = "intro_wheel";

    private void Awake()
    {
        Window.boosterWheelWindow = this;
        // Saved in Awake as the off-screen position, which the slide-out coroutine presumably
        // uses.
        offPosition = transform.position;
    }

    private void Start()
    {
        //режим для Q ипада
        if (!MyGuiScript.switchToQ)
        {
            actionButton.transform.position = new Vector3(actionButton.transform.position.x, -31,
                actionButton.transform.position.z);
        }
        else
        {
            btnClose.transform.localScale = new Vector3(1.34f, 1.34f, 1);
            btnClose.transform.localPosition = new Vector3(88.7f, -5.2f, -2f);
        }
        Events.instance.AddListener<ChangeWindowState>(OnWindowChange);
        Events.instance.AddListener<ButtonPress>(OnButtonPressed);
    }

    void OnShow()
    {
        ResetWheelWindow();

        ShowBackAndMenuButtons(true);

        // The intro text is shown only while the one-shot flag named "intro_wheel" is still
        // active; deactivating it makes the intro appear once.
        if (PPManager.DisposableBoolActive(wheelIntroName))
        {
            MessageWindow.ShowMessage("This is a booster wheel. You can spin it once a day and win a free booster.",
                string.Empty, null,
                string.Empty, null);
            PPManager.DeactivateDisposableBool(wheelIntroName);
        }
    }

    void OnHide()
    {
    }

    /// <summary>
    /// Puts the action button back to its "Stop!" state and collapses the claim panel to zero scale
    /// so the next ScaleClaimWindowUp grows it from nothing.
    /// </summary>
    void ResetWheelWindow()
    {
        actionButton.Enabled = true;
        actionButton.Caption = btnStopLabel;
        actionButton.OnClick = "StopAction";
        claimPrizeWindow.gameObject.SetActive(false);
        claimPrizeWindow.localScale = new Vector3(0, 0, 1);
    }

    public void ShowBackAndMenuButtons(bool show)
    {
        backgroundWindow.menuButton.SetActive(show);
        backButton.SetActive(show);
    }

    private void OnWindowChange(ChangeWindowState e)
    {
        // The windowActive guard makes repeated events for the same window no-ops, so the slide
        // and the wheel rotation start or stop only on real transitions.
        if (e.newWindow == gameObject)
        {
            if (!windowActive)
            {
                OnShow();
                StopCoroutine("MoveOut");
                StartCoroutine("MoveIn", transform);
                windowActive = true;
                boosterWheel.BeginRotation();
            }
        }
        else
        {
            if (windowActive)
            {
                OnHide();
                StopCoroutine("MoveIn");
                StartCoroutine("MoveOut", transform);
                windowActive = false;
                boosterWheel.EndRotation();
            }
        }
    }

    private void OnButtonPressed(ButtonPress e)
    {
        switch (e.buttonName)
        {
            case "wheel_btn":
                InvokeWindow(gameObject);
                break;
            case "close_boosterWheel_btn":
                // While a stop is pending the window cannot close: not while the wheel still
                // spins, and not after it stops, because stopPressed stays true until
                // ClaimPrizeAction clears it.
                if (boosterWheel.stopPressed && boosterWheel.Spinning)
                    return;
                if (!boosterWheel.stopPressed)
                    InvokeWindow(activeWindow);
                break;
        }
    }

    public void StopAction(UpgradedButton btn)
    {
        ShowBackAndMenuButtons(false);
        actionButton.Enabled = false;
        boosterWheel.StopRotation();
    }

    public void ClaimPrizeAction(UpgradedButton btn)
    {
        ShowBackAndMenuButtons(true);
        boosterWheel.stopPressed = false;
        InvokeWindow(activeWindow);
    }

    public void ShowGetPrizeWindow(Sprite boosterSprite, string boosterName)
    {
        winnedBoosteRenderer.sprite = boosterSprite;
        winnedBoosterText.text = boosterName;
        actionButton.Enabled = true;
        actionButton.Caption = btnClaimLabel;
        actionButton.OnClick = "ClaimPrizeAction";
        effect.Play();
        StartScaleClaimWindowUp();
    }

    private void StartScaleClaimWindowUp()
    {
        StartCoroutine("ScaleClaimWindowUp");
        StartCoroutine("PlayEffects");
    }

    /// <summary>
    /// Fires five bursts 0.5 s apart, about 2.5 s in all. The first is at the centre; each later
    /// one is at a random integer offset from -35 to 34 on each axis.
    /// </summary>
    IEnumerator PlayEffects()
    {
        effect.transform.localPosition = new Vector3(0, 0, -10);

        for (int i = 0; i < 5; i++)
        {
            effect.Play(true);
            yield return new WaitForSeconds(0.5f);
            effect.transform.localPosition = new Vector3(UnityEngine.Random.Range(-35, 35), UnityEngine.Random.Range(-35, 35), -10);
            effect.Stop();
            effect.Clear();
        }
    }

    /// <summary>
    /// Overshoots, then settles. It lerps toward 1.3 until x passes 1.2, then toward 0.9 until x
    /// drops to 1 or below, then snaps to exactly 1. With scaleSpeed 5 and 0.02 s frames, t = 0.1,
    /// so from 0 the scale goes to 0.13, then 0.247, and so on.
    /// </summary>
    IEnumerator ScaleClaimWindowUp()
    {
        claimPrizeWindow.gameObject.SetActive(true);
        while (claimPrizeWindow.localScale.x < 1.2f)
        {
            claimPrizeWindow.localScale = Vector3.Lerp(claimPrizeWindow.localScale, new Vector3(1.3f, 1.3f, 1),
                Time.deltaTime *
                scaleSpeed);
            yield return null;
        }
        while (claimPrizeWindow.localScale.x > 1f)
        {
            claimPrizeWindow.localScale = Vector3.Lerp(claimPrizeWindow.localScale, new Vector3(0.9f, 0.9f, 1),
                Time.deltaTime *
                scaleSpeed);
            yield return null;
        }
        claimPrizeWindow.localScale = new Vector3(1f, 1f, 1f);
    }
}
