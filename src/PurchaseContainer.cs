/// <summary>
/// Something sold for coins: its name, its price and how many it gives.
/// </summary>
public class PurchaseContainer
{
    public string Name;
    public int Price;
    public int Amount;

    public PurchaseContainer(string name, int price, int amount)
    {
        Name = name;
        Price = price;
        Amount = amount;
    }
}
