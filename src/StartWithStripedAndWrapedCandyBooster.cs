/*
 * Start-of-level booster that, when spent, turns two regular candies at random positions into one
 * Packed and one Striped candy. It runs in BoosterManager's start-of-level pass. Its first
 * activation grants three rounds when the next level has no stars key.
 */
using UnityEngine;

public class StartWithStripedAndWrapedCandyBooster : AbstractBooster
{
    /// <summary>
    /// This string, not the class name, is the PlayerPrefs key for the count and the name that
    /// wheel sectors and lookups must match.
    /// </summary>
    public static string ClassName = "StartWithSuperCandyBooster";

    private bool active = false;

    public override bool Active
    {
        get { return active; }
        set
        {
            if (value == true && !PlayerPrefs.HasKey(ClassName + "_known"))
            {
                if (!PlayerPrefs.HasKey("stars_" + (GameControllerScript.currentLevel + 1)))
                {
                    BoosterManager.AddBoosterRounds(ClassName, 3);
                }
                PlayerPrefs.SetInt(ClassName + "_known", 0);
				PPManager.Save();
			}
            active = value;
        }
    }

    public StartWithStripedAndWrapedCandyBooster() : base(ClassName)
    {
        BoosterType = BoosterTypeEnum.ApplyOnStart;
    }

    public override void ApplyBooster(GameControllerScript gameController)
    {
        GA.API.Design.NewEvent("BoosterUsed:" + Name + ":Level:" + GameControllerScript.currentLevel.ToString("D3"));
        GA.API.Design.NewEvent("Level:" + GameControllerScript.currentLevel.ToString("D3") + ":BoosterUsed:" + Name);
        // Two separate conversions run, Packed first and then Striped.
        gameController.ConvertRegularCandyToSuperOnRandomPosition(PlaneScript.BrickSuperTypeEnum.Packed);
        gameController.ConvertRegularCandyToSuperOnRandomPosition(PlaneScript.BrickSuperTypeEnum.Striped);
    }

    public override bool canEffect(GameControllerScript gameController)
    {
        return true;
    }

    public override string GetIntroText()
    {
        return "Striped and\ntwisted candy\n\nStart with one\nstriped and one\ntwisted candy";
    }

    public override string GetShopText()
    {
        return "Striped and\ntwisted candy\n\nStarts with one\nstriped and one\ntwisted candy";
    }

    public override string GetName()
    {
        return "Start With Super Candy";
    }
}
