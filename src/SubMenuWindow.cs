/*
 * Runs the pause and settings menu by reacting to button-press events by button name. It slides
 * the menu between a hidden and a shown position while stopping or restarting game time, and it
 * toggles music and sound, saving each choice in PlayerPrefs. It also pages through the help
 * panels and handles quit, logout and the privacy link. Start records the hidden position and
 * registers the listener, so it must run before the first press.
 */
using GA;
using UnityEngine;

public class SubMenuWindow : Window
{
    private Vector3 inGamePosition;
    public Vector3 inGamePositionZ10;
    public Vector3 inGamePositionQ10;
    public Vector3 offGamePosition;
    public GameObject subMenu;
    private int helpWinNum;
    public GameObject[] helpWins;
    public GameObject helpWinHolder;
    public bool subMenuActive;
    public Transform btnPrivacyPolicy;
    [SerializeField] private TextMesh _serverIdLabel;
    private string _serverId;

    /// <summary>
    /// Setting the ID also rewrites the label as "ID: " plus the value, so the serialized label
    /// must be assigned before the first set.
    /// </summary>
    public string ServerId
    {
        get { return _serverId; }
        set
        {
            _serverId = value;
            _serverIdLabel.text = "ID: " + value;
        }
    }


    void Start()
    {
        if (MyGuiScript.switchToQ)
        {
            _serverIdLabel.transform.localPosition = new Vector3(-19f, 104f, 0f);
        }
        
        btnPrivacyPolicy.localPosition = new Vector3(40f, -33f, -1f);
        
        subMenuWindow = this;
        inGamePosition = inGamePositionZ10;
        // The scene's starting world position becomes the hidden position that closing the menu
        // returns to.
        offGamePosition = transform.position;
        Events.instance.AddListener<ButtonPress>(OnButtonPressed);
        // A stored 0, which is also the default for a missing key, means sound on and volume 1;
        // any other value mutes. "Music" uses the same 0-means-on rule.
        AudioListener.volume = PlayerPrefs.GetInt("Sound") == 0 ? 1 : 0;
        if (PlayerPrefs.GetInt("Sound") == 0)
            sounds = true;
        else
            sounds = false;
        if (PlayerPrefs.GetInt("Music") == 0)
        {
            MyGuiScript.backgroundMusic.Play();
            music = true;
        }
        else
        {
            MyGuiScript.backgroundMusic.Stop();
            music = false;
        }
    }

    private void OnButtonPressed(ButtonPress e)
    {
        switch (e.buttonName)
        {
            case "subback_btn":
                levelMapWindow.StopMap();
                // While the help holder is open, back only stops the map; time stays frozen and
                // the menu stays shown.
                if (!helpWinHolder.activeSelf)
                {
                    Time.timeScale = 1;
                    gameObject.transform.position = offGamePosition;
                    subMenuActive = false;
                }
                break;

            case "menu_btn":
                levelMapWindow.StopMap();
                // Time scale 0 pauses the game while the menu is shown; subback_btn and
                // selectlevel_btn set it back to 1.
                Time.timeScale = 0;
                gameObject.transform.position = inGamePosition;
                // A menu press raised without a button script while the home window is active
                // quits the application.
                if (homeWindow.WindowActive && e.buttonScript == null)
                {
                    Application.Quit();
                }
                subMenuActive = true;
                break;

            case "music_btn":
                if (music)
                {
                    MyGuiScript.backgroundMusic.Stop();
                    PlayerPrefs.SetInt("Music", 1);
                }
                else
                {
                    MyGuiScript.backgroundMusic.Play();
                    PlayerPrefs.SetInt("Music", 0);
                }
                music = !music;
                break;

            case "sound_btn":

                // The new state is saved before the flag flips: if sound was on, 1 is stored and
                // volume drops to 0, and the reverse when it was off.
                PlayerPrefs.SetInt("Sound", sounds ? 1:0);
                AudioListener.volume = sounds ? 0 : 1;

                sounds = !sounds;
                break;

            case "help_btn":

                helpWinHolder.SetActive(true);
                helpWinNum = 0;
                helpWins[0].SetActive(true);
                break;

            case "closeHelp_btn":
                helpWins[helpWinNum].SetActive(false);
                helpWinHolder.SetActive(false);
                break;

            case "selectlevel_btn":

                gameObject.transform.position = offGamePosition;
                Time.timeScale = 1;
                subMenuActive = false;
                break;

            case "nextHelpPage_btn":

                // Pages wrap around. With three pages, next on page 2 shows page 0, and prev on
                // page 0 shows page 2.
                if (helpWinNum + 1 < helpWins.Length)
                {
                    helpWins[helpWinNum].SetActive(false);
                    helpWinNum += 1;
                    helpWins[helpWinNum].SetActive(true);
                }
                else
                {
                    helpWins[helpWins.Length - 1].SetActive(false);
                    helpWinNum = 0;
                    helpWins[0].SetActive(true);
                }
                break;

            case "prevHelpPage_btn":

                if (helpWinNum - 1 >= 0)
                {
                    helpWins[helpWinNum].SetActive(false);
                    helpWinNum -= 1;
                    helpWins[helpWinNum].SetActive(true);
                }
                else
                {
                    helpWins[0].SetActive(false);
                    helpWinNum = helpWins.Length - 1;
                    helpWins[helpWins.Length - 1].SetActive(true);
                }
                break;

            case "appquit_btn":
                // PlayerPrefs are saved before quitting so the last music and sound choices
                // persist.
                PlayerPrefs.Save();
                Application.Quit();
                break;
                
            case "btn_log_out":
                FacebookAPI.CallFBLogout();
                Window.backgroundWindow.facebookButton.SetActive(true);
                Window.backgroundWindow.logOutButton.SetActive(false);
                break;
            
            case "privacy":
                Application.OpenURL("http://www.privacy-policy-site.example/p/privacy-policy.html");
                break;
        }
    }
}
