/// <summary>
/// In play: five more moves.
/// </summary>
public class Add5MovesBooster : AbstractBooster
{
    public static string ClassName = "Add5MovesBooster";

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

    public Add5MovesBooster() : base(ClassName)
    {

    }

    public override void ApplyBooster(GameControllerScript gameController)
    {
        GA.API.Design.NewEvent("BoosterUsed:" + Name + ":Level:" + GameControllerScript.currentLevel.ToString("D3"));
        GA.API.Design.NewEvent("Level:" + GameControllerScript.currentLevel.ToString("D3") + ":BoosterUsed:" + Name);
        // As a paid continue does: the victory conditions and the controller's own limit both
        // get the five moves.
        VictoryConditionManager.addTurns(5);
        gameController.combinationsLimit += 5;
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
        return "+5 Moves\n\nGives five\nmore moves";
    }

    public override string GetName()
    {
        return "+5 Moves";
    }
}
