/// <summary>
/// In play: holds the chocolate spawners back for five turns.
/// </summary>
public class ChocolateBlockerBooster : AbstractBooster
{
    public static string ClassName = "ChocolateBlockerBooster";

    private bool active = false;

    public override bool Active
    {
        get { return active; }
        set
        {
            if (value)
            {
                GrantStarterRounds();
            }
            active = value;
        }
    }

    public ChocolateBlockerBooster() : base(ClassName)
    {

    }

    public override void ApplyBooster(GameControllerScript gameController)
    {
        GA.API.Design.NewEvent("BoosterUsed:" + Name + ":Level:" + GameControllerScript.currentLevel.ToString("D3"));
        GA.API.Design.NewEvent("Level:" + GameControllerScript.currentLevel.ToString("D3") + ":BoosterUsed:" + Name);
        // The controller counts the hold down by one each move and lets the spawners spread only
        // when it is over.
        gameController.TurnsToHoldChocolateSpawners += 5;
    }

    /// <summary>
    /// Always true: it needs no selected candy, so it works as soon as it is selected.
    /// </summary>
    public override bool canEffect(GameControllerScript gameController)
    {
        return true;
    }

    public override string GetShopText()
    {
        return "Chocolate Blocker\n\nStops chocolate\nspawners for\nfive moves";
    }

    public override string GetName()
    {
        return "Chocolate Blocker";
    }
}
