/// <summary>
/// A user the social features can be tried with.
/// </summary>
public class TestUser
{
}
