/*
 * Opens a social panel for reading inbox messages or asking friends for lives or level-set
 * unlocks. OpenPubNubWindow first needs Facebook friends to be collected. If they aren't, it
 * stores the wanted window type and caller in static fields, starts a Facebook login and a
 * 6-second wait timer, and ShowPubnubWindowAfterFBLogin later reopens with firstCall true. Next an
 * internet check calls PreparePubNubWindow, which configures the main button, header, intro and
 * contact list and then slides the holder in. Button events then send requests or accept selected
 * messages, and each of these resets the toggles and refreshes the list. ShowMessage turns result
 * codes into text and raises a MessageSend event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PubNubWindow : Window
{
    #region Errors
    /// <summary>
    /// Local code used when the internet check fails. It is handled by ShowMessage alongside the
    /// other numeric codes.
    /// </summary>
    private const int NO_INTERNET_CONNECTION = 404;

    public const int FACEBOOK_POST_WAS_PUBLISHED_SUCCESSFULLY = 101;
    public const int FACEBOOK_POST_WAS_FAILED = 102;
    #endregion


    #region Splitted Fields
    /// <summary>
    /// The window type still waiting for a Facebook login to finish. None means nothing is pending.
    /// </summary>
    public static PubnubWindowType pubnubWindowCalledType = PubnubWindowType.None;

    public FacebookAPI facebook;
    public ContactManager contactManager;
    public ScrollControllerModificated scrollController;

    public GameObject pubnubWindowHolder;
    public Transform holder;
    public Button checkAllButton;
    public Button mainButton;
    public TextMesh headerLabel;

    /// <summary>
    /// The window that asked for the panel while login was pending. It is cleared together with
    /// pubnubWindowCalledType.
    /// </summary>
    public static Window pubnubWindowCaller;

    /// <summary>
    /// Captured from checkAllButton in Start, then swapped between its on and off slots by the
    /// select and deselect methods.
    /// </summary>
    private Sprite chkOff;
    private Sprite chkOn;
    
    public Transform header;
    public GameObject pubnubIntro;
    public TextMesh pubnubIntroTextMesh;
    #endregion

    /// <summary>
    /// Remembered by PreparePubNubWindow so that CloseIntro knows which "intro shown" key to write.
    /// </summary>
    PubnubWindowType currentWindowType;
    /// <summary>
    /// The window that ClosePubNubWindow returns to. It is set only once PreparePubNubWindow has
    /// passed its guards.
    /// </summary>
    Window cameFrom;

    #region Unity Event Functions
    private void Awake()
    {
        // The hidden position is the holder's local position in the scene as authored.
        offPosition = pubnubWindowHolder.transform.localPosition;

        pubNubWindow = this;

        var footer = transform.FindChild("Pubnub").FindChild("footer");
        var headerpn = transform.FindChild("Pubnub").FindChild("header");
        

        // Only the 4:3 ratio changes anything: it widens the footer and header by RatioDefference.
        // An enum value missing from this list throws.
        switch (ScreenRatio)
        {
            case ScreenRatio.None:
                break;
            case ScreenRatio.R16x10:
                break;
            case ScreenRatio.R16x9:
                break;
            case ScreenRatio.R5x3:
                break;
            case ScreenRatio.R4x3:
                footer.transform.localScale = new Vector3(60.3f * RatioDefference, 1, 1);
                headerpn.transform.localScale = new Vector3(48.7f * RatioDefference, 1, 1);
                break;
            case ScreenRatio.R1x1:
                break;
            case ScreenRatio.R3x2:
                break;
            case ScreenRatio.Custom:
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    private void Start()
    {
        // MyGuiScript is null-checked here, unlike in PrePlayWindow.Start.
        if (MyGuiScript && MyGuiScript.switchToQ)
        {
            scrollController.maxElementOnScreen = 5;
            scrollController.transform.localPosition = new Vector3(scrollController.transform.localPosition.x, 54f, scrollController.transform.localPosition.z);
            // Init runs after maxElementOnScreen and the position change, so the list is built
            // with five visible rows.
            scrollController.Init();

            onPosition = new Vector3(0f, 25f, -5f);
            header.transform.localPosition = new Vector3(40, 76f, -10f);
            pubnubIntro.transform.localPosition = new Vector3(0f, 0, -25);
        }
        Events.instance.AddListener<ChangeWindowState>(OnWindowChange);
        Events.instance.AddListener<PubNubButtonPress>(OnButtonPressed);

        chkOn = checkAllButton.buttonOnSprite;
        chkOff = checkAllButton.buttonOffSprite;
    }
    #endregion

    private void OnWindowChange(ChangeWindowState e)
    {
        if (e.newWindow == gameObject)
        {
            windowActive = true;

            // The panel is shown by setting its world position to onPosition and hidden by
            // restoring the local position captured in Awake.
            pubnubWindowHolder.transform.position = onPosition;

            var bbmspState = BbmspHelper.CheckBBMConnection();
            // Sends a download invite automatically when the connection check returns 0 and the
            // player has no friends recorded.
            if(bbmspState == 0 && UnlockNewLevelsWindow.hasFriends == false)
            {
                BbmspHelper.InviteToDownload();
                GAHelper.AutoInviteToDownload();
            }
        }
        else
        {
            windowActive = false;
            pubnubWindowHolder.transform.localPosition = offPosition;
        }
    }
    private void OnButtonPressed(PubNubButtonPress e)
    {
        switch (e.buttonName)
        {
            case "close_pn_btn":
                ClosePubNubWindow();
                break;
            case "btn_envelope_pn":
                // The inbox returns to the level map when that is showing, and to the pre-play
                // window otherwise.
                if (levelMapWindow.WindowActive)
                    OpenPubNubWindow(PubnubWindowType.InboxWindow, Window.levelMapWindow);
                else
                    OpenPubNubWindow(PubnubWindowType.InboxWindow, Window.prePlayWindow);
                break;
            // Each "_winphone" name shares the handling of its plain counterpart.
            case "lives_pn_btn_winphone":
            case "lives_pn_btn":
                OpenPubNubWindow(PubnubWindowType.LivesRequestWindow, Window.buyLivesWindow);
                GAHelper.PubnubOpenedWithLivesRequest();
                break;

            case "btn_connect_to_facebook":
                FacebookAPI.Login();
                break;

            case "unlock_pn_btn_winphone":
            case "unlock_pn_btn":
                // Unlock requests open only when the current levelSet counts as a level-set level.
                if (GameLevelManagerScript.isLevelSetLevel(levelSet))
                {
                    OpenPubNubWindow(PubnubWindowType.UnblockRequestWindow, Window.unlockNewLevelsWindow);
                }
                break;
            case "accept_pn_btn":
                AcceptMessages(PubnubWindowType.InboxWindow);
                break;
            case "invite_pn_btn_winphone":
            case "invite_pn_btn":
                FacebookAPI.Post(string.Empty);
                break;
            case "requestlives_pn_btn":
                SendRequestLocal(PubnubWindowType.LivesRequestWindow);
                break;
            case "requestunlock_pn_btn":
                SendRequestLocal(PubnubWindowType.UnblockRequestWindow);
                break;
            case "selectall_pn_btn":
                SelectAllContacts(e.buttonScript);
                break;
            case "deselectall_pn_btn":
                DeselectAllContacts(e.buttonScript);
                break;
            case "closepubnubintro_pn_btn":
                CloseIntro();
                break;
        }
    }

    public void OpenPubNubWindow(PubnubWindowType windowType, Window sourceWindow, bool firstCall = false)
    {
        //check FB login state
        if(!FacebookAPI.FriendsCollected && firstCall == false)
        {
            // Example: the first press of the lives button before login stores LivesRequestWindow
            // and buyLivesWindow and starts login. The post-login call comes back with firstCall
            // true and skips this branch.
            CallFBLoginAndOpenPubnubWindow(windowType, sourceWindow);
            return;
        }

        DebugConsole.Log("checking internet");

        // The first callback runs on success and the second on failure. Neither runs synchronously
        // with this call.
        PubnubAdapter.CheckInternetConnection(
            new Callback(() => //if connection
            {
                // The check answers later. If the player has left the map, pre-play, lives or unlock
                // screens by then, nothing opens.
                if (levelMapWindow.WindowActive || prePlayWindow.WindowActive || buyLivesWindow.WindowActive || unlockNewLevelsWindow.WindowActive)
                {
                    PreparePubNubWindow(windowType, sourceWindow);
                }
            })
            , new Callback(() => //if failed
            {
                // A failed check shows the "check your internet connection" message, even if the
                // player has moved to another screen.
                ShowMessage(NO_INTERNET_CONNECTION);
            }
        ));
    }

    private void PreparePubNubWindow(PubnubWindowType windowType, Window sourceWindow)
    {
        DebugConsole.Log("preparing pubnub window");

        // Stopping the timer keeps it from clearing the pending fields or hiding the wait label
        // after the panel has opened.
        StopWaitLabelTimer();

        if (windowType == PubnubWindowType.None)
        {
            DebugConsole.Log("windowType is NONE");
            return;
        }

        if (sourceWindow == null)
        {
            DebugConsole.Log("sourceWindow is null!");
            return;
        }

        // Each guard leaves the panel closed: no window type, no source, already open, or a
        // sub-menu showing.
        if (windowActive)
        {
            return;
        }

        if (subMenuWindow.subMenuActive)
        {
            DebugConsole.Log("subMenuWindow.WindowActive. Pubnub will not be called");
            return;
        }

        cameFrom = sourceWindow;


        switch (windowType)
        {
            case PubnubWindowType.InboxWindow:
                // OnButtonPressed dispatches on the button's name, so renaming the main button
                // decides whether its next press accepts or requests.
                mainButton.gameObject.name = "accept_pn_btn";
                mainButton.buttonText = "accept";
                headerLabel.text = "messages";
                break;

            case PubnubWindowType.LivesRequestWindow:
                mainButton.gameObject.name = "requestlives_pn_btn";
                mainButton.buttonText = "request";
                headerLabel.text = "ask friends\nfor help";
                break;

            case PubnubWindowType.UnblockRequestWindow:
                mainButton.gameObject.name = "requestunlock_pn_btn";
                mainButton.buttonText = "request";
                headerLabel.text = "ask friends\nfor help";
                break;
        }

        // If Facebook was never connected, the header and button are still set and the panel still
        // opens, but the contact list is not refreshed.
        if (FacebookAPI.WasConnectedOnce)
        {
            // The inbox opens even with no friends, while request windows show the invite-friends
            // intro instead.
            if (SocialFeaturesHelper.GetFriendsCount() > 0 || windowType == PubnubWindowType.InboxWindow)
            {
                ShowIntro(windowType);

                var contactsCount = scrollController.UpdateContactList(windowType);
                DebugConsole.Log("contacts count: " + contactsCount);

                // Starts every open with nothing selected and puts the check-all button back into
                // its "select all" state.
                DeselectAllContacts(checkAllButton);
            }

            else
            {
                DebugConsole.Log("no friends!");
                InviteFriendsIntro();
            }
        }
        currentWindowType = windowType;
        mainButton.Reset();
        // Slides the holder into view. ClosePubNubWindow moves it back out to x = 400.
        holder.localPosition = new Vector3(0, 0, -5);

        LoadMeSilently(null);
    }

    private void ClosePubNubWindow()
    {
        holder.localPosition = new Vector3(400, 0, -5);

        // Hands control back to the window recorded when the panel was prepared.
        LoadMeSilently(cameFrom.gameObject);
    }

    private void CallFBLoginAndOpenPubnubWindow(PubnubWindowType windowType, Window sourceWindow)
    {
        StartWaitLabelTimer();

        // Stored statically so the later login callback can reopen the same window for the same
        // caller.
        pubnubWindowCalledType = windowType;
        pubnubWindowCaller = sourceWindow;

        PlatformSwitcher.ShowFacebookWaitLabel(true);

        FacebookAPI.Login();
    }

    #region Timer logic for waiting label
    private void StartWaitLabelTimer()
    {
        StartCoroutine("WaitLabelTimer");
    }

    private void StopWaitLabelTimer()
    {
        StopCoroutine("WaitLabelTimer");
    }

    //called if FB login failed to hide wait label
    IEnumerator WaitLabelTimer()
    {
        // If the login flow has not stopped this timer within six seconds, the label is hidden and
        // the pending request is dropped. A later ShowPubnubWindowAfterFBLogin then passes None,
        // which PreparePubNubWindow ignores.
        yield return new WaitForSeconds(6.0f);

        PlatformSwitcher.ShowFacebookWaitLabel(false);
        pubnubWindowCalledType = PubnubWindowType.None;
        pubnubWindowCaller = null;
    }

    /// <summary>
    /// Login is treated as done here, so it passes firstCall true, and the pending state is
    /// cleared whatever the result.
    /// </summary>
    public void ShowPubnubWindowAfterFBLogin()
    {
        OpenPubNubWindow(
            pubnubWindowCalledType,
            pubnubWindowCaller,
            true);

        pubnubWindowCalledType = PubnubWindowType.None;
        pubnubWindowCaller = null;

        PlatformSwitcher.ShowFacebookWaitLabel(false);
    }
    #endregion

    /// <summary>
    /// After selecting all, the button shows chkOff and is renamed to deselectall_pn_btn, so its
    /// next press routes to DeselectAllContacts. The deselect method does the reverse.
    /// </summary>
    private void SelectAllContacts(Button myButton)
    {
        scrollController.SelectAll();
        myButton.buttonOnSprite = chkOn;
        myButton.buttonOffSprite = chkOff;
        myButton.myRenderer.sprite = chkOff;
        myButton.gameObject.name = "deselectall_pn_btn";
    }
    private void DeselectAllContacts(Button myButton)
    {
        scrollController.DeselectAll();
        myButton.buttonOnSprite = chkOff;
        myButton.buttonOffSprite = chkOn;
        myButton.myRenderer.sprite = chkOn;
        myButton.gameObject.name = "selectall_pn_btn";
    }


    public void SendRequestLocal(PubnubWindowType windowType)
    {
        // Only contacts that are both selectable for this window type and currently selected get a
        // message.
        List<Contact> currentSelectableContacts = contactManager.GetCurrentSelectableContacts(windowType);

        if (currentSelectableContacts.Count == 0)
        {
            return;
        }

        // send selected items
        foreach (Contact contact in currentSelectableContacts)
        {
            if (!contact.selected)
                continue;

            switch (windowType)
            {
                case PubnubWindowType.UnblockRequestWindow:
                    // An unlock request carries the current levelSet, while a lives request
                    // carries 0. Each sent request is also logged as an outbox entry under its own
                    // key prefix.
                    PubnubAdapter.SendMessage(contact.ID, "Unblock request", levelSet);
                    contactManager.AddOutboxMessage(contact.ID, "outbox_unblock_request_");
                    GAHelper.UnlockKeyRequested(levelSet);
                    break;

                case PubnubWindowType.LivesRequestWindow:
                    PubnubAdapter.SendMessage(contact.ID, "Lives request", 0);
                    contactManager.AddOutboxMessage(contact.ID, "outbox_lives_request_");
                    GAHelper.LifeRequested();
                    break;
                    
                default:
                    GAHelper.WrongWindowType();
                    break;
            }
        }

        // Toggles are cleared before the list is rebuilt, so the refreshed rows show nothing
        // selected.
        contactManager.ResetContactsToggleSwitches();
        scrollController.UpdateContactList(windowType);
    }

    public void AcceptMessages(PubnubWindowType windowType)
    {
        var contacts = scrollController.GetContacts();
        if (contacts.Count == 0)
        {
            return;
        }

        foreach (SelectableButton selectableButton in contacts)
        {
            if (selectableButton.Selected)
            {
                // An entry with no associated message keeps the empty string, which matches none
                // of the cases below.
                var message = string.Empty;
                var senderID = selectableButton.contact.ID;

                var associatedMessage = selectableButton.associatedMessage;
                if (associatedMessage != null)
                {
                    message = associatedMessage.message;
                }

                // Answers are consumed locally (a life, or a key for the given level). Requests
                // are answered by sending the matching answer back to the sender.
                switch(message)
                {
                    case "Lives answer":
                        LivesCounter.PlusLife(); 
                        GAHelper.LifeAccepted();
                        break;

                    case "Unblock answer":
                        unlockNewLevelsWindow.UseUserKey(senderID, selectableButton.associatedMessage.levelToUnlock);
                        GAHelper.KeyAccepted(selectableButton.associatedMessage.levelToUnlock);
                        break;

                    case "Lives request":
                        PubnubAdapter.SendMessage(senderID, "Lives answer", 0);
                        GAHelper.LifeRequestAccepted();
                        break;

                    case "Unblock request":
                        PubnubAdapter.SendMessage(senderID, "Unblock answer", selectableButton.associatedMessage.levelToUnlock);
                        GAHelper.KeyRequestAccepted(selectableButton.associatedMessage.levelToUnlock);
                        break;
                }
                // Every selected entry is removed from the inbox after the switch, whichever case
                // ran.
                contactManager.RemoveInboxMessage(selectableButton.associatedMessage);
            }
        }

        contactManager.ResetContactsToggleSwitches();
        scrollController.UpdateContactList(windowType);
    }

    #region Show Messages
    /// <summary>
    /// A code that matches no case leaves the text empty, but the event is still raised and the
    /// code is still reported.
    /// </summary>
    public void ShowMessage(int result, string boosterName = "")
    {
        Debug.Log("ShowMessage: " + result);
        var str = string.Empty;

        switch (result)
        {
            case 4:
                // access to bbm is blocked
                str = "Please turn on 'Connect to BBM' permission in security options to activate social features";
                break;
            case 6:
                // connection problem
                str = "Oops, there are some troubles with your internet connection"; //No connection to BBM network
                break;
            case 12:
                //code 12 - can be thrown during bbm connecting
                //cancel request
                str = "Oops, You cancelled connection to BBM";
                break;
            case 14:
                //App deactivated user should reactivate it via Menu -> 
                //App Options -> Deactivate/Reactivate Apps
                str = "Please re-enable your BBM application";
                break;
            case 15:
                // BBM is installed in Enterprise perimeter and Candy Slash - is not. App needs to be installed to 'Personal perimeter' to use social features
                str = "You need to install this app in 'Personal perimeter' to have access to social features";
                break;


            case NO_INTERNET_CONNECTION:
                str = "Please check your internet connection";
                break;

            //temporary error
            case 1: //Server busy, please try again later
            case 3: //A temporary network connection issue occurred
            case 7: //Service temporarily unavailable, please try again soon
            case 9: //Order expires due to invalid receipt
                str = "Oops, there is a temporary error. Please try again later";
                break;

            //constant error
            case 2: //The payment request was already processed
            case 5: //A bad request was encountered. Check parameter syntax
            case 8: //Insufficcient privileges
            case 10://Payment amount mismatch
            case 11://SDK internal error
            case 13://Insufficient IAP balance
                str = "Oops, there is a problem. We are trying to fix it";
                break;


            //Pass on wall result
            case FACEBOOK_POST_WAS_PUBLISHED_SUCCESSFULLY:
                str = "Facebook post was published successfully on your wall";
                break;

            case FACEBOOK_POST_WAS_FAILED:
                str = "Oops! Some error occurred while publishing to facebook";
                break;

            // Inserts boosterName into the reward text. This is the only code that uses that
            // parameter.
            case 103:
                str = "Congratulations! You win " + boosterName + " booster!\nCome back tomorrow to win more boosters!";
                break;
        }

        MessageSend messageSend = new MessageSend();
        messageSend.message = str;
        Events.instance.Raise(messageSend);

        // Every call reports the result code as the value of an analytics design event.
        GA.API.Design.NewEvent("BBM:Error:", (float)(result));
    }
    #endregion


    #region Intro
    /// <summary>
    /// Each request type shows its intro only until its PlayerPrefs key exists. The inbox never
    /// shows one.
    /// </summary>
    void ShowIntro(PubnubWindowType windowType)
    {
        switch(windowType)
        {
            case PubnubWindowType.LivesRequestWindow:
                if (!PlayerPrefs.HasKey("Pubnub Lives intro shown"))
                {
                    pubnubIntroTextMesh.text = "Life request can\nbe sent to a friend\nonly once a day.";
                    pubnubIntro.SetActive(true);
                }
                break;
            case PubnubWindowType.UnblockRequestWindow:
                if (!PlayerPrefs.HasKey("Pubnub Unlock intro shown"))
                {
                    pubnubIntroTextMesh.text = "One friend\ncan send only one\nkey per level set.";
                    pubnubIntro.SetActive(true);
                }
                break;
        }
    }

    void InviteFriendsIntro()
    {
        pubnubIntroTextMesh.text = "Invite friends, so\nthey could help\nyou by sending\nlives and unlocks";
        pubnubIntro.SetActive(true);
    }

    private void CloseIntro()
    {
        // The "shown" key is written only when the player has friends, so the invite-friends
        // intro, and request intros closed without friends, appear again on the next open.
        if (UnlockNewLevelsWindow.hasFriends)
        {
            switch (currentWindowType)
            {
                case PubnubWindowType.LivesRequestWindow:
                    PlayerPrefs.SetInt("Pubnub Lives intro shown", 1);
                    PPManager.Save();
                    break;
                case PubnubWindowType.UnblockRequestWindow:
                    PlayerPrefs.SetInt("Pubnub Unlock intro shown", 1);
                    PPManager.Save();
                    break;
            }
        }
        pubnubIntro.SetActive(false);
    }
    #endregion
}
