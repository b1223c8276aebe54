/*
 * Records one run of matched candies, with its candy type, position and horizontal and vertical
 * lengths, and sorts it into a match kind.
 */
using UnityEngine;

public class Match
{
    public PlaneScript.BrickTypeEnum candyType;
    public Vector3 pos;
    public int horizontalSize;
    public int verticalSize;

    public enum MatchTypeEnum
    {
        MatchNone,
        Match3,
        Match4,
        Match5,
        Match3x3,
        Match3x4
    }

    public Match()
    {
        horizontalSize = 0;
        verticalSize = 0;
    }

    /// <summary>
    /// The order of checks decides overlaps. Horizontal 3 with vertical 4 sums to 7 and gives
    /// Match3x4 before the Match4 test. A 5 with 2 also sums to 7 but is caught by the Match5 test
    /// first. Runs shorter than 3 give MatchNone.
    /// </summary>
    public MatchTypeEnum GetMatchType()
    {
        if (horizontalSize >= 5 || verticalSize >= 5)
        {
            return MatchTypeEnum.Match5 ;
        }
        else if (horizontalSize + verticalSize == 7)
        {
            return MatchTypeEnum.Match3x4;
        }
        else if (horizontalSize == 3 && verticalSize == 3)
        {
            return MatchTypeEnum.Match3x3;
        }
        else if (horizontalSize == 4 || verticalSize == 4)
        {
            return MatchTypeEnum.Match4;
        }
        else if (horizontalSize == 3 || verticalSize == 3)
        {
            return MatchTypeEnum.Match3;
        }

        return MatchTypeEnum.MatchNone;
    }

}
