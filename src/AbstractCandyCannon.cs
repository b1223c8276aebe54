/// <summary>
/// A cell that fires candies into the board from above, as its level code sets: which kinds, how
/// often and how many.
/// </summary>
public abstract class AbstractCandyCannon : GameFieldElement.AbstractSpecialAbility
{
    public PlaneScript CreateCandy(int y, int x, GameControllerScript gc)
    {
        // TODO(#6)
        return null;
    }

    public void TurnDone()
    {
        // TODO(#6)
    }

    public bool IsReadyToProduceCandy(GameControllerScript gc)
    {
        // TODO(#6)
        return false;
    }
}
