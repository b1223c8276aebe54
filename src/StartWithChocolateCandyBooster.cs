/*
 * Start-of-level booster. The constructor marks it ApplyOnStart, so BoosterManager runs it at
 * level start when OnStartActive is set, and spending a round turns one regular candy at a random
 * spot into a MegaCandy. Its Active setter gives three starter rounds on first activation when the
 * next level has no stars key.
 */
using UnityEngine;

public class StartWithChocolateCandyBooster : AbstractBooster
{
    public static string ClassName = "StartWithChocolateCandyBooster";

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

    public StartWithChocolateCandyBooster() : base(ClassName)
    {
        // This routes the booster through ApplyOnStartBoosters instead of tap selection.
        BoosterType = BoosterTypeEnum.ApplyOnStart;
    }

    public override void ApplyBooster(GameControllerScript gameController)
    {
        GA.API.Design.NewEvent("BoosterUsed:" + Name + ":Level:" + GameControllerScript.currentLevel.ToString("D3"));
        GA.API.Design.NewEvent("Level:" + GameControllerScript.currentLevel.ToString("D3") + ":BoosterUsed:" + Name);
        gameController.ConvertRegularCandyToSuperOnRandomPosition(PlaneScript.BrickSuperTypeEnum.MegaCandy);
    }

    public override bool canEffect(GameControllerScript gameController)
    {
        // No board condition is checked.
        return true;
    }

    public override string GetIntroText()
    {
        return "Mega Candy\n\nStart the level\nwith one Mega Candy";
    }

    public override string GetShopText()
    {
        return "Mega Candy\n\nStarts the level\nwith one Mega Candy";
    }

    public override string GetName()
    {
        return "Start With Chocolate Candy";
    }
}
