using UnityEngine;

/// <summary>
/// A coconut wheel swapped with a striped candy.
/// </summary>
public class CoconutWheelAndStripedCandyDestroyEffect : CoconutWheelDestroyEffect
{
    public CoconutWheelAndStripedCandyDestroyEffect(GameControllerScript gc, PlaneScript wheel, PlaneScript striped, Vector2 direction)
        : base(gc, wheel, striped, direction)
    {
    }

    /// <summary>
    /// The striped candy goes off on its own; the wheel turns every regular candy on its way
    /// into a striped one.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        gc.strippedSound.Play();
        return Roll(gc, 0, PlaneScript.BrickSuperTypeEnum.Striped);
    }
}
