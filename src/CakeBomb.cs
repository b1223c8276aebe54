/// <summary>
/// A cake bomb over four cells, registered at its upper left one; hits near it take its layers
/// off until it is ready to explode.
/// </summary>
public class CakeBomb
{
    /// <summary>
    /// The layer each corner shows as it is hit: whole, hit from the side (X), hit from above or
    /// below (Y), hit both ways. Rows: upper left, upper right, lower left, lower right.
    /// </summary>
    private static readonly GameFieldElement.AbstractLayer.LayerType[,] States = {
        { GameFieldElement.AbstractLayer.LayerType.CakeBombUpperLeft, GameFieldElement.AbstractLayer.LayerType.CakeBombUpperLeftAfterHitX,
          GameFieldElement.AbstractLayer.LayerType.CakeBombUpperLeftAfterHitY, GameFieldElement.AbstractLayer.LayerType.CakeBombUpperLeftAfterTwoHits },
        { GameFieldElement.AbstractLayer.LayerType.CakeBombUpperRight, GameFieldElement.AbstractLayer.LayerType.CakeBombUpperRightAfterHitX,
          GameFieldElement.AbstractLayer.LayerType.CakeBombUpperRightAfterHitY, GameFieldElement.AbstractLayer.LayerType.CakeBombUpperRightAfterTwoHits },
        { GameFieldElement.AbstractLayer.LayerType.CakeBombDownLeft, GameFieldElement.AbstractLayer.LayerType.CakeBombDownLeftAfterHitX,
          GameFieldElement.AbstractLayer.LayerType.CakeBombDownLeftAfterHitY, GameFieldElement.AbstractLayer.LayerType.CakeBombDownLeftAfterTwoHits },
        { GameFieldElement.AbstractLayer.LayerType.CakeBombDownRight, GameFieldElement.AbstractLayer.LayerType.CakeBombDownRightAfterHitX,
          GameFieldElement.AbstractLayer.LayerType.CakeBombDownRightAfterHitY, GameFieldElement.AbstractLayer.LayerType.CakeBombDownRightAfterTwoHits }
    };

    private const int HitX = 1;
    private const int HitY = 2;
    private const int TwoHits = 3;

    /// <summary>
    /// The upper left cell; the others are right of it and below (the board's row 0 is its
    /// bottom).
    /// </summary>
    public int positionY;
    public int positionX;

    public CakeBomb(int y, int x)
    {
        positionY = y;
        positionX = x;
    }

    /// <summary>
    /// The corner cells, in the order of States.
    /// </summary>
    public GameControllerScript.VectorXY[] GetCells()
    {
        return new[] {
            new GameControllerScript.VectorXY(positionY, positionX), new GameControllerScript.VectorXY(positionY, positionX + 1),
            new GameControllerScript.VectorXY(positionY - 1, positionX), new GameControllerScript.VectorXY(positionY - 1, positionX + 1)
        };
    }

    /// <summary>
    /// A hit counts from the eight cells around the cake: beside a corner (X) or above or below it
    /// (Y).
    /// </summary>
    public bool InHitRange(int y, int x)
    {
        int corner;
        bool sideHit;
        return FindCorner(y, x, out corner, out sideHit);
    }

    /// <summary>
    /// The corner next to the cell takes the hit from that side. A corner hit both ways stays so.
    /// </summary>
    public void Hit(int y, int x)
    {
        int corner;
        bool sideHit;
        if (!FindCorner(y, x, out corner, out sideHit))
        {
            return;
        }

        GameFieldElement.AbstractLayer layer = GetLayer(corner);
        int state = GetState(corner, layer);
        if (state == 0)
        {
            state = sideHit ? HitX : HitY;
        }
        else if ((state == HitX && !sideHit) || (state == HitY && sideHit))
        {
            state = TwoHits;
        }
        layer.ElementType = States[corner, state];
    }

    /// <summary>
    /// Every corner has been hit both ways.
    /// </summary>
    public bool IsReadyToExplode()
    {
        for (int corner = 0; corner < 4; corner++)
        {
            if (GetState(corner, GetLayer(corner)) != TwoHits)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// The corner's layer in its cell's stack (a cake may lie over jelly).
    /// </summary>
    public GameFieldElement.AbstractLayer GetLayer(int corner)
    {
        GameControllerScript.VectorXY cell = GetCells()[corner];
        GameFieldElement.AbstractLayer layer = GameControllerScript.instance.gameField.GameFieldElements[cell.Y, cell.X].Layer;
        while (layer != null && GetState(corner, layer) < 0)
        {
            layer = layer.Child;
        }
        return layer;
    }

    private static int GetState(int corner, GameFieldElement.AbstractLayer layer)
    {
        for (int state = 0; state < 4; state++)
        {
            if (layer != null && layer.ElementType == States[corner, state])
            {
                return state;
            }
        }
        return -1;
    }

    private bool FindCorner(int y, int x, out int corner, out bool sideHit)
    {
        int top = positionY;
        int left = positionX;
        corner = -1;
        sideHit = false;

        if ((y == top || y == top - 1) && (x == left - 1 || x == left + 2))
        {
            sideHit = true;
            corner = (y == top ? 0 : 2) + (x == left - 1 ? 0 : 1);
        }
        else if ((x == left || x == left + 1) && (y == top + 1 || y == top - 2))
        {
            corner = (y == top + 1 ? 0 : 2) + (x == left ? 0 : 1);
        }
        return corner >= 0;
    }
}
