using System;
using System.Collections.Generic;

/// <summary>
/// The player's coins and what they buy: lives, continues, set unlocks and boosters are paid in
/// coins; coins are bought in the store.
/// </summary>
public class PurchaseManager
{
    public static readonly PurchaseManager Instance = new PurchaseManager();

    public int Coins;
    public readonly List<CoinsPack> CoinsPacks = new List<CoinsPack>();

    /// <summary>
    /// The offer sold under this name ("Max_Lives", "Continue_Game", "Unlock_Next_Set" or a
    /// booster's class name).
    /// </summary>
    public PurchaseContainer GetContainerBuySkuName(string skuName)
    {
        // TODO(#10)
        return null;
    }

    public void DoPurchase(PurchaseContainer purchase, Action onSuccess)
    {
        // TODO(#10)
    }

    public void DoCoinsPurchase(CoinsPack pack, Action onSuccess, Action onFail)
    {
        // TODO(#10)
    }

    public void GetCoinsPrices()
    {
        // TODO(#10)
    }
}
