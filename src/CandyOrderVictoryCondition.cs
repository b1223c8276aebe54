using System.Collections.Generic;

/// <summary>
/// An order of candies to collect: regular colours and special candies or combinations.
/// </summary>
public class CandyOrderVictoryCondition : AbstractVictoryCondition
{
    public class CandyOrderElement
    {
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

        public int CountToColect;
        public int CountCollected;

        public CandyOrderElement(CandyOrderType type, int count)
        {
            // TODO(#7)
        }

        public int MyTypeToInt()
        {
            // TODO(#7)
            return 0;
        }
    }

    public readonly List<CandyOrderElement> CandyOrderElements = new List<CandyOrderElement>();

    public void AddCandyOrderElement(CandyOrderElement element)
    {
        // TODO(#7)
    }

    public static CandyOrderElement.CandyOrderType GetOrderTypeForRegularCandy(PlaneScript.BrickTypeEnum brickType)
    {
        // TODO(#7)
        return CandyOrderElement.CandyOrderType.RedCandy;
    }

    public void UpdateCandyOrderElement(CandyOrderElement.CandyOrderType type, int count)
    {
        // TODO(#7)
    }

    public bool IsVictoryConditionReached()
    {
        // TODO(#7)
        return false;
    }
}
