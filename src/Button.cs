using UnityEngine;

/// <summary>
/// A sprite button with a caption. A press and release on it, without the pointer leaving in
/// between, raises ButtonPress with the object's name at that moment; the buttons of the social
/// panel raise PubNubButtonPress instead.
/// </summary>
public class Button : MonoBehaviour
{
    /// <summary>
    /// The names PubNubWindow answers; a button with one of them belongs to the social panel.
    /// </summary>
    private static readonly string[] pubNubButtonNames =
    {
        "close_pn_btn", "btn_envelope_pn", "lives_pn_btn", "lives_pn_btn_winphone", "btn_connect_to_facebook",
        "unlock_pn_btn", "unlock_pn_btn_winphone", "accept_pn_btn", "invite_pn_btn", "invite_pn_btn_winphone",
        "requestlives_pn_btn", "requestunlock_pn_btn", "selectall_pn_btn", "deselectall_pn_btn", "closepubnubintro_pn_btn"
    };

    public string buttonText = string.Empty;
    public TextMesh myTextMesh;
    public SpriteRenderer myRenderer;
    public Sprite buttonOnSprite;
    public Sprite buttonOffSprite;
    public SpriteRenderer starsIcon;
    public int level;
    public int buttonNum;
    public string buttonFunction = string.Empty;
    public bool Enabled = true;

    private bool canBePressed;

    void Awake()
    {
        if (myRenderer == null)
        {
            myRenderer = GetComponent<SpriteRenderer>();
        }
        if (myTextMesh == null)
        {
            myTextMesh = GetComponentInChildren<TextMesh>();
        }
    }

    void Start()
    {
        Reset();
    }

    /// <summary>
    /// Shows the released look and the caption held in buttonText.
    /// </summary>
    public void Reset()
    {
        ShowReleased();
        SetCaption(buttonText);
    }

    public void SetCaption(string caption)
    {
        buttonText = caption;
        if (myTextMesh != null)
        {
            myTextMesh.text = caption;
        }
    }

    /// <summary>
    /// As Reset: the level grid sets buttonText and the sprites, then calls this to show them all.
    /// </summary>
    public void SetButtonOff()
    {
        Reset();
    }

    private void ShowReleased()
    {
        canBePressed = false;
        ShowSprite(buttonOffSprite);
    }

    private void ShowSprite(Sprite sprite)
    {
        if (myRenderer != null && sprite != null)
        {
            myRenderer.sprite = sprite;
        }
    }

    void OnMouseDown()
    {
        if (!Enabled)
        {
            return;
        }
        canBePressed = true;
        ShowSprite(buttonOnSprite);
    }

    void OnMouseUp()
    {
        if (!canBePressed)
        {
            return;
        }
        ShowReleased();
        GUIScript.Instance.buttonClickSound.Play();
        if (System.Array.IndexOf(pubNubButtonNames, name) >= 0)
        {
            Events.instance.Raise(new PubNubButtonPress { buttonName = name, buttonScript = this });
        }
        else
        {
            Events.instance.Raise(new ButtonPress { buttonName = name, buttonScript = this, levelNum = level });
        }
    }

    void OnMouseExit()
    {
        // Leaving the button cancels the press, so a release elsewhere does not click it.
        if (canBePressed)
        {
            ShowReleased();
        }
    }
}
