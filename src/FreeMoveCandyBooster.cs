/// <summary>
/// In play: swaps two candies without a match.
/// </summary>
public class FreeMoveCandyBooster : AbstractBooster
{
    public static string ClassName = "FreeMoveCandyBooster";

    private bool active = false;

    public override bool Active
    {
        get { return active; }
        set { active = value; }
    }

    public FreeMoveCandyBooster() : base(ClassName)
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
