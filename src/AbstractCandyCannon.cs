using UnityEngine;

/// <summary>
/// A cell that fires candies into the board from above, as its level code sets: which kinds, how
/// often and how many.
/// The level code's numbers, in the order each cannon takes them: the turns it waits after a
/// special candy before the next may come; the chance in percent, drawn once a turn, that one
/// comes this turn; for the "few" cannons, how many of that kind may be on the board at once;
/// for the bomb cannons, the turns a new bomb counts down from. A cannon fires when its cell is
/// empty: a special when one is due, otherwise a regular candy, or nothing for the cannons that
/// fire specials only. At most one special comes a turn.
/// </summary>
public abstract class AbstractCandyCannon : GameFieldElement.AbstractSpecialAbility
{
    protected int turnsBetweenShots;
    protected int chance = 100;
    protected int fewCount;
    protected int bombTimer;
    protected bool firesRegularCandies;

    private int turnsSinceShot;

    // The number drawn this turn, 0 to 99; NoShot while the cannon waits or has fired.
    private const int NoShot = 100;
    private int roll = NoShot;

    protected AbstractCandyCannon(int turnsBetweenShots)
    {
        specialAbilityType = SpecialAbilityType.CandyCannon;
        this.turnsBetweenShots = turnsBetweenShots;
    }

    /// <summary>
    /// The special due now, or Regular for none.
    /// </summary>
    protected abstract PlaneScript.BrickSuperTypeEnum GetSpecialType(GameControllerScript gc);

    /// <summary>
    /// The candy for the empty cannon cell, placed there, or null when it has nothing to fire.
    /// </summary>
    public PlaneScript CreateCandy(int y, int x, GameControllerScript gc)
    {
        PlaneScript.BrickSuperTypeEnum superType = GetSpecialType(gc);
        if (superType == PlaneScript.BrickSuperTypeEnum.Regular && !firesRegularCandies)
        {
            return null;
        }

        PlaneScript.BrickTypeEnum type = gc.gameField.GameFieldElements[y, x].GetBrickType();
        switch (superType)
        {
            case PlaneScript.BrickSuperTypeEnum.Cherry:
                type = PlaneScript.BrickTypeEnum.Fruit;
                gc.cherrysInTheField++;
                break;
            case PlaneScript.BrickSuperTypeEnum.CoilCandy:
                type = PlaneScript.BrickTypeEnum.CoilCandy;
                gc.countOfCoilCandiesInTheField++;
                break;
            case PlaneScript.BrickSuperTypeEnum.Bomb:
                gc.countOfBombCandiesInTheField++;
                break;
        }

        PlaneScript candy = gc.CreateGameBrick(y, x, 1, type, superType, PlaneScript.BrickOrientationEnum.Horisontal);
        if (superType == PlaneScript.BrickSuperTypeEnum.Bomb)
        {
            candy.bombTimerTextMesh.text = bombTimer.ToString();
        }
        if (superType != PlaneScript.BrickSuperTypeEnum.Regular)
        {
            turnsSinceShot = 0;
            roll = NoShot;
        }
        return candy;
    }

    /// <summary>
    /// A player's move: once the cannon has waited its turns, this turn's chance is drawn.
    /// </summary>
    public void TurnDone()
    {
        turnsSinceShot++;
        roll = turnsSinceShot >= turnsBetweenShots ? Random.Range(0, 100) : NoShot;
    }

    public bool IsReadyToProduceCandy(GameControllerScript gc)
    {
        return firesRegularCandies || GetSpecialType(gc) != PlaneScript.BrickSuperTypeEnum.Regular;
    }

    /// <summary>
    /// This turn's draw fell under the percentage.
    /// </summary>
    protected bool Hits(int percent)
    {
        return roll < percent;
    }

    protected bool IsDue()
    {
        return roll != NoShot;
    }

    /// <summary>
    /// The level wants more cherries than are brought down and on the board, and the board may
    /// hold another.
    /// </summary>
    protected static bool CherryIsNeeded(GameControllerScript gc)
    {
        return gc.cherryNeed > gc.cherrysHave + gc.cherrysInTheField && gc.cherrysInTheField < gc.maxCherriesInTheField;
    }

    protected bool FewCoilCandies(GameControllerScript gc)
    {
        return gc.countOfCoilCandiesInTheField < fewCount;
    }

    protected bool FewBombs(GameControllerScript gc)
    {
        return gc.countOfBombCandiesInTheField < fewCount;
    }
}
