/*
 * Scores matches, jelly, destroyed pieces and bonuses, adds each amount to
 * GameControllerScript.score at once, and shows most amounts as floating text through TextPool.
 * The constructor stores itself as the static instance, so GetScoreManager returns the most
 * recently created one. Within a turn, RegularMatch multiplies each match's rate and JellyMatch
 * multiplies jelly points. EndOfTurn clears these counters unless the game is over, while Reset
 * clears them unconditionally. Every scoring method adds to Scores and then calls ApplyScores,
 * which moves the amount into the global score.
 */
using UnityEngine;

public class ScoreManager
{
    /// <summary>
    /// Number of matches so far this turn; the nth match scores its rate times n.
    /// </summary>
    private int RegularMatch;
    private int JellyMatch;
    /// <summary>
    /// The RegularMatch value at the moment JellyMatch last rose, used to let the jelly multiplier
    /// grow at most once per new match.
    /// </summary>
    int lastJellyMatch;

    /// <summary>
    /// Sum of points applied since the last EndOfTurn or Reset.
    /// </summary>
    private int OneTurnScores = 0;

    /// <summary>
    /// Pending points. ApplyScores zeroes this, and every scoring method calls it, so the field is
    /// 0 between calls.
    /// </summary>
    private int Scores = 0;

    private static ScoreManager _scoreManagerInstance;


    public ScoreManager()
    {
        _scoreManagerInstance = this;
    }

    public static ScoreManager GetScoreManager()
    {
        return _scoreManagerInstance;
    }

    public void ApplyScores()
    {
        GameControllerScript.score += Scores;
        OneTurnScores += Scores;
        Scores = 0;
    }

    public void EndOfTurn()
    {
        // After game over the multipliers are kept and only OneTurnScores is cleared.
        if (!GameControllerScript.gameOver)
        {
            RegularMatch = 0;
            JellyMatch = 0;
            lastJellyMatch = 0;
        }
        
        OneTurnScores = 0;
    }

    public void CalcMatch(Match match)
    {
        int rate = 0;

        switch (match.GetMatchType())
        {
            case Match.MatchTypeEnum.Match3:
                rate = 60;
                break;
            case Match.MatchTypeEnum.Match4:
                rate = 120;
                break;
            case Match.MatchTypeEnum.Match5:
                rate = 200;
                break;
            case Match.MatchTypeEnum.Match3x3:
                rate = 120;
                break;
            case Match.MatchTypeEnum.Match3x4:
                rate = 200;
                break;
            default:
                rate = 0;
                break;
        }
        
        RegularMatch++;

        // For example, the third Match4 in a turn scores 120 * 3 = 360. An unlisted match type
        // still raises the counter and shows "0".
        int scores = rate * RegularMatch;

        TextPool.Instance.PlayEffect(scores.ToString(), GetColor(match.candyType), match.pos);

        Scores += scores;

        ApplyScores();
    }

    public void MatchJelly(int x, int y)
    {
        const int rate = 1000;
        
        // Example: the first jelly raises JellyMatch from 0 to 1 and scores 1000. A second jelly
        // with no new match in between scores 1000 again. Once another match has happened, the
        // next jelly raises the multiplier to 2 and scores 2000.
        if (RegularMatch > lastJellyMatch || JellyMatch == 0)
        {
            JellyMatch++;
            lastJellyMatch = RegularMatch;
        }

        Scores += rate * JellyMatch;

        ApplyScores();
    }

    public void BonusOnDestroy(PlaneScript candy)
    {
        int box = 0;

        // Types not listed add 0, yet "0" is still shown as floating text.
        switch (candy.BrickSuperType)
        {
            case PlaneScript.BrickSuperTypeEnum.Regular:
                box += 60;
                break;
            case PlaneScript.BrickSuperTypeEnum.Striped:
                box += 60;
                break;
            case PlaneScript.BrickSuperTypeEnum.Packed:
                box += 540;
                break;
            case PlaneScript.BrickSuperTypeEnum.MegaCandy:
                box += 3000;
                break;
            case PlaneScript.BrickSuperTypeEnum.Cherry:
                box += 10000;
                break;
            case PlaneScript.BrickSuperTypeEnum.ExplodedPacked:
                box += 540;
                break;
            case PlaneScript.BrickSuperTypeEnum.Bomb:
                box += 3000;
                break;
            case PlaneScript.BrickSuperTypeEnum.Chocolate:
                box += 20;
                break;
            case PlaneScript.BrickSuperTypeEnum.CoilCandy:
                box += 20;
                break;
            case PlaneScript.BrickSuperTypeEnum.JellyFish:
                box += 20;
                break;
            case PlaneScript.BrickSuperTypeEnum.MysteryCandy:
                box += 20;
                break;
            case PlaneScript.BrickSuperTypeEnum.CoconutWheel:
                box += 20;
                break;
        }

        Scores += box;

        // Grid coordinates are turned into a world position by GameControllerScript.
        TextPool.Instance.PlayEffect(box.ToString(), GetColor(candy.BrickType), GameControllerScript.GetBrickPositionStatic(candy.positionX, candy.positionY));

        ApplyScores();
    }

    public void Bonus(int bonus)
    {
        Scores += bonus;
        
        ApplyScores();
    }

    public void Bonus(PlaneScript candy, bool destroy)
    {
        int bonus;

        // Passing destroy as true gives 1020 points; false gives 3000.
        if (destroy)
        {
            bonus = 1020;
        }
        else
        {
            bonus = 3000;
        }

        Scores += bonus;

        TextPool.Instance.PlayEffect(bonus.ToString(), GetColor(candy.BrickType), GameControllerScript.GetBrickPositionStatic(candy.positionX, candy.positionY));

        ApplyScores();
    }

    /// <summary>
    /// Unlike EndOfTurn, this clears the counters even after game over.
    /// </summary>
    public void Reset()
    {
        RegularMatch = 0;
        JellyMatch = 0;
        lastJellyMatch = 0;
        OneTurnScores = 0;
    }

    /// <summary>
    /// Colour of the floating score text. Channels run from 0 to 1, so 106f / 255 is about 0.42,
    /// and any other type gets white.
    /// </summary>
    Color GetColor(PlaneScript.BrickTypeEnum candyType)
    {
        switch (candyType)
        {
            case PlaneScript.BrickTypeEnum.BlueBrick:
                return new Color(0, 106f / 255, 1, 1);
            case PlaneScript.BrickTypeEnum.BrownBrick:
                return new Color(1, 0.7f, 0.1f, 1);
            case PlaneScript.BrickTypeEnum.GreenBrick:
                return new Color(0, 231f / 255, 0, 1);
            case PlaneScript.BrickTypeEnum.MagentaBrick:
                return Color.magenta;
            case PlaneScript.BrickTypeEnum.RedBrick:
                return Color.red;
            case PlaneScript.BrickTypeEnum.YellowBrick:
                return Color.yellow;
        }

        return Color.white;
    }
}
