/// <summary>
/// A cake bomb going off.
/// </summary>
public class CakeBombDestroyEffect : AbstractDestroyEffect
{
    public CakeBombDestroyEffect(CakeBomb cakeBomb)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
