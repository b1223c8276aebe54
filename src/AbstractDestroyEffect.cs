using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// What clearing a candy (or a pair of swapped specials) does to the board, queued in
/// DestroyController and played in turn.
/// </summary>
public abstract class AbstractDestroyEffect
{
    /// <summary>
    /// Starts the effect: it clears what it clears now or over the time it plays, and returns that
    /// time in seconds, 0 when it shows nothing. The controller waits that long before it plays
    /// the next queue. Candies it reaches go through addCandyToDestroyQueue, so their own effects
    /// are queued for the next turn of the queues.
    /// </summary>
    public abstract float Play(GameControllerScript gc);

    /// <summary>
    /// The death every cleared candy dies: it leaves its cell and dies away, scores, counts for the
    /// candy order and hits the cell under it (jelly) and a cake bomb beside it. Returns the time
    /// it takes, 0 for a candy that is already dying.
    /// </summary>
    protected static float Die(GameControllerScript gc, PlaneScript candy)
    {
        if (candy.IsDying)
        {
            return 0f;
        }

        int y = candy.positionY;
        int x = candy.positionX;

        DestroyController.AdjustCountOfSpecialElementsOnTheField(candy, gc);
        ScoreManager.GetScoreManager().BonusOnDestroy(candy);
        GameControllerScript.UpdateCandyOrderFromDestroyedCandy(candy);
        gc.gameField.RegularCandyHit(y, x, gc);
        gc.HitCandyBomb(y, x);
        gc.DestroyUnityObject(candy, candy.dieTime);

        return candy.dieTime;
    }

    /// <summary>
    /// A candy cleared by a match hits the four cells beside it: chocolate and coil candies there
    /// are cleared, and zefir loses a layer.
    /// </summary>
    protected static void HitNeighbours(GameControllerScript gc, int y, int x)
    {
        HitNeighbour(gc, y + 1, x);
        HitNeighbour(gc, y - 1, x);
        HitNeighbour(gc, y, x + 1);
        HitNeighbour(gc, y, x - 1);
    }

    private static void HitNeighbour(GameControllerScript gc, int y, int x)
    {
        gc.AddChocolateWhichCanBeAffectedByHitToDestroyQueue(y, x);
        gc.AddCoilCandiesWhichCanBeAffectedByHitToDestroyQueue(y, x);
        if (GameControllerScript.ItemIsInMatrix(y, x))
        {
            HitZefir(gc, y, x);
        }
    }

    /// <summary>
    /// Zefir on top of the cell loses a layer: six layers become five and so on; the last layer
    /// (or plain zefir) goes, and the cell takes candies again.
    /// </summary>
    protected static void HitZefir(GameControllerScript gc, int y, int x)
    {
        GameFieldElement.AbstractLayer layer = gc.gameField.GameFieldElements[y, x].Layer;
        switch (layer.ElementType)
        {
            case GameFieldElement.AbstractLayer.LayerType.SixLayerZefir:
                layer.ElementType = GameFieldElement.AbstractLayer.LayerType.FiveLayerZefir;
                break;
            case GameFieldElement.AbstractLayer.LayerType.FiveLayerZefir:
                layer.ElementType = GameFieldElement.AbstractLayer.LayerType.FourLayerZefir;
                break;
            case GameFieldElement.AbstractLayer.LayerType.FourLayerZefir:
                layer.ElementType = GameFieldElement.AbstractLayer.LayerType.ThreeLayerZefir;
                break;
            case GameFieldElement.AbstractLayer.LayerType.ThreeLayerZefir:
                layer.ElementType = GameFieldElement.AbstractLayer.LayerType.TwoLayerZefir;
                break;
            case GameFieldElement.AbstractLayer.LayerType.TwoLayerZefir:
                layer.ElementType = GameFieldElement.AbstractLayer.LayerType.OneLayerZefir;
                break;
            case GameFieldElement.AbstractLayer.LayerType.OneLayerZefir:
            case GameFieldElement.AbstractLayer.LayerType.Zefir:
                gc.gameField.RemoveLayerAndAddActiveIfNull(y, x, layer.ElementType);
                break;
        }
    }

