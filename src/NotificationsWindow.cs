/*
 * Slides a notification panel in when the global window state picks it, and out for any other
 * window. Its close button raises a change back to Window.activeWindow, so the panel leaves by
 * that same path. Awake registers the instance as Window.NotificationsWindow.
 */
using UnityEngine;

public class NotificationsWindow : Window
{
    public GameObject myMenu;

    public GameObject myCloseButton;

    public TextMesh livesLabel;

    private void Awake()
    {
        Window.NotificationsWindow = this;
    }

    private void Start()
    {
        offPosition = transform.position;
        if (MyGuiScript.switchToQ)
        {
            myMenu.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
            myMenu.transform.localPosition = new Vector3(3f, 2f, -5f);
            myCloseButton.transform.localScale = new Vector3(1.49f, 1.49f, 1f);
            myCloseButton.transform.localPosition = new Vector3(95f, -8.5f, 2f);
        }
        Events.instance.AddListener<ChangeWindowState>(OnWindowChange);
        Events.instance.AddListener<ButtonPress>(OnButtonPressed);
    }

    private void OnWindowChange(ChangeWindowState e)
    {
        if (e.newWindow == base.gameObject)
        {
            // windowActive keeps a repeat show from restarting the slide-in.
            if (!windowActive)
            {
                StopCoroutine("MoveOut");
                StartCoroutine("MoveIn", transform);
                windowActive = true;
            }
        }
        else
        {
            Close(null);
        }
    }

    private void OkButton(UpgradedButton bth = null)
    {
        InvokeWindow(Window.buyLivesWindow);
    }

    private void Close(UpgradedButton bth = null)
    {
        if (windowActive)
        {
            StopCoroutine("MoveIn");
            StartCoroutine("MoveOut", transform);
            windowActive = false;
        }
    }

    private void OnButtonPressed(ButtonPress e)
    {
        switch (e.buttonName)
        {
            case "btn_close_notif_wnd":
                {
                    ChangeWindowState cws = new ChangeWindowState();
                    cws.newWindow = Window.activeWindow;
                    Events.instance.Raise(cws);
                    break;
                }
        }
    }

    public void UpdateLivesCounter(int lives)
    {
        // Zero reads "No more lives"; any other value, negatives included, prints as "Lives: n".
        livesLabel.text = (lives == 0 ? "No more lives" : ("Lives: " + lives));
    }
}
