using System.Collections.Generic;

/// <summary>
/// Two wrapped candies swapped together.
/// </summary>
public class TwoPackedCandyDestroyEffect : AbstractDestroyEffect
{
    private const float EffectTime = 0.5f;

    private PlaneScript first;
    private PlaneScript second;

    public TwoPackedCandyDestroyEffect(PlaneScript first, PlaneScript second)
    {
        this.first = first;
        this.second = second;
    }

    /// <summary>
    /// The 5x5 around the first candy's cell is hit, and both die. The first leaves an exploded
    /// wrapped candy of its colour that explodes the 5x5 again in the next pass.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        first.destroySuperAbilityApplied = true;
        second.destroySuperAbilityApplied = true;

        int y = first.positionY;
        int x = first.positionX;
        PlaneScript.BrickTypeEnum type = first.BrickType;
        List<GameControllerScript.VectorXY> cells = new List<GameControllerScript.VectorXY>();
        GameControllerScript.GetItemsAffectedByDoubleExplosionOfPackedCandy(y, x, cells);

        HitCells(gc, cells, first);
        Die(gc, first);
        Die(gc, second);
        GameControllerScript.GameBricks[y, x] = gc.CreateGameBrick(y, x, 0, type, PlaneScript.BrickSuperTypeEnum.ExplodedPacked,
                                                                   PlaneScript.BrickOrientationEnum.Horisontal, 2);
        GameControllerScript.UpdateCandyOrder(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.PackedAndPacked, 1);
        gc.packedSound.Play();

        return EffectTime;
    }
}
