/// <summary>
/// A colour bomb swapped with a jellyfish.
/// </summary>
public class SuperJellyFishDestroyEffect : AbstractDestroyEffect
{
    private const float EffectTime = 0.6f;

    private PlaneScript super;
    private PlaneScript jellyFish;

    public SuperJellyFishDestroyEffect(PlaneScript first, PlaneScript second)
    {
        super = first;
        jellyFish = second;
    }

    /// <summary>
    /// Every regular candy of the jellyfish's colour becomes a jellyfish and flies off; the
    /// specials of that colour are hit. Both swapped candies die.
    /// </summary>
    public override float Play(GameControllerScript gc)
    {
        super.destroySuperAbilityApplied = true;
        jellyFish.destroySuperAbilityApplied = true;

        foreach (GameControllerScript.VectorXY cell in GetItemsOfType(jellyFish.BrickType))
        {
            PlayTrail(gc, jellyFish.BrickType, super.transform.position, gc.GetBrickPosition(cell.X, cell.Y), EffectTime);
            ConvertAndHit(gc, cell.Y, cell.X, PlaneScript.BrickSuperTypeEnum.JellyFish, PlaneScript.BrickOrientationEnum.Horisontal, super);
        }
        Die(gc, super);
        Die(gc, jellyFish);
        gc.megaSound.Play();

        return EffectTime;
    }
}
