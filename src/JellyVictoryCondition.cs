/// <summary>
/// Every jelly of the field has to be cleared.
/// </summary>
public class JellyVictoryCondition : AbstractVictoryCondition
{
    /// <summary>
    /// The cells with jelly when the game was last checked.
    /// </summary>
    public int JellyLeft;

    public JellyVictoryCondition()
    {
    }

    /// <summary>
    /// The cells that still have jelly (single or double) under any other layer.
    /// </summary>
    public static int CountJelly(GameControllerScript gc)
    {
        int count = 0;
        GameFieldElement[,] elements = gc.gameField.GameFieldElements;
        if (elements != null)
        {
            foreach (GameFieldElement element in elements)
            {
                if (element != null && element.Layer != null && element.Layer.HasJelly())
                {
                    count++;
                }
            }
        }
        return count;
    }

    public override bool IsReached(GameControllerScript gc)
    {
        JellyLeft = CountJelly(gc);
        return JellyLeft == 0;
    }

    public override string GetTooltip()
    {
        return "Clear all the jelly";
    }

    public override string GetLooseTooltip()
    {
        if (JellyLeft == 0)
        {
            return string.Empty;
        }
        return "Jelly left: " + JellyLeft;
    }
}
