/*
 * Shows a shop for a single booster. A press on a booster button whose count is zero fills in the
 * panel for that booster and raises a window change to this window, which then slides in. A
 * purchase through the "buybooster_btn" button goes to PurchaseManager. On success it adds the
 * rounds, raises BoosterUpdate so the shop text refreshes, and after the thank-you message returns
 * to activeWindow.
 */
using UnityEngine;

public class BuyBoostersWindow : Window
{
    [SerializeField] private TextMesh shopBoosterIntro;
    [SerializeField] private SpriteRenderer shopBoosterSprite;
    [SerializeField] private GameObject myMenu;
    [SerializeField] private GameObject myCloseButton;
    [SerializeField] private PurchaseButton _buyButton;
    [SerializeField] private TextMesh _amountTextMesh;

    void Awake()
    {
        Window.buyBoostersWindow = this;
    }

    void Start()
    {
        // Captured in Start, before any slide-in runs, as the resting off-screen position.
        offPosition = transform.position;

        //switchToQ
        if (MyGuiScript != null && MyGuiScript.switchToQ)
        {
            myMenu.transform.localScale = new Vector3(0.9f, 0.9f, 1);
            myMenu.transform.localPosition = new Vector3(3f, 2f, -5);
            myCloseButton.transform.localScale = new Vector3(1.49f, 1.49f, 1);
            myCloseButton.transform.localPosition = new Vector3(95f, -8.5f, 2);
        }

        Events.instance.AddListener<ChangeWindowState>(OnWindowChange);
        Events.instance.AddListener<ButtonPress>(OnButtonPressed);
        Events.instance.AddListener<BoosterUpdate>(OnBoosterUpdate);
        Events.instance.AddListener<PurchaseButtonPress>(OnPurchaseButtonPressed);
    }

    private void OnWindowChange(ChangeWindowState e)
    {
        if (e.newWindow == gameObject)
        {
            if (!windowActive)
            {
                StopCoroutine("MoveOut");
                StartCoroutine("MoveIn", transform);
                windowActive = true;
            }
        }
        else
        {
            if (windowActive)
            {
                StopCoroutine("MoveIn");
                StartCoroutine("MoveOut", transform);
                windowActive = false;
            }
        }
    }

    void OnPurchaseButtonPressed(PurchaseButtonPress e)
    {
        // Purchase presses from every purchase button arrive here; only the one named
        // "buybooster_btn" belongs to this window.
        if (e.Button.name != "buybooster_btn")
            return;
        PurchaseManager.Instance.DoPurchase(e.Purchase, () =>
        {
            BoosterManager.AddBoosterRounds(e.Purchase.Name, e.Purchase.Amount);
            Events.instance.Raise(new BoosterUpdate { boosterName = e.Purchase.Name });
            ThankYouWindow.ShowMessage(() =>
            {
                Events.instance.Raise(new ChangeWindowState { newWindow = activeWindow });
            });
        });
    }

    /// <summary>
    /// Refreshes the text for the booster currently in the shop, whichever booster the event names.
    /// </summary>
    private void OnBoosterUpdate(BoosterUpdate e)
    {
        shopBoosterIntro.text = BoosterManager.Boosters[BoosterToBuyIndex].GetShopText();
    }

    private void OnButtonPressed(ButtonPress e)
    {
        switch (e.buttonName)
        {
            case "applyBooster_btn":
            case "boosterSelect_btn":
                int i = BoosterManager.GetBoosterIndex(e.buttonScript.buttonFunction);
                // The shop opens only for a booster with no rounds left; pressing a booster the
                // player still has leaves this window untouched.
                if (BoosterManager.Boosters[i].Count == 0)
                    SetWindow(i, e.buttonScript);
                break;
            case "closebuybooster_btn":
                Events.instance.Raise(new ChangeWindowState { newWindow = activeWindow });
                break;
        }
    }

    /// <summary>
    /// Sets BoosterToBuyIndex first, because OnBoosterUpdate reads it later. The sprite is copied
    /// from the pressed button, so the panel matches the button that opened it.
    /// </summary>
    public void SetWindow(int i, Button button)
    {
        BoosterToBuyIndex = i;
        _buyButton.SetButton(PurchaseManager.Instance.GetContainerBuySkuName(BoosterManager.Boosters[i].Name));
        shopBoosterSprite.sprite = button.myRenderer.sprite;
        shopBoosterIntro.text = BoosterManager.Boosters[BoosterToBuyIndex].GetShopText();
        Events.instance.Raise(new ChangeWindowState { newWindow = gameObject });
    }
}
