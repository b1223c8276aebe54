/// <summary>
/// A regular candy cleared by a match.
/// </summary>
public class RegularCandyDestroyEffect : AbstractDestroyEffect
{
    public RegularCandyDestroyEffect(PlaneScript candy)
    {
        // TODO(#5)
    }
}
