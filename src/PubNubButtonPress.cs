/// <summary>
/// Raised instead of ButtonPress by the buttons of the social panel.
/// </summary>
public class PubNubButtonPress
{
    public string buttonName;
    public Button buttonScript;
}
