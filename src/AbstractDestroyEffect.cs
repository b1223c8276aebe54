/// <summary>
/// What clearing a candy (or a pair of swapped specials) does to the board, queued in
/// DestroyController and played in turn.
/// </summary>
public abstract class AbstractDestroyEffect
{
    // TODO(#5)
}
