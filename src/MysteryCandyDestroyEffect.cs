/// <summary>
/// A mystery candy cleared: it turns into something else.
/// </summary>
public class MysteryCandyDestroyEffect : AbstractDestroyEffect
{
    public MysteryCandyDestroyEffect(PlaneScript candy)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
