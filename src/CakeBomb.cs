/// <summary>
/// A cake bomb over four cells, registered at its upper left one; hits near it take its layers
/// off until it is ready to explode.
/// </summary>
public class CakeBomb
{
    public CakeBomb(int y, int x)
    {
        // TODO(#6)
    }

    public bool InHitRange(int y, int x)
    {
        // TODO(#6)
        return false;
    }

    public void Hit(int y, int x)
    {
        // TODO(#6)
    }

    public bool IsReadyToExplode()
    {
        // TODO(#6)
        return false;
    }
}
