using System;

/// <summary>
/// The store the game sells coins through, handed to Window.SetIAPVersion by the start.
/// </summary>
public interface IInAppPurchase
{
    /// <summary>
    /// Asks the store for the prices of these products; onPrice gets each product the store lists,
    /// with its price as the store shows it.
    /// </summary>
    void RequestPrices(string[] productIds, Action<string, string> onPrice);

    /// <summary>
    /// Buys one product; the store answers onPaid once the player has paid, or onFailed.
    /// </summary>
    void Buy(string productId, Action onPaid, Action onFailed);
}