    /// <summary>
    /// A cell an effect reaches. Zefir on it loses a layer and a toffee tornado on it is blown
    /// away; otherwise its candy is queued for its own effect (with the special that reached it as
    /// the initiator), and a cell with no candy takes the hit itself (jelly, a cake bomb beside it).
    /// A candy whose ability has been used already (one of a swapped pair) just dies, and
    /// cherries are left alone.
    /// </summary>
    protected static void HitCell(GameControllerScript gc, int y, int x, PlaneScript initiator)
    {
        if (!GameControllerScript.ItemIsInMatrix(y, x))
        {
            return;
        }

        GameFieldElement.AbstractLayer layer = gc.gameField.GameFieldElements[y, x].Layer;
        PlaneScript candy = GameControllerScript.GameBricks[y, x];

        if (layer.FirstlayerIsZefirOrToffeeTornadoOrCakeBomb())
        {
            ToffeeTornado tornado = gc.CheckIfToffeeTornadoHere(y, x);
            if (tornado != null)
            {
                tornado.Clear();
                GameControllerScript.ToffeeTornados.Remove(tornado);
                gc.gameField.RemoveLayerAndAddActiveIfNull(y, x, GameFieldElement.AbstractLayer.LayerType.ToffeeTornado);
            }
            else
            {
                HitZefir(gc, y, x);
            }
        }
        else if (candy != null && candy.destroySuperAbilityApplied)
        {
            Die(gc, candy);
        }
        else if (candy != null)
        {
            if (candy.BrickSuperType != PlaneScript.BrickSuperTypeEnum.Cherry)
            {
                gc.addCandyToDestroyQueue(candy, initiator);
            }
        }
        else
        {
            gc.gameField.RegularCandyHit(y, x, gc);
            gc.HitCandyBomb(y, x);
        }
    }

    /// <summary>
    /// Each cell once, in the order given.
    /// </summary>
    protected static void HitCells(GameControllerScript gc, List<GameControllerScript.VectorXY> cells, PlaneScript initiator)
    {
        HashSet<int> done = new HashSet<int>();
        foreach (GameControllerScript.VectorXY cell in cells)
        {
            if (done.Add(cell.Y * GameControllerScript.MaxHorisontalSize + cell.X))
            {
                HitCell(gc, cell.Y, cell.X, initiator);
            }
        }
    }

    /// <summary>
    /// The whole row through the cell, and the whole column, without the cell itself. Each ray
    /// stops after the first coil candy it meets.
    /// </summary>
    protected static void GetRowItems(int y, int x, List<GameControllerScript.VectorXY> cells)
    {
        GameControllerScript.GetLeftSideItemsReachibleByDestroyRay(y, x - 1, cells);
        GameControllerScript.GetRightSideItemsReachibleByDestroyRay(y, x + 1, cells);
    }

    protected static void GetColumnItems(int y, int x, List<GameControllerScript.VectorXY> cells)
    {
        GameControllerScript.GetDownSideItemsReachibleByDestroyRay(y - 1, x, cells);
        GameControllerScript.GetUpSideItemsReachibleByDestroyRay(y + 1, x, cells);
    }

    /// <summary>
    /// Every cell of the board.
    /// </summary>
    protected static List<GameControllerScript.VectorXY> GetAllItems()
    {
        List<GameControllerScript.VectorXY> cells = new List<GameControllerScript.VectorXY>();
        for (int y = 0; y < GameControllerScript.verticalSize; y++)
        {
            for (int x = 0; x < GameControllerScript.horisontalSize; x++)
            {
                cells.Add(new GameControllerScript.VectorXY(y, x));
            }
        }
        return cells;
    }

    /// <summary>
    /// The cells of the candies of one colour.
    /// </summary>
    protected static List<GameControllerScript.VectorXY> GetItemsOfType(PlaneScript.BrickTypeEnum type)
    {
        List<GameControllerScript.VectorXY> cells = new List<GameControllerScript.VectorXY>();
        foreach (GameControllerScript.VectorXY cell in GetAllItems())
        {
            PlaneScript candy = GameControllerScript.GameBricks[cell.Y, cell.X];
            if (candy != null && candy.IsCandy() && candy.BrickType == type)
            {
                cells.Add(cell);
            }
        }
        return cells;
    }

