/// <summary>
/// In play: more turns on every timed bomb.
/// </summary>
public class BombChillerBooster : AbstractBooster
{
    public static string ClassName = "BombChillerBooster";

    private bool active = false;

    public override bool Active
    {
        get { return active; }
        set { active = value; }
    }

    public BombChillerBooster() : base(ClassName)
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
