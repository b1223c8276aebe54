/// <summary>
/// A coconut wheel rolling across the board.
/// </summary>
public class CoconutWheelDestroyEffect : AbstractDestroyEffect
{
    public CoconutWheelDestroyEffect(GameControllerScript gc, PlaneScript wheel, PlaneScript other, UnityEngine.Vector2 direction)
    {
        // TODO(#6)
    }
}
