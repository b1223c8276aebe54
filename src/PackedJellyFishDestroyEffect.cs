/// <summary>
/// A wrapped candy swapped with a jellyfish.
/// </summary>
public class PackedJellyFishDestroyEffect : AbstractDestroyEffect
{
    private PlaneScript jellyFish;
    private PlaneScript packed;

    /// <summary>
    /// The two come in either order.
    /// </summary>
    public PackedJellyFishDestroyEffect(PlaneScript first, PlaneScript second)
    {
        jellyFish = first.BrickSuperType == PlaneScript.BrickSuperTypeEnum.JellyFish ? first : second;
        packed = jellyFish == first ? second : first;
    }

    /// <summary>
    /// The jellyfish flies to three cells as it does alone, and a regular candy it reaches
    /// becomes wrapped and goes off. Both swapped candies die.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        jellyFish.destroySuperAbilityApplied = true;
        packed.destroySuperAbilityApplied = true;

        foreach (GameControllerScript.VectorXY cell in GetJellyFishTargets(gc, JellyFishDestroyEffect.Targets))
        {
            PlayTrail(gc, jellyFish.BrickType, jellyFish.transform.position, gc.GetBrickPosition(cell.X, cell.Y), JellyFishDestroyEffect.EffectTime);
            ConvertAndHit(gc, cell.Y, cell.X, PlaneScript.BrickSuperTypeEnum.Packed, PlaneScript.BrickOrientationEnum.Horisontal, jellyFish);
        }
        Die(gc, jellyFish);
        Die(gc, packed);
        gc.packedSound.Play();

        return JellyFishDestroyEffect.EffectTime;
    }
}
