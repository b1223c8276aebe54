/// <summary>
/// Two colour bombs swapped together.
/// </summary>
public class TwoSuperCandyDestroyEffect : AbstractDestroyEffect
{
    public TwoSuperCandyDestroyEffect(PlaneScript first, PlaneScript second)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
