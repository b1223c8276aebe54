using System.Collections.Generic;

/// <summary>
/// A jellyfish cleared: it flies to other candies.
/// </summary>
public class JellyFishDestroyEffect : AbstractDestroyEffect
{
    public const int Targets = 3;
    public const float EffectTime = 0.5f;

    private PlaneScript candy;

    public JellyFishDestroyEffect(PlaneScript candy)
    {
        this.candy = candy;
    }

    /// <summary>
    /// It flies to three cells, those with jelly first, and each is hit; then it dies.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        if (candy.IsDying)
        {
            return 0f;
        }

        candy.destroySuperAbilityApplied = true;
        foreach (GameControllerScript.VectorXY cell in GetJellyFishTargets(gc, Targets))
        {
            PlayTrail(gc, candy.BrickType, candy.transform.position, gc.GetBrickPosition(cell.X, cell.Y), EffectTime);
            HitCell(gc, cell.Y, cell.X, candy);
        }
        Die(gc, candy);
        gc.regularSound.Play();

        return EffectTime;
    }
}
