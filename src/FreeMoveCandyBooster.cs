/// <summary>
/// In play: swaps two candies without a match, and the swap costs no move.
/// </summary>
public class FreeMoveCandyBooster : AbstractBooster
{
    public static string ClassName = "FreeMoveCandyBooster";

    private bool active = false;

    public override bool Active
    {
        get { return active; }
        set
        {
            if (value)
            {
                GrantStarterRounds();
            }
            active = value;
        }
    }

    public FreeMoveCandyBooster() : base(ClassName)
    {

    }

    public override void ApplyBooster(GameControllerScript gameController)
    {
        GA.API.Design.NewEvent("BoosterUsed:" + Name + ":Level:" + GameControllerScript.currentLevel.ToString("D3"));
        GA.API.Design.NewEvent("Level:" + GameControllerScript.currentLevel.ToString("D3") + ":BoosterUsed:" + Name);
        // The swap goes through as a valid one does, but no move is counted, so the turn's
        // counters (bombs, chocolate, cannons) do not move either. The pair stays selected: the
        // controller reads it when it resolves the swap.
        gameController.DoCombination(gameController.selectedObject, gameController.secondSelectedObject);
    }

    /// <summary>
    /// Only two resting candies the player has dragged one onto the other can be swapped.
    /// </summary>
    public override bool canEffect(GameControllerScript gameController)
    {
        return (gameController.selectedObject != null && gameController.secondSelectedObject != null &&
                !gameController.selectedObject.IsMoving && !gameController.secondSelectedObject.IsMoving &&
                gameController.selectedObject.IsCandyAllowedToBeMoved() &&
                gameController.secondSelectedObject.IsCandyAllowedToBeMoved());
    }

    public override string GetShopText()
    {
        return "Free Move\n\nSwap two candies\nwithout a match";
    }

    public override string GetName()
    {
        return "Free Move";
    }
}
