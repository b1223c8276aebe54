/// <summary>
/// In play: five more turns on every timed bomb.
/// </summary>
public class BombChillerBooster : AbstractBooster
{
    public static string ClassName = "BombChillerBooster";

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

    public BombChillerBooster() : base(ClassName)
    {

    }

    public override void ApplyBooster(GameControllerScript gameController)
    {
        GA.API.Design.NewEvent("BoosterUsed:" + Name + ":Level:" + GameControllerScript.currentLevel.ToString("D3"));
        GA.API.Design.NewEvent("Level:" + GameControllerScript.currentLevel.ToString("D3") + ":BoosterUsed:" + Name);
        // The same turn-back a paid continue gives the bombs.
        GameControllerScript.UpdateBombsCounter(5);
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
        return "Bomb Chiller\n\nGives every bomb\nfive more turns";
    }

    public override string GetName()
    {
        return "Bomb Chiller";
    }
}
