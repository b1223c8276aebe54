/// <summary>
/// A colour bomb cleared: it clears every candy of one colour.
/// </summary>
public class SuperCandyDestroyEffect : AbstractDestroyEffect
{
    public SuperCandyDestroyEffect(PlaneScript candy, PlaneScript.BrickTypeEnum brickType)
    {
        // TODO(#6)
    }
}
