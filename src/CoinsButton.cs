/// <summary>
/// An UpgradedButton that offers a coins pack: it shows the pack and raises BuyCoinsButtonPress.
/// </summary>
public class CoinsButton : UpgradedButton
{
    public void SetButton(CoinsPack pack)
    {
        // TODO(#10)
    }

    protected override void DoAction()
    {
        // TODO(#10)
    }
}
