/*
 * Static wrapper around the Google Mobile Ads interstitial. loadInterstitial builds a new ad
 * object, hooks its callbacks and starts loading, and showInterstitial displays the ad once it has
 * loaded. Each SDK callback is forwarded to a matching static event. The events start as empty
 * delegates, so raising them needs no null check when nothing is subscribed.
 */
using System;
using GoogleMobileAds.Api;

public static class adMobIOS
{
    /// <summary>
    /// Only the most recent ad is held; each load replaces it.
    /// </summary>
    static InterstitialAd interstitial = null;
    static string testDeviceId = "YOUR_TEST_DEVICE_ID";
    static string prevAdUnitId = string.Empty;
    static bool prevTestMode = false;

    //Интерстишел событие получен ответ.
    public static event Action interstitialReceivedAdEvent = delegate { };
    //Интерстишел событие, ошибка при получении ответа.
    public static event Action<string> interstitialFailedToReceiveAdEvent = delegate { };
    //Интерстишел событие показать оверлей.
    public static event Action showingOverlayEvent = delegate { };
    //Интерстишел событие закрыть объявление.
	public static event Action AdClosing = delegate { };
    //Интерстишел событие убрать оверлей.
    public static event Action dismissingOverlayEvent = delegate { };
    //Интерстишел событие объявление покинуло приложение.
	public static event Action AdLeftApplication = delegate { };

    /** Админ. Интерстишлы. **/

    public static void loadInterstitial(string adUnitId, bool enableTestMode)
    {
        UnityEngine.Debug.Log("adMobIOS: loadInterstitial");
        RequestInterstitial(adUnitId, enableTestMode);
        // Records the unit id and test flag of the latest request.
        prevAdUnitId = adUnitId;
        prevTestMode = enableTestMode;
    }

    //Спрятать баннер.
    public static void removeBanner()
    {
        UnityEngine.Debug.Log("adMobIOS: removeBanner");
        // Destroy releases the ad, but the field still refers to it.
        if (interstitial != null)
        {
            interstitial.Destroy();
        }
    }

    static AdRequest createAdRequest(bool testMode)
    {
        UnityEngine.Debug.Log("adMobIOS: createAdRequest");
        // Test mode registers the simulator and the configured device id as test devices;
        // otherwise a plain request is built.
        if (testMode == true)
        {
            return new AdRequest.Builder()
                .AddTestDevice(AdRequest.TestDeviceSimulator)
                .AddTestDevice(testDeviceId)
                .Build();
        }
        else
        {
            return new AdRequest.Builder().Build();
        }
    }

    /// <summary>
    /// The defaults apply only to calls without arguments; loadInterstitial passes both.
    /// </summary>
    static void RequestInterstitial(string adUnitId = "ca-app-pub-0000000000000000/0000000000", bool testMode = true)
    {
        UnityEngine.Debug.Log("adMobIOS: RequestInterstitial");
        // Handlers are attached before LoadAd, so the loaded or failed callback is not missed.
        interstitial = new InterstitialAd(adUnitId);
        interstitial.AdLoaded += HandleInterstitialLoaded;
        interstitial.AdFailedToLoad += HandleInterstitialFailedToLoad;
        interstitial.AdOpened += HandleInterstitialOpened;
        interstitial.AdClosing += HandleInterstitialClosing;
        interstitial.AdClosed += HandleInterstitialClosed;
        interstitial.AdLeftApplication += HandleInterstitialLeftApplication;
        // Load the interstitial with the request.
        interstitial.LoadAd(createAdRequest(testMode));
    }

    public static void showInterstitial()
    {
        UnityEngine.Debug.Log("adMobIOS: showInterstitial");
        // Calling before the load finishes only logs a message; callers can wait for
        // interstitialReceivedAdEvent.
        if (interstitial != null && interstitial.IsLoaded() == true)
        {
            interstitial.Show();
        }
        else
        {
            UnityEngine.Debug.Log("Interstitial is not ready yet.");
        }
    }

    static void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        UnityEngine.Debug.Log("adMobIOS: HandleInterstitialFailedToLoad");
        // Forwards the SDK's failure message to subscribers.
        interstitialFailedToReceiveAdEvent(args.Message);
    }

    static void HandleInterstitialOpened(object sender, EventArgs args)
    {
        UnityEngine.Debug.Log("adMobIOS: HandleInterstitialOpened");
        // Opened is exposed as showingOverlayEvent and Closed as dismissingOverlayEvent, while
        // AdClosing is raised on its own.
        showingOverlayEvent();
    }

    static void HandleInterstitialClosing(object sender, EventArgs args)
    {
        UnityEngine.Debug.Log("adMobIOS: HandleInterstitialClosing");
		AdClosing ();
    }

    static void HandleInterstitialClosed(object sender, EventArgs args)
    {
        UnityEngine.Debug.Log("adMobIOS: HandleInterstitialClosed");
        dismissingOverlayEvent();
    }

    static void HandleInterstitialLeftApplication(object sender, EventArgs args)
    {
        UnityEngine.Debug.Log("adMobIOS: HandleInterstitialLeftApplication");
		AdLeftApplication ();
    }

    static void HandleInterstitialLoaded(object sender, EventArgs args)
    {
        UnityEngine.Debug.Log("adMobIOS: HandleInterstitialLoaded");
        interstitialReceivedAdEvent();
    }
}
