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
        set { active = value; }
    }

    public Add5MovesBooster() : base(ClassName)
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
