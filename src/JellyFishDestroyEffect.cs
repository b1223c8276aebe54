/// <summary>
/// A jellyfish cleared: it flies to other candies.
/// </summary>
public class JellyFishDestroyEffect : AbstractDestroyEffect
{
    public JellyFishDestroyEffect(PlaneScript candy)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
