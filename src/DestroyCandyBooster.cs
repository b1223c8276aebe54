/*
 * Booster that destroys the candy the player selects. When spent, it queues the selected candy,
 * and a selected prison object if any, for destruction and switches the game to the
 * brick-moving-down substate. Its Active setter grants three starter rounds the first time it is
 * turned on, and canEffect restricts use to a still, non-cherry candy.
 */
using UnityEngine;

public class DestroyCandyBooster : AbstractBooster
{
    public static string ClassName = "DestroyCandyBooster";

    private bool active = false;

    public override bool Active
    {
        get { return active; }
        set
        {
            // On first activation the _known key records that the grant was considered, whether or
            // not rounds were given.
            if (value == true && !PlayerPrefs.HasKey(ClassName + "_known"))
            {
                // Rounds are given only when the next level has no stars key.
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

    public DestroyCandyBooster() : base(ClassName)
    {

    }

    public override void ApplyBooster(GameControllerScript gameController)
    {
        if (gameController.selectedObject != null)
        {
            // Only regular, bomb, jellyfish or mystery candy earn the score bonus; others are
            // destroyed without it.
            if (gameController.selectedObject.IsRegularOrBombOrJellyFishOrMysteryCandy())
            {
                ScoreManager.GetScoreManager().BonusOnDestroy(gameController.selectedObject);
            }
            gameController.addCandyToDestroyQueue(gameController.selectedObject);
            GameControllerScript.gameSubState = GameControllerScript.GameSubStateEnum.BrickIsMovingDown;
        }
        if (gameController != null && gameController.prisonSelectedObject != null)
        {
            gameController.addCandyToDestroyQueue(gameController.prisonSelectedObject);
            GameControllerScript.gameSubState = GameControllerScript.GameSubStateEnum.BrickIsMovingDown;
        }
        // The level number is zero-padded to three digits, so level 7 logs as 007.
        GA.API.Design.NewEvent("BoosterUsed:" + Name + ":Level:" + GameControllerScript.currentLevel.ToString("D3"));
        GA.API.Design.NewEvent("Level:" + GameControllerScript.currentLevel.ToString("D3") + ":BoosterUsed:" + Name);
        // All selections are cleared so the next tap starts fresh.
        gameController.selectedObject = null;
        gameController.secondSelectedObject = null;
        gameController.prisonSelectedObject = null;
    }

    public override bool canEffect(GameControllerScript gameController)
    {
        // Prison selections are not checked here; BoosterManager handles them separately.
        return (gameController.selectedObject != null && !gameController.selectedObject.IsMoving &&
                (gameController.selectedObject.BrickSuperType != PlaneScript.BrickSuperTypeEnum.Cherry));
    }

    public override string GetIntroText()
    {
        return "Destory Candy\n\nTouch a candy\nto destroy it";
    }

    public override string GetShopText()
    {
        return "Destory Candy\n\nDestroys selected\ncandy";
    }

    public override string GetName()
    {
        return "Destroy Candy";
    }
}
