/// <summary>
/// In play: more seconds on a timed level.
/// </summary>
public class Add5SecondBooster : AbstractBooster
{
    public static string ClassName = "Add5SecondBooster";

    private bool active = false;

    public override bool Active
    {
        get { return active; }
        set { active = value; }
    }

    public Add5SecondBooster() : base(ClassName)
    {

    }

    public override void ApplyBooster(GameControllerScript gameController)
    {
        // TODO(#10)
    }

    public override bool canEffect(GameControllerScript gameController)
    {
        // TODO(#10)
        return false;
    }
}
