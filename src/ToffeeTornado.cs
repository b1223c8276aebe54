/// <summary>
/// A toffee tornado: it moves to another cell each turn and cracks what it lands on.
/// </summary>
public class ToffeeTornado
{
    public int positionX;
    public int positionY;
    public bool IsMoving;

    public ToffeeTornado(int y, int x)
    {
        // TODO(#6)
    }

    public void MoveEnd(GameControllerScript gc)
    {
        // TODO(#6)
    }

    public void Clear()
    {
        // TODO(#6)
    }
}
