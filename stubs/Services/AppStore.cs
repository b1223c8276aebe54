// Stand-in for the phone's app store billing service (in-app purchases of coins packs), which
// can't be had here. Nobody pays here: every purchase is answered unpaid, unless a test has called
// PayNextPurchase first. The store lists no products, so a price request gets no price.
using System;
using UnityEngine;

public class AppStore : IInAppPurchase
{
    int paidPurchases;

    /// <summary>For a test: the next purchase asked for is paid.</summary>
    public void PayNextPurchase()
    {
        paidPurchases++;
    }

    public void RequestPrices(string[] productIds, Action<string, string> onPrice)
    {
        Debug.Log("Store: no price listed for " + string.Join(", ", productIds));
    }

    public void Buy(string productId, Action onPaid, Action onFailed)
    {
        if (paidPurchases > 0)
        {
            paidPurchases--;
            Debug.Log("Store: " + productId + " paid");
            onPaid();
        }
        else
        {
            Debug.Log("Store: " + productId + " not paid");
            onFailed();
        }
    }
}
