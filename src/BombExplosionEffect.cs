/// <summary>
/// A timed bomb that reached zero going off, step by step: Play is called until it returns false.
/// </summary>
public class BombExplosionEffect
{
    public BombExplosionEffect(GameControllerScript gc, int y, int x)
    {
        // TODO(#6)
    }

    public bool Play()
    {
        // TODO(#6)
        return false;
    }
}
