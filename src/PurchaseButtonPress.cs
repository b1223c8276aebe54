/// <summary>
/// Raised by a PurchaseButton with the purchase it offers.
/// </summary>
public class PurchaseButtonPress
{
    public PurchaseButton Button;
    public PurchaseContainer Purchase;
}
