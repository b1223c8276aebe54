/*
 * Runs one reusable dialog with OK and Cancel buttons, shown and hidden by setting its local
 * position to onPosition or offPosition. ShowMessage stores a callback for each button, hides
 * Cancel when it has no label and shifts the button holder so OK sits alone. The button handler
 * runs the stored callback once, clears it and hides the dialog. The purchase and update variants
 * reuse the same label and buttons, and a coroutine animates dots under the waiting text until
 * HideWaitForPurchase stops it and restores the button layout.
 */
using System;
using System.Collections;
using UnityEngine;

public class MessageWindow : Window
{
    /// <summary>
    /// Holder offset used when only OK is shown.
    /// </summary>
    private readonly Vector2 posForOne = new Vector2(20f, 0f);

    [SerializeField]
    private Transform holderBtns;

    [SerializeField]
    private Button btnOk;

    [SerializeField]
    private Button btnCancel;

    [SerializeField]
    private TextMesh messageLabel;

    protected Action OkAction;

    private Action CancelAction;

    private const string _serverMessage = "Please wait, trying\n to connect to\nthe server...\n\n";

    private const string _serverFailedMessage = "Sorry, but server is \nnot responding. Please,\ntry again later...";

    private bool _isShowingServerAnim;

    private void Awake()
    {
        offPosition = transform.localPosition;
        Events.instance.AddListener<ButtonPress>(OnButtonPressed);
        Init();
    }

    protected virtual void Init()
    {
        Window.MessageWindow = this;
    }

    public virtual void ShowMessage(string message = "", string okName = "", Action okAction = null, string cancelName = "", Action CancelAction = null)
    {
        btnOk.gameObject.SetActive(true);
        btnOk.transform.localPosition = new Vector3(20f, 20f, -2f);
        btnCancel.gameObject.SetActive(true);
        btnCancel.transform.localPosition = new Vector3(60f, 20f, -2f);
        // An empty okName falls back to the label "ok" and drops any okAction passed in.
        if (okName == string.Empty)
        {
            btnOk.myTextMesh.text = "ok";
            OkAction = null;
        }
        else
        {
            btnOk.myTextMesh.text = okName;
            OkAction = okAction;
        }
        btnCancel.myTextMesh.text = cancelName;
        this.CancelAction = CancelAction;
        if (cancelName == string.Empty)
        {
            btnCancel.gameObject.SetActive(false);
            holderBtns.localPosition = posForOne;
        }
        else
        {
            btnCancel.gameObject.SetActive(true);
            holderBtns.localPosition = Vector2.zero;
        }
        messageLabel.text = TextSplicer.SpliceFixed(message, 23);
        Show();
    }

    public void ShowWaitForPurchaseMessage()
    {
        btnOk.gameObject.SetActive(false);
        btnOk.transform.localPosition = new Vector3(20f, 20f, -2f);
        btnCancel.gameObject.SetActive(false);
        btnCancel.transform.localPosition = new Vector3(60f, 20f, -2f);
        _isShowingServerAnim = true;
        StartCoroutine("WaitForPurchaseRoutine");
        Show();
    }

    private IEnumerator WaitForPurchaseRoutine()
    {
        int count = 0;
        messageLabel.text = _serverMessage;
        yield return null;
        // Adds a dot every 0.2 s up to 11 dots, then resets the text, so one cycle takes about 12
        // ticks or 2.4 s.
        while (_isShowingServerAnim)
        {
            if (count < 11)
            {
                messageLabel.text += ".";
                count++;
            }
            else
            {
                messageLabel.text = _serverMessage;
                count = 0;
            }
            yield return new WaitForSeconds(0.2f);
        }
    }

    public void ShowPurchaseFailedMessage()
    {
        HideWaitForPurchase();
        messageLabel.text = _serverFailedMessage;
        btnOk.gameObject.SetActive(true);
        btnOk.transform.localPosition = new Vector3(40f, 20f, -2f);
        btnCancel.gameObject.SetActive(false);
        // OK on the failure message runs HideWaitForPurchase, which puts both buttons back in
        // their usual places before the handler hides the dialog.
        OkAction = HideWaitForPurchase;
        Show();
    }

    public void HideWaitForPurchase()
    {
        _isShowingServerAnim = false;
        StopCoroutine("WaitForPurchaseRoutine");
        btnOk.gameObject.SetActive(true);
        btnOk.transform.localPosition = new Vector3(20f, 20f, -2f);
        btnCancel.gameObject.SetActive(true);
        btnCancel.transform.localPosition = new Vector3(60f, 20f, -2f);
        Hide();
    }

    public void ShowUpdateMessage()
    {
        btnOk.gameObject.SetActive(false);
        btnCancel.gameObject.SetActive(false);
        messageLabel.text = "Updating your\nprogress...";
        Show();
    }

    public void HideUpdateMessage()
    {
        Hide();
        btnOk.gameObject.SetActive(true);
        btnCancel.gameObject.SetActive(true);
        messageLabel.text = string.Empty;
    }

    private void OnButtonPressed(ButtonPress btn)
    {
        switch (btn.buttonName)
        {
            case "btn_ok":
                if (OkAction != null)
                {
                    OkAction();
                }
                // Callbacks are used once, so a later press without a new ShowMessage only hides
                // the dialog.
                OkAction = null;
                Hide();
                break;
            case "btn_cancel":
                if (CancelAction != null)
                {
                    CancelAction();
                }
                CancelAction = null;
                Hide();
                break;
        }
    }

    protected void Show()
    {
        transform.localPosition = onPosition;
    }

    protected void Hide()
    {
        transform.localPosition = offPosition;
    }
}
