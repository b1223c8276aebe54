/// <summary>
/// A striped candy cleared: it clears its row or column.
/// </summary>
public class StripedCandyDestroyEffect : AbstractDestroyEffect
{
    public StripedCandyDestroyEffect(PlaneScript candy)
    {
        // TODO(#6)
    }
}
