/// <summary>
/// A striped candy swapped with a jellyfish.
/// </summary>
public class StripedJellyFishDestroyEffect : AbstractDestroyEffect
{
    private PlaneScript jellyFish;
    private PlaneScript striped;

    /// <summary>
    /// The two come in either order.
    /// </summary>
    public StripedJellyFishDestroyEffect(PlaneScript first, PlaneScript second)
    {
        jellyFish = first.BrickSuperType == PlaneScript.BrickSuperTypeEnum.JellyFish ? first : second;
        striped = jellyFish == first ? second : first;
    }

    /// <summary>
    /// The jellyfish flies to three cells as it does alone, and a regular candy it reaches
    /// becomes striped and goes off. Both swapped candies die.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        jellyFish.destroySuperAbilityApplied = true;
        striped.destroySuperAbilityApplied = true;

        foreach (GameControllerScript.VectorXY cell in GetJellyFishTargets(gc, JellyFishDestroyEffect.Targets))
        {
            PlayTrail(gc, jellyFish.BrickType, jellyFish.transform.position, gc.GetBrickPosition(cell.X, cell.Y), JellyFishDestroyEffect.EffectTime);
            ConvertAndHit(gc, cell.Y, cell.X, PlaneScript.BrickSuperTypeEnum.Striped, RandomOrientation(), jellyFish);
        }
        Die(gc, jellyFish);
        Die(gc, striped);
        gc.strippedSound.Play();

        return JellyFishDestroyEffect.EffectTime;
    }
}
