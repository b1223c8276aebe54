/// <summary>
/// A colour bomb cleared: it clears every candy of one colour.
/// </summary>
public class SuperCandyDestroyEffect : AbstractDestroyEffect
{
    public SuperCandyDestroyEffect(PlaneScript candy, PlaneScript.BrickTypeEnum brickType)
    {
        // TODO(#6)
    }

    public override float Play(GameControllerScript gc)
    {
        // TODO(#6)
        return 0f;
    }
}
