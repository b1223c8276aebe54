/// <summary>
/// Two wrapped candies swapped together.
/// </summary>
public class TwoPackedCandyDestroyEffect : AbstractDestroyEffect
{
    public TwoPackedCandyDestroyEffect(PlaneScript first, PlaneScript second)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
