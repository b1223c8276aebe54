using UnityEngine;

/// <summary>
/// A coconut wheel swapped with a wrapped candy.
/// </summary>
public class CoconutWheelAndPackedCandyDestroyEffect : CoconutWheelDestroyEffect
{
    public CoconutWheelAndPackedCandyDestroyEffect(GameControllerScript gc, PlaneScript wheel, PlaneScript packed, Vector2 direction)
        : base(gc, wheel, packed, direction)
    {
    }

    /// <summary>
    /// The wrapped candy goes off on its own; the wheel turns the first three regular candies on
    /// its way into wrapped ones.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        gc.packedSound.Play();
        return Roll(gc, 3, PlaneScript.BrickSuperTypeEnum.Packed);
    }
}
