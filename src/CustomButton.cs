/*
 * Sprite push button driven by Unity mouse callbacks. A press tints the sprite grey. A release
 * restores white and, if the pointer never left in between, plays the shared click sound and
 * raises ButtonPressed. Setting Active to false tints it grey and makes every mouse callback
 * return at once.
 */
using UnityEngine;
using System.Collections;

public class CustomButton : MonoBehaviour {
	public delegate void ButtonHandler();
	public event ButtonHandler ButtonPressed;
	
	private SpriteRenderer myRenderer;
	/// <summary>
	/// Set on press and cleared by OnMouseExit, so releasing after dragging off the button fires
	/// nothing.
	/// </summary>
	private bool canBePressed;
	private Vector3 pos;
	
	public SpriteRenderer MyRenderer {
		get {
			if (myRenderer == null) {
				myRenderer = GetComponent<SpriteRenderer>();
			}
			return myRenderer;
		}
	}
	private bool active = true;

	public bool Active {
		get {
			return active;
		}
		set {
			if (value) {
				Normal ();
			} else {
				Unactive ();
			}
			active = value;
		}
	}

	void Start()
	{		
		// Unity sends OnMouse callbacks only to objects with a collider, so a 12 by 9 trigger box
		// is added when none exists.
		if(collider == null)
		{
			BoxCollider2D boxCollider = gameObject.AddComponent<BoxCollider2D>();
			boxCollider.size = new Vector2(12,9);
			boxCollider.isTrigger = true;
		}
	}
	
	void OnMouseDown() {
		if (!active) {
			return;
		}
		Pressed ();
		canBePressed = true;
		pos = transform.position;
	}
	
	void OnMouseUp() {
		if (!active) {
			return;
		}
		Normal ();
		if (ButtonPressed != null && canBePressed) {
			GameControllerScript.instance.myGUIScript.buttonClickSound.Play();
			ButtonPressed();
		}
	}

	void OnMouseExit() {
		if (!active) {
			return;
		}
		Normal ();
		canBePressed = false;
	}

	void Normal() {
		MyRenderer.color = Color.white;
	}

	void Pressed() {
		MyRenderer.color = new Color(0.745098f,0.745098f,0.745098f);
	}

	void Unactive() {
		MyRenderer.color = new Color (0.745098f, 0.745098f, 0.745098f);
	}

	
	IEnumerator Scale()
	{		
		float speed = 1f;
		while(true)
		{
			if(transform.localScale.x > 1.3f)
			{
				speed = -1f;
			}
			else if(transform.localScale.x < 1f)
			{
				speed = 1f;
			}
			transform.localScale = new Vector3(transform.localScale.x + speed*Time.deltaTime, transform.localScale.y + speed*Time.deltaTime, transform.localScale.y);
			yield return new WaitForSeconds(Time.deltaTime);
		}
	}
	
	IEnumerator GoToStart()
	{
		// The step is fixed from the frame time when the coroutine starts. Scale is then snapped
		// to exactly 1, because the decrements can overshoot below 1.
		float speed = 4f*Time.deltaTime;
		while(transform.localScale.x > 1f)
		{
			
			
			transform.localScale = new Vector3(transform.localScale.x - speed, transform.localScale.y - speed, transform.localScale.y);
			yield return new WaitForSeconds(Time.deltaTime);
		}
		transform.localScale = new Vector3(1,1,1);
	}
}
