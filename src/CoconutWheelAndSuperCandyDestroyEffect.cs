using UnityEngine;

/// <summary>
/// A coconut wheel swapped with a colour bomb.
/// </summary>
public class CoconutWheelAndSuperCandyDestroyEffect : CoconutWheelDestroyEffect
{
    public CoconutWheelAndSuperCandyDestroyEffect(GameControllerScript gc, PlaneScript wheel, PlaneScript super, Vector2 direction)
        : base(gc, wheel, super, direction)
    {
    }

    /// <summary>
    /// The colour bomb clears a colour on its own; the wheel turns the first three regular
    /// candies on its way into colour bombs, each clearing a colour of its own.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        gc.megaSound.Play();
        return Roll(gc, 3, PlaneScript.BrickSuperTypeEnum.MegaCandy);
    }
}