    /// <summary>
    /// A regular candy at the cell becomes a special of the given kind in the same colour and goes
    /// off: it is queued at once. Any other candy there is only hit.
    /// </summary>
    protected static void ConvertAndHit(GameControllerScript gc, int y, int x, PlaneScript.BrickSuperTypeEnum superType,
                                        PlaneScript.BrickOrientationEnum orientation, PlaneScript initiator)
    {
        PlaneScript candy = GameControllerScript.GameBricks[y, x];
        if (candy == null || candy.BrickSuperType != PlaneScript.BrickSuperTypeEnum.Regular || candy.AddedToDestroyQueue ||
            !candy.IsCandyAllowedToBeMoved())
        {
            HitCell(gc, y, x, initiator);
            return;
        }

        PlaneScript.BrickTypeEnum type = candy.BrickType;
        if (superType == PlaneScript.BrickSuperTypeEnum.MegaCandy)
        {
            type = PlaneScript.BrickTypeEnum.MegaCandyBrick;
        }

        gc.DestroyUnityObject(candy, 0f);
        PlaneScript special = gc.CreateGameBrick(y, x, 0, type, superType, orientation);
        GameControllerScript.GameBricks[y, x] = special;
        special.isAllowedForDestroy = true;
        gc.addCandyToDestroyQueue(special, superType == PlaneScript.BrickSuperTypeEnum.MegaCandy ? null : initiator);
    }

    protected static PlaneScript.BrickOrientationEnum RandomOrientation()
    {
        return PlaneScript.getBrickOrientationTypeByInt(Random.Range(1, 3));
    }

    /// <summary>
    /// Up to count cells a jellyfish flies to, none chosen twice in a pass: cells with jelly
    /// first, then any other cell with a candy.
    /// </summary>
    protected static List<GameControllerScript.VectorXY> GetJellyFishTargets(GameControllerScript gc, int count)
    {
        List<GameControllerScript.VectorXY> jelly = new List<GameControllerScript.VectorXY>();
        List<GameControllerScript.VectorXY> others = new List<GameControllerScript.VectorXY>();
        foreach (GameControllerScript.VectorXY cell in GetAllItems())
        {
            GameFieldElement element = gc.gameField.GameFieldElements[cell.Y, cell.X];
            PlaneScript candy = GameControllerScript.GameBricks[cell.Y, cell.X];
            if (element.SelectedForJellyFish || candy == null || candy.destroySuperAbilityApplied || candy.AddedToDestroyQueue ||
                candy.BrickSuperType == PlaneScript.BrickSuperTypeEnum.Cherry)
            {
                continue;
            }
            if (element.Layer.HasJelly())
            {
                jelly.Add(cell);
            }
            else
            {
                others.Add(cell);
            }
        }

        List<GameControllerScript.VectorXY> targets = new List<GameControllerScript.VectorXY>();
        foreach (List<GameControllerScript.VectorXY> list in new[] { jelly, others })
        {
            while (targets.Count < count && list.Count > 0)
            {
                int i = Random.Range(0, list.Count);
                gc.gameField.GameFieldElements[list[i].Y, list[i].X].SelectedForJellyFish = true;
                targets.Add(list[i]);
                list.RemoveAt(i);
            }
        }
        return targets;
    }

    /// <summary>
    /// A spark in the colour of the candy type flies from one cell to another with its trail.
    /// </summary>
    protected static void PlayTrail(GameControllerScript gc, PlaneScript.BrickTypeEnum type, Vector3 from, Vector3 to, float time)
    {
        GameObject trail = new GameObject("Trail");
        trail.transform.position = from;
        TrailRenderer trailRenderer = trail.AddComponent<TrailRenderer>();
        trailRenderer.material = gc.GetTrailRendererMaterial(type);
        trailRenderer.time = time;

        GameObject spark = new GameObject("Spark");
        spark.transform.parent = trail.transform;
        spark.transform.localPosition = Vector3.zero;
        spark.AddComponent<SpriteRenderer>().color = GameControllerScript.TypeToColor(type);

        trail.transform.position = to;
        Object.Destroy(trail, time);
    }
}
