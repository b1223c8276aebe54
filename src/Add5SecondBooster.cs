/// <summary>
/// In play: five more seconds on a timed level.
/// </summary>
public class Add5SecondBooster : AbstractBooster
{
    public static string ClassName = "Add5SecondBooster";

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

    public Add5SecondBooster() : base(ClassName)
    {

    }

    public override void ApplyBooster(GameControllerScript gameController)
    {
        GA.API.Design.NewEvent("BoosterUsed:" + Name + ":Level:" + GameControllerScript.currentLevel.ToString("D3"));
        GA.API.Design.NewEvent("Level:" + GameControllerScript.currentLevel.ToString("D3") + ":BoosterUsed:" + Name);
        // Five seconds more on the timer.
        VictoryConditionManager.ResetTimer(5);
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
        return "+5 Seconds\n\nGives five\nmore seconds";
    }

    public override string GetName()
    {
        return "+5 Seconds";
    }
}
