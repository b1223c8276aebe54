/*
 * Plays a striped candy swapped with a packed one. From the first candy's cell it gathers that row
 * and column, plus the rows and columns on either side, hits all those cells, lets both candies
 * die, counts the combination once for the candy order and plays both sounds. It returns a fixed
 * half second.
 */
using System.Collections.Generic;

/// <summary>
/// A striped and a wrapped candy swapped together.
/// </summary>
public class StripedAndPackedCandyDestroyEffect : AbstractDestroyEffect
{
    private const float EffectTime = 0.5f;

    private PlaneScript first;
    private PlaneScript second;

    public StripedAndPackedCandyDestroyEffect(PlaneScript first, PlaneScript second)
    {
        this.first = first;
        this.second = second;
    }

    /// <summary>
    /// The three rows and the three columns through the first candy's cell are cleared, and both
    /// die.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        first.destroySuperAbilityApplied = true;
        second.destroySuperAbilityApplied = true;

        int y = first.positionY;
        int x = first.positionX;
        List<GameControllerScript.VectorXY> cells = new List<GameControllerScript.VectorXY>();
        GetRowItems(y, x, cells);
        GetColumnItems(y, x, cells);
        // i takes only -1 and +1. Rows y-1 and y+1 are traced left from x and right from x+1, and
        // columns x-1 and x+1 down from y and up from y+1. For x 4, y 3 that means rows 2 and 4
        // and columns 3 and 5.
        for (int i = -1; i <= 1; i += 2)
        {
            GameControllerScript.GetLeftSideItemsReachibleByDestroyRay(y + i, x, cells);
            GameControllerScript.GetRightSideItemsReachibleByDestroyRay(y + i, x + 1, cells);
            GameControllerScript.GetDownSideItemsReachibleByDestroyRay(y, x + i, cells);
            GameControllerScript.GetUpSideItemsReachibleByDestroyRay(y + 1, x + i, cells);
        }

        HitCells(gc, cells, first);
        Die(gc, first);
        Die(gc, second);
        GameControllerScript.UpdateCandyOrder(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.StripedAndPacked, 1);
        gc.strippedSound.Play();
        gc.packedSound.Play();

        return EffectTime;
    }
}
