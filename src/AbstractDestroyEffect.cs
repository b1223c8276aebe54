/// <summary>
/// What clearing a candy (or a pair of swapped specials) does to the board, queued in
/// DestroyController and played in turn.
/// </summary>
public abstract class AbstractDestroyEffect
{
    /// <summary>
    /// Starts the effect: it clears what it clears now or over the time it plays, and returns that
    /// time in seconds, 0 when it shows nothing. The controller waits that long before it plays
    /// the next queue. Candies it reaches go through addCandyToDestroyQueue, so their own effects
    /// are queued for the next turn of the queues.
    /// </summary>
    public abstract float Play(GameControllerScript gc);
}
