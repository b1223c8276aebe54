/// <summary>
/// Raised by a Button when it is clicked, with the button's object name at that moment.
/// </summary>
public class ButtonPress
{
    public string buttonName;
    public Button buttonScript;
    public int levelNum;
}
