/// <summary>
/// A coconut wheel swapped with a wrapped candy.
/// </summary>
public class CoconutWheelAndPackedCandyDestroyEffect : AbstractDestroyEffect
{
    public CoconutWheelAndPackedCandyDestroyEffect(GameControllerScript gc, PlaneScript wheel, PlaneScript packed, UnityEngine.Vector2 direction)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
