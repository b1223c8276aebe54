using UnityEngine;

/// <summary>
/// A candy on the board (the CandyPrefab's script): its kind, its cell, its look and its moves.
/// </summary>
public class PlaneScript : MonoBehaviour
{
    /// <summary>
    /// The six colours come first, in the order getBrickTypeByInt numbers them from 1: a level
    /// with fewer kinds of candy uses the first ones.
    /// </summary>
    public enum BrickTypeEnum
    {
        GreenBrick,
        RedBrick,
        BlueBrick,
        BrownBrick,
        YellowBrick,
        MagentaBrick,
        MegaCandyBrick,
        Chocolate,
        CoconutWheel,
        CoilCandy,
        Fruit
    }

    public enum BrickSuperTypeEnum
    {
        Regular,
        Striped,
        Packed,
        ExplodedPacked,
        MegaCandy,
        Bomb,
        Chocolate,
        CoconutWheel,
        CoilCandy,
        JellyFish,
        MysteryCandy,
        Cherry
    }

    public enum BrickOrientationEnum
    {
        Horisontal,
        Vertical
    }

    public enum EffectTypeEnum
    {
        None,
        Bomb
    }

    public GameControllerScript myGameController;
    public SpriteRenderer myRenderer;
    public TextMesh bombTimerTextMesh;

    public BrickTypeEnum BrickType;
    public BrickSuperTypeEnum BrickSuperType;
    public BrickOrientationEnum BrickOrientation;
    public BrickTypeEnum ChameleonBrickType;
    public EffectTypeEnum myEffect;

    public int positionX;
    public int positionY;
    public int explodeRadius;
    public Match match;

    public bool IsMoving;
    public bool IsDying;
    public bool IsChameleonCandy;
    public bool TimeBonus;
    public bool AddedToDestroyQueue;
    public bool markedForDestory;
    public bool isAllowedForDestroy;
    public bool usedForSuperCandy;
    public bool destroySuperAbilityApplied;
    public bool isAbleToProduceExplodedCandy = true;

    // Seconds a dying candy takes to shrink away before it goes back to the pool.
    public float dieTime = 0.3f;

    private Vector3 target;
    private Vector3 returnTarget;
    private bool goesBack;
    private float currentSpeed;
    private float dyingFor;

    /// <summary>
    /// 1 to 6 are the six colours. The callers draw Random.Range(1, countOfBrickTypes), so with 7
    /// kinds every colour can come, and with 5 only green, red, blue and brown.
    /// </summary>
    public static BrickTypeEnum getBrickTypeByInt(int type)
    {
        switch (type)
        {
            case 2:
                return BrickTypeEnum.RedBrick;
            case 3:
                return BrickTypeEnum.BlueBrick;
            case 4:
                return BrickTypeEnum.BrownBrick;
            case 5:
                return BrickTypeEnum.YellowBrick;
            case 6:
                return BrickTypeEnum.MagentaBrick;
            default:
                return BrickTypeEnum.GreenBrick;
        }
    }

    public static BrickOrientationEnum getBrickOrientationTypeByInt(int orientation)
    {
        if (orientation == 2)
        {
            return BrickOrientationEnum.Vertical;
        }
        return BrickOrientationEnum.Horisontal;
    }

    void Update()
    {
        if (myRenderer.enabled)
        {
            UpdateLook();
        }

        if (IsMoving)
        {
            Move();
        }

        if (IsDying)
        {
            // The candy shrinks away over dieTime, then hides and goes back to the pool.
            dyingFor += Time.deltaTime;
            float scale = Mathf.Clamp(1f - dyingFor / dieTime, 0f, 1f);
            transform.localScale = new Vector3(scale, scale, scale);
            if (dyingFor >= dieTime)
            {
                SilentDie();
            }
        }
    }

    /// <summary>
    /// CreateGameBrick sets the sprite of most kinds. A regular candy and a jellyfish take the one
    /// of their colour here, so they follow a chameleon's change of colour too.
    /// </summary>
    private void UpdateLook()
    {
        int colour = ColourIndex(BrickType);
        if (colour < 0)
        {
            return;
        }

        switch (BrickSuperType)
        {
            case BrickSuperTypeEnum.Regular:
                Sprite[] regular = { myGameController.GreenCandy, myGameController.RedCandy, myGameController.BlueCandy,
                                     myGameController.BrownCandy, myGameController.YellowCandy, myGameController.MagentaCandy };
                myRenderer.sprite = regular[colour];
                break;
            case BrickSuperTypeEnum.JellyFish:
                myRenderer.sprite = myGameController.jfRegularSprites[colour];
                break;
        }
    }

    /// <summary>
    /// The colour's place in getBrickTypeByInt's numbering, from 0, or -1 for a kind with no
    /// colour.
    /// </summary>
    private static int ColourIndex(BrickTypeEnum type)
    {
        for (int i = 1; i <= 6; i++)
        {
            if (getBrickTypeByInt(i) == type)
            {
                return i - 1;
            }
        }
        return -1;
    }

