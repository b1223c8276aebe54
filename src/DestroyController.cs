using UnityEngine;

/// <summary>
/// The queues of destroy effects: special candies' effects, regular clears and coconut wheels.
/// The game controller plays them in turn until nothing is left to destroy.
/// </summary>
public static class DestroyController
{
    public static void AddSuperCandyDestroyEffect(AbstractDestroyEffect effect)
    {
        // TODO(#5)
    }

    public static void AddRegularCandyDestroyEffect(AbstractDestroyEffect effect)
    {
        // TODO(#5)
    }

    public static void AddCoconutWheelDestroyEffect(AbstractDestroyEffect effect)
    {
        // TODO(#5)
    }

    public static bool HasAnythingToDestroy()
    {
        // TODO(#5)
        return false;
    }

    /// <summary>
    /// Plays the queued special effects and returns how long they take.
    /// </summary>
    public static float PlaySuperCandyDestroyEffects(GameControllerScript gc)
    {
        // TODO(#5)
        return 0f;
    }

    /// <summary>
    /// Plays the queued regular clears and returns how long they take.
    /// </summary>
    public static float PlayRegularCandyDestroyEffects(GameControllerScript gc)
    {
        // TODO(#5)
        return 0f;
    }

    public static void ClearDestroyEffects()
    {
        // TODO(#5)
    }

    public static void AdjustCountOfSpecialElementsOnTheField(PlaneScript candy, GameControllerScript gc)
    {
        // TODO(#5)
    }

    /// <summary>
    /// The way a coconut wheel rolls when swapped: from the wheel away from the other candy.
    /// </summary>
    public static Vector2 GetCoconutDirection(PlaneScript first, PlaneScript second)
    {
        // TODO(#5)
        return Vector2.zero;
    }
}
