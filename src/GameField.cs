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
    public bool canTeleport = true;

    private int horisontalSize;
    private int verticalSize;
    private string[,] gameFieldMatrix;

    /// <summary>
    /// The grid comes with its bottom row first, as GameBricks holds the candies: matrix[y, x].
    /// </summary>
    public void SetLevelSettings(int horisontalSize, int verticalSize, string[,] gameFieldMatrix)
    {
        this.horisontalSize = horisontalSize;
        this.verticalSize = verticalSize;
        this.gameFieldMatrix = gameFieldMatrix;
    }

    /// <summary>
    /// Each cell's code is split on "|". A token that names a special ability ("spp", "tlp_8_7",
    /// ...) is added to the cell's abilities; every other token is a layer, the first one on top:
    /// "pri|dje" is a prison over double jelly.
    /// </summary>
    public void SetTheField()
    {
        GameFieldElements = new GameFieldElement[verticalSize, horisontalSize];
        canTeleport = true;

        for (int y = 0; y < verticalSize; y++)
        {
            for (int x = 0; x < horisontalSize; x++)
            {
                GameFieldElement element = new GameFieldElement();
                GameFieldElement.AbstractLayer lowest = null;

                foreach (string token in gameFieldMatrix[y, x].Split('|'))
                {
                    GameFieldElement.AbstractSpecialAbility ability = GameFieldElement.CreateSpecialAbility(token, y, x);
                    if (ability != null)
                    {
                        element.SpecialAbilities.Add(ability);
                        continue;
                    }

                    GameFieldElement.AbstractLayer layer = GameFieldElement.CreateLayer(token, y, x);
                    if (lowest == null)
                    {
                        element.Layer = layer;
                    }
                    else
                    {
                        lowest.Child = layer;
                    }
                    lowest = layer;
                }

                GameFieldElements[y, x] = element;

                AddFieldBlock(y, x, element);
            }
        }
    }

    /// <summary>
    /// The cell's view. A chocolate emitter's shows how many turns the emitters are held.
    /// </summary>
    private void AddFieldBlock(int y, int x, GameFieldElement element)
    {
        GameObject block = new GameObject("Field Block " + y + "_" + x);
        block.transform.parent = transform;
        block.transform.position = GameControllerScript.GetBrickPositionStatic(x, y) + new Vector3(0f, 0f, 1f);
        FieldBlockScript blockScript = block.AddComponent<FieldBlockScript>();
        blockScript.gumLabel = block.AddComponent<TextMesh>();
        foreach (GameFieldElement.AbstractSpecialAbility ability in element.SpecialAbilities)
        {
            if (ability.specialAbilityType == GameFieldElement.AbstractSpecialAbility.SpecialAbilityType.ChocolateSpawner)
            {
                blockScript.ChocoladeEmitterShow = true;
            }
        }
        fieldBlockScripts.Add(blockScript);
    }

    /// <summary>
    /// Drops the level's cells and their views; SetTheField makes them anew.
    /// </summary>
    public void FieldReset()
    {
        foreach (FieldBlockScript block in fieldBlockScripts)
        {
            Destroy(block.gameObject);
        }
        fieldBlockScripts.Clear();
        GameFieldElements = null;
        canTeleport = true;
    }

    /// <summary>
    /// The cell, or null outside the board: swipes and neighbour checks reach one cell past it.
    /// </summary>
    private GameFieldElement GetElement(int y, int x)
    {
        if (GameFieldElements == null || !GameControllerScript.ItemIsInMatrix(y, x))
        {
            return null;
        }
        return GameFieldElements[y, x];
    }

    public bool IsSelectable(int y, int x)
    {
        GameFieldElement element = GetElement(y, x);
        return element != null && element.Layer.IsSelectable();
    }

    public bool IsPrizonBlock(int y, int x)
    {
        GameFieldElement element = GetElement(y, x);
        return element != null && FindLayer(element, GameFieldElement.AbstractLayer.LayerType.Prison) != null;
    }

    public bool IsSpawnPoint(int y, int x)
    {
        GameFieldElement element = GetElement(y, x);
        return element != null && element.IsSpawnPoint();
    }

    public bool CandyIsAllowedAtThisPosition(int y, int x)
    {
        GameFieldElement element = GetElement(y, x);
        return element != null && element.Layer.IsCandyAllowedAtThisPosition();
    }

    public bool CandyIsAllowedAtThisPositionAndNotNull(int y, int x)
    {
        return CandyIsAllowedAtThisPosition(y, x) && GameControllerScript.GameBricks[y, x] != null;
    }

    public bool IsCandyAllowedToBeCreatedHere(int y, int x)
    {
        GameFieldElement element = GetElement(y, x);
        return element != null && element.Layer.IsCandyAllowedToBeCreatedHere();
    }

    public bool IsCandyCannonAndReadyToProduceCandy(int y, int x, GameControllerScript gc)
    {
        GameFieldElement element = GetElement(y, x);
        return element != null && element.IsCandyCannonAndReadyToProduceCandy(gc);
    }

    public bool ChocolateCanBeCreatedHere(int y, int x)
    {
        GameFieldElement element = GetElement(y, x);
        return element != null && element.Layer.ChocolateCanBeCreatedHere();
    }

    /// <summary>
    /// A candy at the cell is hit. A prison or marmalade over it breaks and the candy stays (a
    /// cell that was marmalade is left alone for the rest of the pass); otherwise jelly under it
    /// loses a layer, double jelly becoming jelly, and scores.
    /// </summary>
    public void RegularCandyHit(int y, int x, GameControllerScript gc)
    {
        GameFieldElement element = GameFieldElements[y, x];

        if (IsPrizonBlock(y, x))
        {
            RemoveLayerAndAddActiveIfNull(y, x, GameFieldElement.AbstractLayer.LayerType.Prison);
        }
        else if (element.Layer.IsMarmalade())
        {
            RemoveLayerAndAddActiveIfNull(y, x, GameFieldElement.AbstractLayer.LayerType.Marmalade);
            element.wasMarmalade = true;
        }
        else if (element.Layer.FirstlayerIsJelly())
        {
            if (element.Layer.ElementType == GameFieldElement.AbstractLayer.LayerType.DoubleJelly)
            {
                element.Layer.ElementType = GameFieldElement.AbstractLayer.LayerType.Jelly;
            }
            else
            {
                RemoveLayerAndAddActiveIfNull(y, x, GameFieldElement.AbstractLayer.LayerType.Jelly);
            }
            ScoreManager.GetScoreManager().MatchJelly(x, y);
        }
    }

    /// <summary>
    /// Takes the highest layer of that type out of the cell's stack; a cell left with no layer
    /// becomes Active.
    /// </summary>
    public void RemoveLayerAndAddActiveIfNull(int y, int x, GameFieldElement.AbstractLayer.LayerType layerType)
    {
        GameFieldElement element = GameFieldElements[y, x];

        GameFieldElement.AbstractLayer above = null;
        for (GameFieldElement.AbstractLayer layer = element.Layer; layer != null; layer = layer.Child)
        {
            if (layer.ElementType == layerType)
            {
                if (above == null)
                {
                    element.Layer = layer.Child;
                }
                else
                {
                    above.Child = layer.Child;
                }
                break;
            }
            above = layer;
        }

        if (element.Layer == null)
        {
            element.AddLayer(GameFieldElement.AbstractLayer.LayerType.Active);
        }
    }

    private static GameFieldElement.AbstractLayer FindLayer(GameFieldElement element, GameFieldElement.AbstractLayer.LayerType layerType)
    {
        for (GameFieldElement.AbstractLayer layer = element.Layer; layer != null; layer = layer.Child)
        {
            if (layer.ElementType == layerType)
            {
                return layer;
            }
        }
        return null;
    }

    public void SetSelectedForJellyFishToFalse()
    {
        foreach (GameFieldElement element in GameFieldElements)
        {
            element.SelectedForJellyFish = false;
        }
    }

    public void SetWasMarmaladeToFalse()
    {
        foreach (GameFieldElement element in GameFieldElements)
        {
            element.wasMarmalade = false;
        }
    }

    /// <summary>
    /// A candy that has come to rest on a teleport goes on to the teleport's target cell, when that
    /// cell is empty and free: it drops in from above the target. canTeleport is false in a frame
    /// that teleported something, so the spawn points and the next match wait for the falls it
    /// starts.
    /// </summary>
    public static void CheckIfAnyCandyCanBeTeleported(GameControllerScript gc)
    {
        GameField field = gc.gameField;
        bool teleported = false;

        foreach (GameControllerScript.VectorXY source in GameControllerScript.Teleporters)
        {
            GameControllerScript.VectorXY target = field.GameFieldElements[source.Y, source.X].GetTeleportCoordinates();
            PlaneScript candy = GameControllerScript.GameBricks[source.Y, source.X];

            if (candy == null || candy.IsMoving || !candy.IsCandyAllowedToBeMoved() || GameControllerScript.GameBricks[target.Y, target.X] != null ||
                !field.CandyIsAllowedAtThisPosition(target.Y, target.X) || !gc.isCellEmpty(target.Y, target.X))
            {
                continue;
            }

            GameControllerScript.GameBricks[source.Y, source.X] = null;
            GameControllerScript.GameBricks[target.Y, target.X] = candy;
            candy.positionX = target.X;
            candy.positionY = target.Y;
            candy.transform.position = gc.GetBrickPosition(target.X, target.Y + 1);
            Vector3 position = gc.GetBrickPosition(target.X, target.Y);
            candy.startMoving(position.x, position.y);
            teleported = true;
        }

        field.canTeleport = !teleported;
    }
}
