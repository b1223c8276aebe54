/*
 * Implements a sprite button that chooses its sprite and tint from enabled, pressed and, for
 * TogleButton style, checked state, and that sends its OnClick message to Parent when a click
 * completes. Awake fills in a missing Parent, Label and collider, records the renderer colour and
 * draws the first view. A press marks the button pressed and plays the GUI click sound. A release
 * flips a toggle's checked state, calls DoAction when the tap check passes and clears pressed.
 * State changes go through SetEnabled or SetPressed, which redraw via UpdateView; subclasses may
 * override the view setters and DoAction.
 */
using UnityEngine;

public class UpgradedButton : MonoBehaviour
{
    /// <summary>
    /// Receives the OnClick message; when unset, Awake falls back to the transform's parent and
    /// throws if there is none.
    /// </summary>
    [SerializeField]
    private Transform Parent;
    public int Tag;
	/// <summary>
	/// Name of the method sent to Parent; an empty string means a click does nothing beyond the
	/// visual change.
	/// </summary>
	public string OnClick = string.Empty;

    [SerializeField]
    protected TextMesh Label;

    protected SpriteRenderer btn_renderer;
    public Sprite EnabledView;
    public Sprite DisabledView;
    public Sprite PressedView;

    [SerializeField]
    private ButtonStyleEnum ButtonStyle;
    [SerializeField]
    private bool checkedState;
    public Sprite CheckedEnabledView;
    public Sprite CheckedDisabledView;
    public Sprite CheckedPressedView;

    protected bool pressed;

    /// <summary>
    /// Overwritten in Awake with the renderer's colour, and SetNormalView restores it to undo the
    /// grey tint.
    /// </summary>
    [SerializeField]
    private Color defColor;

    [SerializeField]
    private bool btn_enabled = true;

    public bool Checked
    {
        get { return checkedState; }
        set
        { 
            // Redraws only on a real change. OnMouseUp flips checkedState directly and relies on
            // SetPressed(false) to redraw.
            if (checkedState != value)
            {
                checkedState = value;

                UpdateView();
            }
        }
    }

    public string Caption
    {
        get
        {
            if (Label != null)
            {
                return Label.text;
            }
            else
            {
                return string.Empty;
            }
        }
        set
        {
            if (Label != null)
            {
                Label.text = value;
            }
        }
    } 

    /// <summary>
    /// Maximum world distance between press and release, used only when checkTapMargin is true.
    /// </summary>
    protected float tapMargin = 5;
    protected bool checkTapMargin;      
    protected Vector2 ClickPos;
    
    public bool Enabled
    {
        get { return btn_enabled; }
        set
        {
            // SetEnabled runs only when the value changes, so repeated assignments do not redraw.
            if (btn_enabled != value)
            {
                SetEnabled(value);
            }
        }
    }

    public SpriteRenderer Renderer
    {
        get
        {
            // Cached on first use; a SpriteRenderer is added when the object has none.
            if (btn_renderer == null)
            {
                btn_renderer = GetComponent<SpriteRenderer>();
                if (btn_renderer == null)
                {
                    btn_renderer = gameObject.AddComponent<SpriteRenderer>();
                }
            }

            return btn_renderer;
        }
    }

    protected void Awake()
    {
        if (Parent == null)
        {
            Parent = transform.parent;
            if (Parent == null)
            {
                throw new System.Exception("Parent not defined (button: " + name + " )");
            }
        }

        if (Label == null)
        {
            Label = GetComponentInChildren<TextMesh>();
        }

        if (EnabledView == null)
        {
            Debug.LogError("EnabledView == null");
        }

        if (ButtonStyle == ButtonStyleEnum.TogleButton && CheckedEnabledView == null)
        {
            Debug.LogError("CheckedEnabledView == null");
        }

        // The added collider takes EnabledView's bounds, so the clickable area matches the enabled
        // sprite's size.
        if (collider2D == null)
        {
            gameObject.AddComponent<BoxCollider2D>();
            (collider2D as BoxCollider2D).size = new Vector2(EnabledView.bounds.size.x, EnabledView.bounds.size.y);
        }

        // Read after Renderer exists and before the first UpdateView, so SetNormalView has a
        // colour to restore.
        defColor = Renderer.color;

        UpdateView();
    }
    
