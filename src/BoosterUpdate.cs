/// <summary>
/// Raised when a booster's stock changes.
/// </summary>
public class BoosterUpdate
{
    public string boosterName;
}
