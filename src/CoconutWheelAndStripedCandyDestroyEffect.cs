/// <summary>
/// A coconut wheel swapped with a striped candy.
/// </summary>
public class CoconutWheelAndStripedCandyDestroyEffect : AbstractDestroyEffect
{
    public CoconutWheelAndStripedCandyDestroyEffect(GameControllerScript gc, PlaneScript wheel, PlaneScript striped, UnityEngine.Vector2 direction)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
