/// <summary>
/// A striped and a wrapped candy swapped together.
/// </summary>
public class StripedAndPackedCandyDestroyEffect : AbstractDestroyEffect
{
    public StripedAndPackedCandyDestroyEffect(PlaneScript first, PlaneScript second)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
