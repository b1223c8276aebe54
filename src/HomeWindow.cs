/*
 * Runs the home screen, which starts as the active window and moves to onPosition. It slides in
 * and out on ChangeWindowState like other windows. The home button resets level settings and sets
 * the game state back to Start.
 */
using UnityEngine;
public class HomeWindow : Window
{
	void Start()
	{
		homeWindow = this;
		
		windowActive = true;
		activeWindow = gameObject;
		
		StartCoroutine(Move(transform, onPosition));
		
		offPosition = transform.position;

		Events.instance.AddListener<ChangeWindowState>(OnWindowChange);
		Events.instance.AddListener<ButtonPress>(OnButtonPressed);
	}
	
	void OnWindowChange(ChangeWindowState e)
	{
		if(e.newWindow == gameObject)
		{
			if(!windowActive)
			{
				StopCoroutine("MoveOut");
				StartCoroutine("MoveIn", transform);
				windowActive = true;
			}
		}
		else
		{
			if(windowActive)
			{
				StopCoroutine("MoveIn");
				StartCoroutine("MoveOut", transform);
				windowActive = false;
			}
		}
	}
	
	void OnButtonPressed(ButtonPress e)
	{
		switch (e.buttonName)
		{
		case "home_btn":
			IAmActive();
			// windowActive is set directly here, not through an event.
			windowActive = true;
			
			MyGuiScript.myGameController.ClearLevelSettings();
			
			GameControllerScript.gameState = GameControllerScript.GameStateEnum.Start;
			break;
		}
	}
}
