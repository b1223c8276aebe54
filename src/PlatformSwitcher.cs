using UnityEngine;

/// <summary>
/// What differs between the platforms the game is built for.
/// </summary>
public static class PlatformSwitcher
{
    private static GameObject facebookWaitLabel;

    /// <summary>
    /// Shows or hides the notice that the game is waiting for the sign-in. The notice is made on
    /// first use, in front of the camera.
    /// </summary>
    public static void ShowFacebookWaitLabel(bool show)
    {
        if (facebookWaitLabel == null)
        {
            if (!show || Camera.main == null)
                return;

            facebookWaitLabel = new GameObject("facebookWaitLabel");
            facebookWaitLabel.transform.parent = Camera.main.transform;
            facebookWaitLabel.transform.localPosition = new Vector3(0f, 0f, 50f);
            facebookWaitLabel.AddComponent<TextMesh>().text = "Connecting...\nPlease wait";
        }
        facebookWaitLabel.SetActive(show);
    }
}
