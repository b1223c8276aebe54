/*
 * Shows a cross-promotion banner. ShowBanner picks the first target whose PlayerPrefs countdown
 * has run out and asks a web endpoint whether to show it; on "show" it loads a matching sprite
 * from Resources into the caller's holder. Closing the banner or opening the store page restarts
 * that target's countdown. The holder, sprite renderer and chosen target stay in fields between
 * calls, so ClosePromo and TryGame act on the last banner chosen.
 */
using System.Linq;
using UnityEngine;

public class BannersManager : MonoBehaviour {
    const string PHPUrl = "http://banners-server.example/banners";
    const string host = "CandySS";

    readonly string[] _bannerTargets = { "FarmF", "JellyC", "PaD", "PetES" };

    string platform = string.Empty;

    #region Singleton
    public static BannersManager Instance;
    #endregion

    GameObject _holder;
    SpriteRenderer _promoImCont;
    string _target;

    void Awake() {
        Instance = this;
        platform = "Android";
    }

    public void ShowBanner(SpriteRenderer promoImageContainer, GameObject holder) {
        _promoImCont = promoImageContainer;
        _holder = holder;

        // FirstOrDefault stops at the first match, so only targets checked up to it get their
        // countdown ticked; the result is null when none is due.
        _target = _bannerTargets.FirstOrDefault(bannerTarget => TimeToShow(bannerTarget));

        if (_target != null && TimeToShow(_target)) { //проверяем еще раз 
            WWWForm form = new WWWForm();
            form.AddField("platform", platform);
            form.AddField("host", host);
            form.AddField("target", _target);

            StartCoroutine(WaitingForResponse(new WWW(PHPUrl, form)));
        }
    }

    bool TimeToShow(string target) {
        // The countdown counts checks, not time: a stored 3 is decremented to 2, 1 and 0 over
        // three false checks, and only the fourth check can pass.
        int snown = PlayerPrefs.GetInt(target + "BannerSnown", 0);
        if (snown <= 0) {
            // Even when due, a banner shows only if the stars_10 key exists.
            return PlayerPrefs.HasKey("stars_10") ? true : false;
        }
        snown--;
        PlayerPrefs.SetInt(target + "BannerSnown", snown);
        return false;
    }

    System.Collections.IEnumerator WaitingForResponse(WWW www) {
        yield return www;

        // Anything other than a network success with the text "show" leaves the banner hidden.
        if (www.error == null && ResponceManager(www.text))
            ShowBanner();

        www.Dispose();
    }

    bool ResponceManager(string text) {
        switch (text) {
            case "show":
                return true;
            case "hide":
                return false;
            default:
                // Unexpected replies are reported with their raw text.
                GA.API.Design.NewEvent("Banners:Error:" + text);
                return false;
        }
    }

    void ShowBanner() {
        _holder.SetActive(true);
        _promoImCont.sprite = Resources.Load<Sprite>("PromoImages/" + _target);
        // If the sprite is missing, the holder is hidden again and the countdown restarts the same
        // way a close would.
        if (_promoImCont.sprite == null) {
            ClosePromo(false);
            GA.API.Design.NewEvent("Banners:Error:Couldn't load image from resources");
            return;
        }

        GA.API.Design.NewEvent("Banners:Show:" + _target);
    }

    public void ClosePromo(bool user = false) {
        if (user)
            GA.API.Design.NewEvent("Banners:Show:Close:" + _target);

        _promoImCont.sprite = null;
        _holder.SetActive(false);
        // The first close stores 20 and later closes store 100. TryGame writes 0 before calling
        // this, so the key exists and its countdown becomes 100.
        PlayerPrefs.SetInt(_target + "BannerSnown", PlayerPrefs.HasKey(_target + "BannerSnown") ? 100 : 20);
    }

    public void TryGame() {
        GA.API.Design.NewEvent("Banners:Show:GamePage:" + _target);

        PlayerPrefs.SetInt(_target + "BannerSnown", 0);
        ClosePromo();

        // Opens the store page for the chosen target; an unmatched target opens nothing.
        switch (_target) {
            case ("FarmF"):
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.farmf");
                break;
            case ("JellyC"):
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.jellyc");
                break;
            case ("PaD"):
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.pad");
                break;
            case ("PetES"):
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.petes");
                break;
        }
    }
}
