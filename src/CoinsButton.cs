/// <summary>
/// An UpgradedButton that offers a coins pack: it shows the pack and raises BuyCoinsButtonPress.
/// </summary>
public class CoinsButton : UpgradedButton
{
    private CoinsPack pack;

    /// <summary>
    /// Shows the pack's coins, and its price once the store has told it.
    /// </summary>
    public void SetButton(CoinsPack pack)
    {
        this.pack = pack;
        Caption = pack.IsPriceSet ? pack.Coins + " coins\n" + pack.Price : pack.Coins + " coins";
    }

    protected override void DoAction()
    {
        Events.instance.Raise(new BuyCoinsButtonPress { Pack = pack });
    }
}
