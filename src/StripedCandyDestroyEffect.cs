/// <summary>
/// A striped candy cleared: it clears its row or column.
/// </summary>
public class StripedCandyDestroyEffect : AbstractDestroyEffect
{
    public StripedCandyDestroyEffect(PlaneScript candy)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
