/// <summary>
/// A striped candy swapped with a jellyfish.
/// </summary>
public class StripedJellyFishDestroyEffect : AbstractDestroyEffect
{
    public StripedJellyFishDestroyEffect(PlaneScript first, PlaneScript second)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
