/// <summary>
/// An UpgradedButton that offers a purchase: it shows the price and raises PurchaseButtonPress.
/// </summary>
public class PurchaseButton : UpgradedButton
{
    private PurchaseContainer purchase;
    private string additionalPriceText = string.Empty;

    public void SetButton(PurchaseContainer purchase)
    {
        this.purchase = purchase;
        UpdateCaption();
    }

    /// <summary>
    /// Text shown before the price, e.g. "Buy ".
    /// </summary>
    public void AdditionalPriceText(string text)
    {
        additionalPriceText = text;
        UpdateCaption();
    }

    private void UpdateCaption()
    {
        Caption = purchase != null ? additionalPriceText + purchase.Price + " coins" : additionalPriceText;
    }

    protected override void DoAction()
    {
        Events.instance.Raise(new PurchaseButtonPress { Button = this, Purchase = purchase });
    }
}
