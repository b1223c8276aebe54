/*
 * Tracks a candy order that a level must collect, where each element pairs a candy type with a
 * target and a running tally. Candies are counted in through UpdateCandyOrderElement, and
 * GetOrderTypeForRegularCandy maps a regular brick colour to its order type. IsReached and
 * GetLooseTooltip both go by IsVictoryConditionReached, which needs every element's tally to reach
 * its target.
 */
using System.Collections.Generic;

/// <summary>
/// An order of candies to collect: regular colours and special candies or combinations.
/// </summary>
public class CandyOrderVictoryCondition : AbstractVictoryCondition
{
    public class CandyOrderElement
    {
        /// <summary>
        /// Also the index of the type's picture in InGameWindow.candyOrderSprites.
        /// </summary>
        public enum CandyOrderType
        {
            RedCandy,
            GreenCandy,
            BlueCandy,
            MagentaCandy,
            YellowCandy,
            BrownCandy,
            Striped,
            Packed,
            MegaCandy,
            StripedAndStriped,
            StripedAndPacked,
            PackedAndPacked,
            MegaCandyAndStriped,
            MegaCandyAndPacked,
            MegaCandyAndMegaCandy
        }

        public CandyOrderType Type;
        public int CountToColect;
        /// <summary>
        /// The tally can pass CountToColect; only falling short of it keeps the order open.
        /// </summary>
        public int CountCollected;

        public CandyOrderElement(CandyOrderType type, int count)
        {
            Type = type;
            CountToColect = count;
            CountCollected = 0;
        }

        /// <summary>
        /// This is the enum's position, so Striped gives 6, and reordering the enum changes which
        /// picture each type shows.
        /// </summary>
        public int MyTypeToInt()
        {
            return (int)Type;
        }
    }

    public readonly List<CandyOrderElement> CandyOrderElements = new List<CandyOrderElement>();

    public void AddCandyOrderElement(CandyOrderElement element)
    {
        CandyOrderElements.Add(element);
    }

    public static CandyOrderElement.CandyOrderType GetOrderTypeForRegularCandy(PlaneScript.BrickTypeEnum brickType)
    {
        switch (brickType)
        {
            case PlaneScript.BrickTypeEnum.GreenBrick:
                return CandyOrderElement.CandyOrderType.GreenCandy;
            case PlaneScript.BrickTypeEnum.BlueBrick:
                return CandyOrderElement.CandyOrderType.BlueCandy;
            case PlaneScript.BrickTypeEnum.MagentaBrick:
                return CandyOrderElement.CandyOrderType.MagentaCandy;
            case PlaneScript.BrickTypeEnum.YellowBrick:
                return CandyOrderElement.CandyOrderType.YellowCandy;
            case PlaneScript.BrickTypeEnum.BrownBrick:
                return CandyOrderElement.CandyOrderType.BrownCandy;
            // Red and any brick type not listed here both map to RedCandy, so an unmapped colour
            // is counted as red.
            case PlaneScript.BrickTypeEnum.RedBrick:
            default:
                return CandyOrderElement.CandyOrderType.RedCandy;
        }
    }

    /// <summary>
    /// Counts candies of a type towards every element that orders it.
    /// </summary>
    public void UpdateCandyOrderElement(CandyOrderElement.CandyOrderType type, int count)
    {
        // If two elements order the same type, each gets the full count; if none orders it, the
        // candies are not counted.
        foreach (CandyOrderElement element in CandyOrderElements)
        {
            if (element.Type == type)
            {
                element.CountCollected += count;
            }
        }
    }

    public bool IsVictoryConditionReached()
    {
        // An empty order is reached at once, since nothing can fall short; collecting 12 of 10
        // passes, while 9 of 10 fails.
        foreach (CandyOrderElement element in CandyOrderElements)
        {
            if (element.CountCollected < element.CountToColect)
            {
                return false;
            }
        }
        return true;
    }

    public override bool IsReached(GameControllerScript gc)
    {
        return IsVictoryConditionReached();
    }

    public override string GetTooltip()
    {
        return "Collect the candies ordered";
    }

    public override string GetLooseTooltip()
    {
        // An empty string here means the order is complete.
        if (IsVictoryConditionReached())
        {
            return string.Empty;
        }
        return "Candies still ordered";
    }
}
