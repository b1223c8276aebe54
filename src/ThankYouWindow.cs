/*
 * Registers itself as the shared thank-you window and shows itself with an OK callback; the full
 * overload keeps the previous callback when given null, while the one-argument overload always
 * replaces it.
 */
using System;
using GA;

public class ThankYouWindow : MessageWindow
{
    protected override void Init()
    {
        Window.ThankYouWindow = this;
    }
    

    public override void ShowMessage(string message = "", string okName = "", Action okAction = null, string cancelName = "",
        Action CancelAction = null)
    {
        if (okAction != null)
        {
            OkAction = okAction;
    }
        Show();
    }
        
    public void ShowMessage(Action okAction = null)
    {
            OkAction = okAction;
        Show();
    }
}
