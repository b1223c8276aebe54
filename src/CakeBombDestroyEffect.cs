/// <summary>
/// A cake bomb going off.
/// </summary>
public class CakeBombDestroyEffect : AbstractDestroyEffect
{
    public CakeBombDestroyEffect(CakeBomb cakeBomb)
    {
        // TODO(#6)
    }
}
