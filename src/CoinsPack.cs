/// <summary>
/// A pack of coins sold in the store, with its store price once the store has told it.
/// </summary>
public class CoinsPack
{
    public string ProductId;
    public int Coins;
    public string Price = string.Empty;
    public bool IsPriceSet;

    public CoinsPack(string productId, int coins)
    {
        ProductId = productId;
        Coins = coins;
    }
}
