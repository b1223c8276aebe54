/*
 * Shows a sprite button that tints its SpriteRenderer grey while held or inactive and white
 * otherwise. When the mouse is released after a press on it, the button raises ButtonPressed.
 * Start adds a 12 by 9 trigger BoxCollider2D when no collider is found, so the mouse callbacks can
 * fire.
 */
using UnityEngine;

public class CustomTransitionButton : MonoBehaviour {
    public delegate void ButtonHandler();
    public event ButtonHandler ButtonPressed;

    private SpriteRenderer myRenderer;
    private bool canBePressed = false;

    private bool active = true;
    public bool Active {
        get {
            return active;
        }
        // The tint is applied before the flag is stored: true resets to white and false greys the
        // sprite, even when the value does not change.
        set {
            if (value) {
                Normal();
            }
            else {
                Unactive();
            }

            active = value;
        }
    }

    public SpriteRenderer MyRenderer {
        get {
            if (myRenderer == null) {
                myRenderer = GetComponent<SpriteRenderer>();
            }

            return myRenderer;
        }
    }

    void Start() {
        if (collider == null) {
            BoxCollider2D boxCollider = gameObject.AddComponent<BoxCollider2D>();
            boxCollider.size = new Vector2(12, 9);
            boxCollider.isTrigger = true;
        }
    }

    void OnMouseDown() {
        // While inactive, presses neither change the tint nor arm the event.
        if (!active) {
            return;
        }

        Pressed();
        canBePressed = true;
    }

    void OnMouseUp() {
        if (!active) {
            return;
        }

        Normal();
        // canBePressed is set on the first accepted press, so a release is forwarded only after a
        // press has been seen.
        if (ButtonPressed != null && canBePressed) {
            ButtonPressed();
        }
    }

    private void Normal() {
        MyRenderer.color = Color.white;
    }

    private void Pressed() {
        MyRenderer.color = new Color(0.74509805f, 0.74509805f, 0.74509805f);
    }

    private void Unactive() {
        MyRenderer.color = new Color(0.74509805f, 0.74509805f, 0.74509805f);
    }
}
