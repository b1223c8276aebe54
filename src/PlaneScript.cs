using UnityEngine;

/// <summary>
/// A candy on the board (the CandyPrefab's script): its kind, its cell, its look and its moves.
/// </summary>
public class PlaneScript : MonoBehaviour
{
    public enum BrickTypeEnum
    {
        RedBrick,
        GreenBrick,
        BlueBrick,
        YellowBrick,
        MagentaBrick,
        BrownBrick,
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
    public bool isAbleToProduceExplodedCandy;

    public static BrickTypeEnum getBrickTypeByInt(int type)
    {
        // TODO(#5)
        return BrickTypeEnum.RedBrick;
    }

    public static BrickOrientationEnum getBrickOrientationTypeByInt(int orientation)
    {
        // TODO(#5)
        return BrickOrientationEnum.Horisontal;
    }

    public void startMoving(float x, float y)
    {
        // TODO(#5)
    }

    public void startMoving(float x1, float y1, float x2, float y2)
    {
        // TODO(#5)
    }

    public bool isSameType(PlaneScript other)
    {
        // TODO(#5)
        return false;
    }

    public bool IsCandy()
    {
        // TODO(#5)
        return false;
    }

    public bool CanBeMixed()
    {
        // TODO(#5)
        return false;
    }

    public bool IsCandyAllowedToBeMoved()
    {
        // TODO(#5)
        return false;
    }

    public bool CanBeConvertedToChocolate()
    {
        // TODO(#5)
        return false;
    }

    public bool IsRegularOrBombOrJellyFishOrMysteryCandy()
    {
        // TODO(#5)
        return false;
    }

    public bool PathIsClear(int y, int x)
    {
        // TODO(#5)
        return false;
    }

    public void SilentDie()
    {
        // TODO(#5)
    }
}
