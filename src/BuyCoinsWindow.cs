/*
 * Shows the coin-pack shop by moving itself straight to onPosition or offPosition instead of
 * sliding. On opening, SetWindow binds each coin button to the pack at the same index and toggles
 * the ads labels. A successful coin purchase shows a thank-you message, disables ads and rebinds
 * the window; a failure shows an error message.
 */
using System.Linq;
using UnityEngine;

public class BuyCoinsWindow : Window
{
    [SerializeField] private GameObject adsDisabledLabel;
    [SerializeField] private GameObject adsEnabledLabel;
    [SerializeField] private GameObject myMenu;
    [SerializeField] private GameObject myCloseButton;
    [SerializeField] private CoinsButton[] _myCoinsButtons;

    void Awake()
    {
        Window.BuyCoinsWindow = this;
    }

    void Start()
    {
        offPosition = transform.position;

        //switchToQ
        if (MyGuiScript != null && MyGuiScript.switchToQ)
        {
            myMenu.transform.localScale = new Vector3(0.9f, 0.9f, 1);
            myMenu.transform.localPosition = new Vector3(3f, 2f, -30);
            myCloseButton.transform.localScale = new Vector3(1.49f, 1.49f, 1);
            myCloseButton.transform.localPosition = new Vector3(95f, -8.5f, -3);
        }

        Events.instance.AddListener<ButtonPress>(OnButtonPressed);
        Events.instance.AddListener<BuyCoinsButtonPress>(OnBuyCoinsButtonPress);
    }

    private void OnBuyCoinsButtonPress(BuyCoinsButtonPress e)
    {
        PurchaseManager.Instance.DoCoinsPurchase(e.Pack, () =>
        {
            ThankYouWindow.ShowMessage(null);
            AdsManager.DisableAds();
            SetWindow();
        }, () =>
        {
            MessageWindow.ShowMessage("Oops! Something went wrong. Please, try again later...", "Ok", null, string.Empty
                , null);
        });
    }

    private void OnButtonPressed(ButtonPress e)
    {
        switch (e.buttonName)
        {
            case "closebuycoins_btn":
                Hide();
                break;
            case "coins_btn":
                Show();
                break;
        }
    }

    public void SetWindow()
    {
        var packs = PurchaseManager.Instance.CoinsPacks;

        // A price request goes out if any pack still lacks a price; the buttons are then bound
        // with the pack data as it stands.
        if (packs.Count(item => !item.IsPriceSet) > 0)
        {
            PurchaseManager.Instance.GetCoinsPrices();
        }
        // Binds buttons to packs by position, so CoinsPacks needs at least as many entries as
        // _myCoinsButtons.
        for (int i = 0; i < _myCoinsButtons.Length; i++)
        {
            _myCoinsButtons[i].SetButton(packs[i]);
        }
        adsDisabledLabel.SetActive(!AdsManager.AdsEnabled);
        adsEnabledLabel.SetActive(AdsManager.AdsEnabled);
    }

    public void Show()
    {
        SetWindow();
        transform.position = onPosition;
    }

    private void Hide()
    {
        transform.position = offPosition;
    }
}
