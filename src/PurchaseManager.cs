using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// The player's coins and what they buy: lives, continues, set unlocks and boosters are paid in
/// coins; coins are bought in the store. Prices and the coins packs are read from the data files
/// shipped with the game; the coins are kept in PlayerPrefs.
/// </summary>
public class PurchaseManager : MonoBehaviour
{
    public static PurchaseManager Instance;

    private const string COINS_KEY = "coins";

    private int coins;
    private PurchaseContainer[] prices;

    public readonly List<CoinsPack> CoinsPacks = new List<CoinsPack>();

    /// <summary>
    /// Every change is saved and shown on the background's coins button.
    /// </summary>
    public int Coins
    {
        get { return coins; }
        set
        {
            coins = value;
            PlayerPrefs.SetInt(COINS_KEY, coins);
            PPManager.Save();
            Window.backgroundWindow.SetCoins(coins);
        }
    }

    void Awake()
    {
        Instance = this;
        coins = PlayerPrefs.GetInt(COINS_KEY, 0);
        prices = XmlParser.ParsePurchasePrices(ReadData("PurchasePrices.xml"));
        // A pack is a product of the store: its name is the product id, its amount the coins.
        foreach (PurchaseContainer pack in XmlParser.ParsePurchasePrices(ReadData("CoinsPacks.xml")))
        {
            CoinsPacks.Add(new CoinsPack(pack.Name, pack.Amount));
        }
    }

    void Start()
    {
        // Every window is awake by now, so the coins button can show the saved coins.
        Window.backgroundWindow.SetCoins(coins);
    }

    private static string ReadData(string fileName)
    {
        using (Stream stream = typeof(PurchaseManager).Assembly.GetManifestResourceStream(fileName))
        using (StreamReader reader = new StreamReader(stream))
        {
            return reader.ReadToEnd();
        }
    }

    /// <summary>
    /// The offer sold under this name ("Max_Lives", "Continue_Game", "Unlock_Next_Set" or a
    /// booster's class name).
    /// </summary>
    public PurchaseContainer GetContainerBuySkuName(string skuName)
    {
        return prices.FirstOrDefault(item => item.Name == skuName);
    }

    /// <summary>
    /// With enough coins the price is taken and onSuccess runs; without, nothing is taken and the
    /// coins shop opens.
    /// </summary>
    public void DoPurchase(PurchaseContainer purchase, Action onSuccess)
    {
        if (Coins >= purchase.Price)
        {
            Coins -= purchase.Price;
            onSuccess();
        }
        else
        {
            Window.BuyCoinsWindow.Show();
        }
    }

    /// <summary>
    /// The pack's coins are added only when the store says it is paid; without a store it fails.
    /// </summary>
    public void DoCoinsPurchase(CoinsPack pack, Action onSuccess, Action onFail)
    {
        if (Window.myIAP == null)
        {
            onFail();
            return;
        }
        Window.myIAP.Buy(pack.ProductId, () =>
        {
            Coins += pack.Coins;
            onSuccess();
        }, onFail);
    }

    /// <summary>
    /// Asks the store for the price of every pack; a pack the store does not list stays unpriced.
    /// </summary>
    public void GetCoinsPrices()
    {
        if (Window.myIAP == null)
        {
            return;
        }
        Window.myIAP.RequestPrices(CoinsPacks.Select(pack => pack.ProductId).ToArray(), (productId, price) =>
        {
            foreach (CoinsPack pack in CoinsPacks.Where(item => item.ProductId == productId))
            {
                pack.Price = price;
                pack.IsPriceSet = true;
            }
        });
    }
}
