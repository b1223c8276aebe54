/*
 * Runs the buy-lives panel, which slides in and out on ChangeWindowState events and sells a refill
 * of lives up to the maximum. Awake stores the static reference and syncs the notification
 * toggles. Start then records the resting position and subscribes to window, button and purchase
 * events. The lives and play buttons open the panel, the purchase button buys the refill, and
 * UpdateLivesCounter redraws the hearts and holders from a lives count.
 */
using UnityEngine;
public class BuyLivesWindow : Window
{
	[SerializeField]
	private TextMesh _livesLabel;
	[SerializeField]
	private TextMesh _buyLivesMessage;
	[SerializeField]
	private GameObject _myMenu;
	[SerializeField]
	private GameObject _myCloseButton;
	[SerializeField]
	private SpriteRenderer[] _heartRenderers;
	[SerializeField]
	private Sprite[] _heartSprites;
	[SerializeField]
	private GameObject _notificationsAndBuyHolder;
	[SerializeField]
	private GameObject _notificationsHolder;
	[SerializeField]
	private Transform _heartHolder;
	[SerializeField]
	private UpgradedButton[] _notificationButtons;
	[SerializeField]
	private Transform[] sticks;
	[SerializeField]
	private PurchaseButton _buyLivesButton;

	void Awake()
	{
		buyLivesWindow = this;

		SetNotificationsButton();
	}

	void Start()
	{
		// The position the panel has in the scene at Start is kept as offPosition.
		offPosition = transform.position;
		
		// When MyGuiScript.switchToQ is set, the menu and close button get a different scale and
		// position.
		if(MyGuiScript.switchToQ)
		{
			_myMenu.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
			_myMenu.transform.localPosition = new Vector3(3f, 2f, -5f);
			
			_myCloseButton.transform.localScale = new Vector3(1.49f, 1.49f, 1f);
			_myCloseButton.transform.localPosition = new Vector3(95f, -8.5f, 2f);
		}
		
		Events.instance.AddListener<ChangeWindowState>(OnWindowChange);
		Events.instance.AddListener<ButtonPress>(OnButtonPressed);

		Events.instance.AddListener<PurchaseButtonPress>(OnPurchaseButtonPressed);

		_buyLivesButton.AdditionalPriceText("Buy ");
	}

	void OnWindowChange(ChangeWindowState e)
	{
		if(e.newWindow == gameObject)
		{
			// The purchase button is set to the "Max_Lives" SKU each time the panel opens.
			_buyLivesButton.SetButton(PurchaseManager.Instance.GetContainerBuySkuName("Max_Lives"));

			PlatformSwitcher.ShowFacebookWaitLabel(false);

			// The windowActive guard keeps MoveIn from restarting while the panel is already
			// shown, and stopping MoveOut first stops the two from running together.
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

	void OnPurchaseButtonPressed(PurchaseButtonPress e)
	{
		// Every purchase button raises this event, so only the one named "buylives_btn" is
		// handled.
		if(e.Button.name != "buylives_btn")
		{
			return;
		}

		// The purchase is offered only below the maximum. On success, lives are set to the maximum
		// and the thank-you window is shown, which then brings back Window.activeWindow.
		if(LivesCounter.CurrLives < LivesCounter.maxLives)
		{
			PurchaseManager.Instance.DoPurchase(PurchaseManager.Instance.GetContainerBuySkuName("Max_Lives"), delegate(){
				LivesCounter.SetMaxLives();
				
				Window.ThankYouWindow.ShowMessage(delegate{
					InvokeWindow(Window.activeWindow);
				});
			});

		}
		else
		{
			// When lives are already full, the message reads "Max lives" and the panel returns to
			// the active window.
			_buyLivesMessage.text = "Max lives";
			
			Events.instance.Raise(new ChangeWindowState {
				newWindow = Window.activeWindow
			});
		}
	}
	
	void OnButtonPressed(ButtonPress e)
	{
		switch (e.buttonName)
		{
		case "lives_btn":
			
			// The lives button opens the panel and logs the funnel event only when lives are not
			// full.
			if(LivesCounter.CurrLives < LivesCounter.maxLives)
			{
				Events.instance.Raise(new ChangeWindowState {
					newWindow = gameObject
				});
				
				// PUSH EVENT
				GA.API.Design.NewEvent("Funnel:BuyLives");
			}
			
			break;
		case "close_buylives_btn":
			Events.instance.Raise(new ChangeWindowState {
				newWindow = Window.activeWindow
			});
			break;
		case "play_btn":
			// Pressing play with no lives left, before the game has started, opens this panel.
			if(LivesCounter.CurrLives <= 0 && !startGame)
			{
				Events.instance.Raise(new ChangeWindowState {
					newWindow = gameObject
				});
			}
			break;
		}
	}

	public void UpdateLivesCounter(int lives)
	{
		// Only exactly 0 counts as empty; a negative count takes the else branch, with big full
		// hearts.
		if(lives == 0)
		{
			_livesLabel.text = "No more lives";
			
			foreach(SpriteRenderer heart in _heartRenderers)
			{
				if(heart == null)
				{
					continue;
				}
				heart.transform.localScale = new Vector3(1f, 1f, 1f);
				heart.sprite = _heartSprites[1];
			}

			_notificationsAndBuyHolder.SetActive(true);
		}
		else
		{
			_livesLabel.text = string.Empty;
			
			foreach(SpriteRenderer heart in _heartRenderers)
			{
				if(heart == null)
				{
					continue;
				}
				heart.transform.localScale = new Vector3(1.5f, 1.5f, 1f);
				heart.sprite = _heartSprites[0];
			}
			
			_notificationsAndBuyHolder.SetActive(false);
		}

		// The notifications holder is shown in both branches.
		_notificationsHolder.SetActive(true);
	}

	void BellButton(UpgradedButton btn)
	{
		InvokeWindow(Window.NotificationsWindow);
	}

	void SetNotifications(UpgradedButton btn)
	{
		// The setting is written first and then re-read, so every bell and stick shows the same
		// state.
		NotificationsController.Enabled = btn.Checked;

		SetNotificationsButton();
	}

	void SetNotificationsButton()
	{
		bool isEnabled = NotificationsController.Enabled;

		foreach(UpgradedButton bell in _notificationButtons)
		{
			if(bell != null)
			{
				bell.Checked = isEnabled;
			}
		}

		// Sticks move to x -3.26 when enabled and 4.05 when disabled, and y and z are kept.
		float stickOffsetX = isEnabled ? -3.26f : 4.05f;

		foreach(Transform stick in sticks)
		{
			if(stick != null)
			{
				stick.localPosition = new Vector3(stickOffsetX, stick.localPosition.y, stick.localPosition.z);
			}
		}
	}
}
