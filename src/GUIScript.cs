using UnityEngine;

/// <summary>
/// Holds the scene's shared references for the windows: the game controller, the level manager,
/// the music and the click sound.
/// </summary>
public class GUIScript : MonoBehaviour
{
    public static GUIScript Instance;

    /// <summary>
    /// The square-screen layout; this build runs on tall screens, so it stays off.
    /// </summary>
    public bool switchToQ = false;
    public AudioSource backgroundMusic;
    public AudioSource buttonClickSound;
    public GameControllerScript myGameController;
    public GameLevelManagerScript gameLevelManager;

    void Awake()
    {
        Instance = this;
    }

    public static GUIScript GetRef()
    {
        return Instance;
    }
}
