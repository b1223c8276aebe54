/// <summary>
/// A pack of coins sold in the store, with its store price once the store has told it.
/// </summary>
public class CoinsPack
{
    public bool IsPriceSet;
    // TODO(#10)
}
