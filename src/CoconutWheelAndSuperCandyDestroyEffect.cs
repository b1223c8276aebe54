/// <summary>
/// A coconut wheel swapped with a colour bomb.
/// </summary>
public class CoconutWheelAndSuperCandyDestroyEffect : AbstractDestroyEffect
{
    public CoconutWheelAndSuperCandyDestroyEffect(GameControllerScript gc, PlaneScript wheel, PlaneScript super, UnityEngine.Vector2 direction)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
