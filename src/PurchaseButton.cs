/// <summary>
/// An UpgradedButton that offers a purchase: it shows the price and raises PurchaseButtonPress.
/// </summary>
public class PurchaseButton : UpgradedButton
{
    public void SetButton(PurchaseContainer purchase)
    {
        // TODO(#10)
    }

    public void AdditionalPriceText(string text)
    {
        // TODO(#10)
    }

    protected override void DoAction()
    {
        // TODO(#10)
    }
}
