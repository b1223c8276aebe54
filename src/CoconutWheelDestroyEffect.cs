/// <summary>
/// A coconut wheel rolling across the board.
/// </summary>
public class CoconutWheelDestroyEffect : AbstractDestroyEffect
{
    public CoconutWheelDestroyEffect(GameControllerScript gc, PlaneScript wheel, PlaneScript other, UnityEngine.Vector2 direction)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
