/// <summary>
/// A friend in the social window's list: their id and whether they are ticked.
/// </summary>
public class Contact
{
    public string ID;
    public bool selected;
}
