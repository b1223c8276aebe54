using UnityEngine;

/// <summary>
/// A timed bomb that reached zero going off, step by step: Play is called until it returns false.
/// </summary>
public class BombExplosionEffect
{
    private GameControllerScript gc;
    private int y;
    private int x;
    private int radius;

    public BombExplosionEffect(GameControllerScript gc, int y, int x)
    {
        this.gc = gc;
        this.y = y;
        this.x = x;
    }

    /// <summary>
    /// Each step blows away the candies one ring further out from the bomb (the bomb itself is
    /// already dying); false once the rings have passed the edge of the board.
    /// </summary>
    public bool Play()
    {
        radius++;
        if (radius >= GameControllerScript.verticalSize && radius >= GameControllerScript.horisontalSize)
        {
            return false;
        }

        for (int i = y - radius; i <= y + radius; i++)
        {
            for (int j = x - radius; j <= x + radius; j++)
            {
                if ((Mathf.Abs(i - y) == radius || Mathf.Abs(j - x) == radius) && GameControllerScript.ItemIsInMatrixAndNotNull(i, j))
                {
                    PlaneScript candy = GameControllerScript.GameBricks[i, j];
                    gc.DestroyUnityObject(candy, candy.dieTime);
                }
            }
        }
        gc.packedSound.Play();
        return true;
    }
}