    protected virtual void SetNormalView()
    {
        // The checked sprite is used only for the TogleButton style; other styles ignore
        // checkedState.
        if (ButtonStyle == ButtonStyleEnum.TogleButton && checkedState)
        {
            Renderer.sprite = CheckedEnabledView;
        }
        else
        {
            Renderer.sprite = EnabledView;
        }

        Renderer.color = defColor;
    }

    protected virtual void SetDisabledView()
    {
        if (ButtonStyle == ButtonStyleEnum.TogleButton && checkedState)
        {
            if (CheckedDisabledView != null)
            {
                Renderer.sprite = CheckedDisabledView;
            }
            else
            {
                // Same fallback as the unchecked branch: the checked enabled sprite is greyed.
                Renderer.sprite = CheckedEnabledView;
                Renderer.color = new Color(0.74509805f, 0.74509805f, 0.74509805f);
            }
        }
        else
        {
            if (DisabledView != null)
            {
                Renderer.sprite = DisabledView;
            }
            else
            {
                // Without a dedicated sprite, the enabled sprite is reused with a grey tint.
                Renderer.sprite = EnabledView;
                Renderer.color = new Color(0.74509805f, 0.74509805f, 0.74509805f);
            }
        }
    }

    protected virtual void SetPressedView()
    {
        if (ButtonStyle == ButtonStyleEnum.TogleButton && checkedState)
        {
            if (CheckedPressedView != null)
            {
                Renderer.sprite = CheckedPressedView;
            }
            else
            {
                Renderer.sprite = CheckedEnabledView;
                Renderer.color = new Color(0.74509805f, 0.74509805f, 0.74509805f);
            }
        }
        else
        {
            if (PressedView != null)
            {
                Renderer.sprite = PressedView;
            }
            else
            {
                // Without a pressed sprite only the tint changes; the current sprite stays until a
                // later SetNormalView also resets the colour.
                Renderer.color = new Color(0.74509805f, 0.74509805f, 0.74509805f);
            }
        }
    }

    public void UpdateView()
    {
        // Disabled takes priority over pressed, and pressed over normal.
        if (!btn_enabled)
        {
            SetDisabledView();
        }
        else
        {
            if (pressed)
            {
                SetPressedView();
            }
            else
            {
                SetNormalView();
            }
        }
    }

    protected virtual void SetEnabled(bool value)
    {
        btn_enabled = value;

        UpdateView();
    }

    protected virtual void SetPressed(bool value)
    {
        pressed = value;

        UpdateView();
    }

    protected void OnMouseDown()
    {
        if (!btn_enabled) return;
        
        // Recorded so TapMarginValid can compare it with the release position.
        ClickPos = GetCurrMousePos();

        SetPressed(true);
        GUIScript.Instance.buttonClickSound.Play();
    }

    protected void OnMouseUp()
    {
        if (btn_enabled && pressed)
        {
            // The toggle flips before DoAction, so the message receiver reads the new Checked
            // value.
            if (ButtonStyle == ButtonStyleEnum.TogleButton)
            {
                checkedState = !checkedState;
            }
            if (Parent != null && TapMarginValid())
            {                
                DoAction();
            }

            SetPressed(false);
        }
    }

    private bool TapMarginValid()
    {
        if (!checkTapMargin) return true;

        // For example, a press at (0,0) and a release at (3,4) are 5 apart, which is not below the
        // default 5, so the click is rejected.
        return Vector2.Distance(ClickPos, GetCurrMousePos()) < tapMargin;
    }

    protected Vector2 GetCurrMousePos()
    {
        return Camera.main.ScreenToWorldPoint(Input.mousePosition);
    }

    protected virtual void DoAction()
    {
        if (OnClick != string.Empty)
        {
            // The button itself is passed as the message argument.
            Parent.gameObject.SendMessage(OnClick, this);
        }
    }

    private void OnMouseExit()
    {
        // Leaving the button cancels the press only when no tap-margin check is used; with the
        // check, the release distance decides instead.
        if (!checkTapMargin && btn_enabled && pressed)
        {
            SetPressed(false);
        }
    }
}
