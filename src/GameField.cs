using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The cells of the board with their layers (jelly, stones, prison, ...) and special abilities
/// (spawn points, teleports, cannons, ...), read from a level's element grid.
/// </summary>
public class GameField : MonoBehaviour
{
    public GameFieldElement[,] GameFieldElements;
    public List<FieldBlockScript> fieldBlockScripts = new List<FieldBlockScript>();
    public bool canTeleport;

    public void SetLevelSettings(int horisontalSize, int verticalSize, string[,] gameFieldMatrix)
    {
        // TODO(#5)
    }

    public void SetTheField()
    {
        // TODO(#5)
    }

    public void FieldReset()
    {
        // TODO(#5)
    }

    public bool IsSelectable(int y, int x)
    {
        // TODO(#5)
        return false;
    }

    public bool IsPrizonBlock(int y, int x)
    {
        // TODO(#5)
        return false;
    }

    public bool IsSpawnPoint(int y, int x)
    {
        // TODO(#5)
        return false;
    }

    public bool CandyIsAllowedAtThisPosition(int y, int x)
    {
        // TODO(#5)
        return false;
    }

    public bool CandyIsAllowedAtThisPositionAndNotNull(int y, int x)
    {
        // TODO(#5)
        return false;
    }

    public bool IsCandyAllowedToBeCreatedHere(int y, int x)
    {
        // TODO(#5)
        return false;
    }

    public bool IsCandyCannonAndReadyToProduceCandy(int y, int x, GameControllerScript gc)
    {
        // TODO(#5)
        return false;
    }

    public bool ChocolateCanBeCreatedHere(int y, int x)
    {
        // TODO(#5)
        return false;
    }

    public void RegularCandyHit(int y, int x, GameControllerScript gc)
    {
        // TODO(#5)
    }

    public void RemoveLayerAndAddActiveIfNull(int y, int x, GameFieldElement.AbstractLayer.LayerType layerType)
    {
        // TODO(#5)
    }

    public void SetSelectedForJellyFishToFalse()
    {
        // TODO(#5)
    }

    public void SetWasMarmaladeToFalse()
    {
        // TODO(#5)
    }

    public static void CheckIfAnyCandyCanBeTeleported(GameControllerScript gc)
    {
        // TODO(#5)
    }
}
