using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The queues of destroy effects: special candies' effects, regular clears and coconut wheels.
/// The game controller plays them in turn until nothing is left to destroy.
/// </summary>
public static class DestroyController
{
    private static List<AbstractDestroyEffect> superCandyEffects = new List<AbstractDestroyEffect>();
    private static List<AbstractDestroyEffect> regularCandyEffects = new List<AbstractDestroyEffect>();
    private static List<AbstractDestroyEffect> coconutWheelEffects = new List<AbstractDestroyEffect>();

    public static void AddSuperCandyDestroyEffect(AbstractDestroyEffect effect)
    {
        superCandyEffects.Add(effect);
    }

    public static void AddRegularCandyDestroyEffect(AbstractDestroyEffect effect)
    {
        regularCandyEffects.Add(effect);
    }

    public static void AddCoconutWheelDestroyEffect(AbstractDestroyEffect effect)
    {
        coconutWheelEffects.Add(effect);
    }

    public static bool HasAnythingToDestroy()
    {
        return superCandyEffects.Count > 0 || regularCandyEffects.Count > 0 || coconutWheelEffects.Count > 0;
    }

    /// <summary>
    /// Plays the queued special effects and returns how long they take. The coconut wheels (and
    /// cake bombs) queued beside them roll only once no special effect is left.
    /// </summary>
    public static float PlaySuperCandyDestroyEffects(GameControllerScript gc)
    {
        if (superCandyEffects.Count > 0)
        {
            return Play(superCandyEffects, gc);
        }
        return Play(coconutWheelEffects, gc);
    }

    /// <summary>
    /// Plays the queued regular clears and returns how long they take.
    /// </summary>
    public static float PlayRegularCandyDestroyEffects(GameControllerScript gc)
    {
        return Play(regularCandyEffects, gc);
    }

    /// <summary>
    /// The effects queued so far all start together, so the longest sets the time. What they queue
    /// while they play waits for the next turn.
    /// </summary>
    private static float Play(List<AbstractDestroyEffect> queue, GameControllerScript gc)
    {
        List<AbstractDestroyEffect> effects = new List<AbstractDestroyEffect>(queue);
        queue.Clear();

        float time = 0f;
        foreach (AbstractDestroyEffect effect in effects)
        {
            float effectTime = effect.Play(gc);
            if (effectTime > time)
            {
                time = effectTime;
            }
        }
        return time;
    }

    public static void ClearDestroyEffects()
    {
        superCandyEffects.Clear();
        regularCandyEffects.Clear();
        coconutWheelEffects.Clear();
    }

    /// <summary>
    /// A candy leaves the field other than by a match of its own (it is cleared or turned into
    /// chocolate): the counts of bombs, coil candies and cherries on the field follow.
    /// </summary>
    public static void AdjustCountOfSpecialElementsOnTheField(PlaneScript candy, GameControllerScript gc)
    {
        switch (candy.BrickSuperType)
        {
            case PlaneScript.BrickSuperTypeEnum.Bomb:
                gc.countOfBombCandiesInTheField--;
                break;
            case PlaneScript.BrickSuperTypeEnum.CoilCandy:
                gc.countOfCoilCandiesInTheField--;
                break;
            case PlaneScript.BrickSuperTypeEnum.Cherry:
                gc.cherrysInTheField--;
                break;
        }
    }

    /// <summary>
    /// The way a coconut wheel rolls when swapped: from the other candy through the wheel, the way
    /// the swap pushed it. The callers pass the two in either order; the wheel is the one that is
    /// a coconut wheel (the first when both are). With no other candy there is no way: zero.
    /// </summary>
    public static Vector2 GetCoconutDirection(PlaneScript first, PlaneScript second)
    {
        PlaneScript wheel = first;
        PlaneScript other = second;
        if (first == null || first.BrickSuperType != PlaneScript.BrickSuperTypeEnum.CoconutWheel)
        {
            wheel = second;
            other = first;
        }

        if (wheel == null || other == null)
        {
            return Vector2.zero;
        }
        return new Vector2(wheel.positionX - other.positionX, wheel.positionY - other.positionY);
    }
}
