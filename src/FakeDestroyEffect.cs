/// <summary>
/// An effect that clears nothing, queued so the board waits a turn before it settles.
/// </summary>
public class FakeDestroyEffect : AbstractDestroyEffect
{
    public FakeDestroyEffect()
    {
    }

    public override float Play(GameControllerScript gc)
    {
        return 0f;
    }
}
