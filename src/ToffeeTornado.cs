using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A toffee tornado: it moves to another cell each turn and cracks what it lands on.
/// </summary>
public class ToffeeTornado
{
    public int positionX;
    public int positionY;
    public bool IsMoving;

    private TornadoController view;

    /// <summary>
    /// The cell it starts on is its first crack (the level sets the tornado layer there).
    /// </summary>
    public ToffeeTornado(int y, int x)
    {
        positionY = y;
        positionX = x;
        GameControllerScript.ToffeTornadoCracks.Add(new GameControllerScript.VectorXY(y, x));
        view = GameControllerScript.instance.GiveMeTornado(y, x);
    }

    /// <summary>
    /// At the end of a move the tornado goes to a cell beside it, at random among those it may
    /// move to: that cell is cracked (it takes the tornado layer, for the controller to take off
    /// two turns later) and the candy on it is cleared. It stays where it is when no cell beside
    /// it is free.
    /// </summary>
    public void MoveEnd(GameControllerScript gc)
    {
        List<GameControllerScript.VectorXY> cells = new List<GameControllerScript.VectorXY>();
        int[,] steps = { { 1, 0 }, { -1, 0 }, { 0, 1 }, { 0, -1 } };
        for (int i = 0; i < 4; i++)
        {
            int y = positionY + steps[i, 0];
            int x = positionX + steps[i, 1];
            if (GameControllerScript.ItemIsInMatrix(y, x) && gc.gameField.GameFieldElements[y, x].Layer.IsToffeTornadoAllowedToMoveHere())
            {
                cells.Add(new GameControllerScript.VectorXY(y, x));
            }
        }
        if (cells.Count == 0)
        {
            return;
        }

        GameControllerScript.VectorXY cell = cells[Random.Range(0, cells.Count)];
        positionY = cell.Y;
        positionX = cell.X;
        gc.gameField.GameFieldElements[cell.Y, cell.X].AddLayer(GameFieldElement.AbstractLayer.LayerType.ToffeeTornado);
        GameControllerScript.ToffeTornadoCracks.Add(cell);
        PlaneScript candy = GameControllerScript.GameBricks[cell.Y, cell.X];
        if (candy != null)
        {
            // A candy that fell in this turn is not yet allowed for destroy.
            candy.isAllowedForDestroy = true;
            gc.addCandyToDestroyQueue(candy);
        }

        IsMoving = true;
        view.MoveTo(this, gc.GetBrickPosition(cell.X, cell.Y));
    }

    /// <summary>
    /// Takes its look off the board.
    /// </summary>
    public void Clear()
    {
        if (view != null)
        {
            Object.Destroy(view.gameObject);
        }
        IsMoving = false;
    }
}