    /// <summary>
    /// Starts at the controller's speed, which grows by its acceleration each frame up to maxSpeed;
    /// the speed counts cells per second. A candy already moving keeps its speed and only turns to
    /// the new target.
    /// </summary>
    private void Move()
    {
        currentSpeed = Mathf.Clamp(currentSpeed + myGameController.acceleration, 0f, myGameController.maxSpeed);
        float step = currentSpeed * GameControllerScript.brickSize.y * Time.deltaTime;
        float distance = Vector3.Distance(transform.position, target);

        if (distance > step)
        {
            transform.position = Vector3.Lerp(transform.position, target, step / distance);
            return;
        }

        transform.position = target;
        if (goesBack)
        {
            goesBack = false;
            target = returnTarget;
        }
        else
        {
            IsMoving = false;
        }
    }

    public void startMoving(float x, float y)
    {
        if (!IsMoving)
        {
            currentSpeed = myGameController.speed;
        }
        target = new Vector3(x, y, transform.position.z);
        goesBack = false;
        IsMoving = true;
    }

    /// <summary>
    /// Goes from the first point to the second and back: the swap that is refused.
    /// </summary>
    public void startMoving(float x1, float y1, float x2, float y2)
    {
        startMoving(x2, y2);
        returnTarget = new Vector3(x1, y1, transform.position.z);
        goesBack = true;
    }

    /// <summary>
    /// Candies match by colour: anything that is not a candy, and the colourless mega candy and
    /// coconut wheel, match nothing.
    /// </summary>
    public bool isSameType(PlaneScript other)
    {
        return other != null && other.IsCandy() &&
               other.BrickSuperType != BrickSuperTypeEnum.MegaCandy &&
               other.BrickSuperType != BrickSuperTypeEnum.CoconutWheel &&
               other.BrickType == BrickType;
    }

    /// <summary>
    /// What the player swaps and matches: the coloured candies, plain or special, the mega candy
    /// and the coconut wheel. Chocolate, coil candies, cherries and a packed candy about to go off
    /// are not.
    /// </summary>
    public bool IsCandy()
    {
        switch (BrickSuperType)
        {
            case BrickSuperTypeEnum.Regular:
            case BrickSuperTypeEnum.Striped:
            case BrickSuperTypeEnum.Packed:
            case BrickSuperTypeEnum.MegaCandy:
            case BrickSuperTypeEnum.Bomb:
            case BrickSuperTypeEnum.CoconutWheel:
            case BrickSuperTypeEnum.JellyFish:
            case BrickSuperTypeEnum.MysteryCandy:
                return true;
        }
        return false;
    }

    /// <summary>
    /// The shuffle moves the candies only; chocolate, coil candies and cherries keep their cells.
    /// </summary>
    public bool CanBeMixed()
    {
        return IsCandy();
    }

    /// <summary>
    /// Chocolate stays where it is, and so does anything whose cell holds it (a prison, zefir,
    /// stone, ...); everything else falls and can be swapped.
    /// </summary>
    public bool IsCandyAllowedToBeMoved()
    {
        if (BrickSuperType == BrickSuperTypeEnum.Chocolate)
        {
            return false;
        }
        return !myGameController.gameField.GameFieldElements[positionY, positionX].Layer.IsBlockNotAllowedToMoveLikeThis();
    }

    public bool CanBeConvertedToChocolate()
    {
        return IsCandy();
    }

    public bool IsRegularOrBombOrJellyFishOrMysteryCandy()
    {
        return BrickSuperType == BrickSuperTypeEnum.Regular || BrickSuperType == BrickSuperTypeEnum.Bomb ||
               BrickSuperType == BrickSuperTypeEnum.JellyFish || BrickSuperType == BrickSuperTypeEnum.MysteryCandy;
    }

    /// <summary>
    /// Whether this candy, the nearest one below the cell at x, y in its column, leaves that cell
    /// free: it stands still, or on its way down it has already passed the whole cell.
    /// </summary>
    public bool PathIsClear(int x, int y)
    {
        if (!IsMoving)
        {
            return true;
        }
        return transform.position.y <= myGameController.GetBrickPosition(x, y).y - GameControllerScript.brickSize.y;
    }

    /// <summary>
    /// Hides the candy at once and puts it back in the pool, once only: a candy already in the
    /// pool stays there as it is. It comes out again with its flags and bomb text cleared.
    /// </summary>
    public void SilentDie()
    {
        IsDying = false;
        IsMoving = false;
        goesBack = false;
        dyingFor = 0f;
        myRenderer.enabled = false;
        transform.localScale = Vector3.one;

        if (GameControllerScript.CandiesPool.Contains(gameObject))
        {
            return;
        }

        transform.position = new Vector3(-100, -100, -100);
        IsChameleonCandy = false;
        TimeBonus = false;
        AddedToDestroyQueue = false;
        markedForDestory = false;
        isAllowedForDestroy = false;
        usedForSuperCandy = false;
        destroySuperAbilityApplied = false;
        isAbleToProduceExplodedCandy = true;
        match = null;
        myEffect = EffectTypeEnum.None;
        bombTimerTextMesh.text = string.Empty;
        GameControllerScript.CandiesPool.Enqueue(gameObject);
    }
}
