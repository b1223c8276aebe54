/// <summary>
/// A chocolate candy cleared.
/// </summary>
public class ChocolateCandyDestroyEffect : AbstractDestroyEffect
{
    public ChocolateCandyDestroyEffect(PlaneScript candy)
    {
        // TODO(#6)
    }
}
