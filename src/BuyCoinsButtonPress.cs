/// <summary>
/// Raised by a CoinsButton with the coins pack it offers.
/// </summary>
public class BuyCoinsButtonPress
{
    public CoinsPack Pack;
}
