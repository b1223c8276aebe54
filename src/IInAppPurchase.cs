/// <summary>
/// The store the game sells coins through, handed to Window.SetIAPVersion by the start.
/// </summary>
public interface IInAppPurchase
{
}
