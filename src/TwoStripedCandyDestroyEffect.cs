/// <summary>
/// Two striped candies swapped together.
/// </summary>
public class TwoStripedCandyDestroyEffect : AbstractDestroyEffect
{
    public TwoStripedCandyDestroyEffect(PlaneScript first, PlaneScript second)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
