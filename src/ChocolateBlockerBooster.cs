/// <summary>
/// In play: holds the chocolate spawners back for some turns.
/// </summary>
public class ChocolateBlockerBooster : AbstractBooster
{
    public static string ClassName = "ChocolateBlockerBooster";

    private bool active = false;

    public override bool Active
    {
        get { return active; }
        set { active = value; }
    }

    public ChocolateBlockerBooster() : base(ClassName)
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
