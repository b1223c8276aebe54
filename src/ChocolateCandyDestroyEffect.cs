/// <summary>
/// A chocolate candy cleared.
/// </summary>
public class ChocolateCandyDestroyEffect : AbstractDestroyEffect
{
    public ChocolateCandyDestroyEffect(PlaneScript candy)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
