/*
 * Decides when iOS AdMob interstitials may be requested and shown, behind a saved on/off flag, a
 * minimum level and a five-minute gap between shows. Init picks the flag's default on first run,
 * subscribes to the adMobIOS events and starts a loop that requests an ad every rate + 60 seconds
 * while ads stay enabled. The event handlers and LoadInterstitial share the static loaded and
 * waiting flags, so only one request is outstanding and a loaded ad is not requested again. When
 * an ad is shown, loaded is cleared and the next load is scheduled just before the gap ends.
 * TryShowInterstitial does nothing until Init has completed.
 */
using UnityEngine;
using System.Collections;
using System;

public class AdsManager
{
	/// <summary>
	/// Minimum gap between two shown interstitials, measured from lastShow in TryShowInterstitial.
	/// </summary>
	public static readonly TimeSpan rate = TimeSpan.FromMinutes(5);
    public static bool DebugMode = GameDefines.DebugMode;

    private const string adsEnabledKey = "adsEnabled";

    /// <summary>
    /// Set only at the end of a successful Init, so a disabled start can still be completed later
    /// through EnableAds.
    /// </summary>
    private static bool inited = false;
    /// <summary>
    /// loaded is true from a received ad until it is shown, and waiting is true while a load
    /// request has no answer yet.
    /// </summary>
    private static bool loaded = false;
    private static bool waiting = false;

    public static bool AdsEnabled
    {
        get
        {
            return PPManager.GetBool(adsEnabledKey, false);
        }
        private set
        {
            PPManager.SetBool(adsEnabledKey, value);
        }
    }

    private static float rateInSeconds
    {
        get
        {
            return (float)rate.TotalSeconds;
        }
    }

    private static int numOfTaps = 0;
    /// <summary>
    /// Starts as DateTime.MinValue, so the first rate check always passes.
    /// </summary>
    private static DateTime lastShow;

    public static void Init()
    {
		if (inited) return;

        // The default is chosen only once, when the key has never been stored. Later launches keep
        // the saved value.
        if (!PlayerPrefs.HasKey(adsEnabledKey))
        {
            if (LevelsController.Instance.GetLevel(1).IsOpen) //if it is a returning user
            {
                AdsEnabled = false;
            }
            else //new user
            {
                AdsEnabled = true;
            }
        }

        // Returns before inited is set, so a later EnableAds can run the full Init.
        if (!AdsEnabled)
        {
            DebugConsole.Log("AdsEnabled = false, cancelling init");
            return;
        }
       
        adMobIOS.showingOverlayEvent += () => 
		{
			Debug.Log("showingOverlayEvent");
            loaded = false;
            numOfTaps = 0;
            lastShow = DateTime.UtcNow;            
            // Schedules the next load rate - 10 seconds after a show, but never sooner than 5: 300
            // - 10 = 290 s, so an ad can be ready when the five-minute gap ends.
            Task.DoDelayed(Mathf.Clamp(rateInSeconds - 10, 5, float.MaxValue), LoadInterstitial);
            
            GAHelper.AdMobAction (AdMobAction.InterstitialShown, string.Empty);            
        };

		adMobIOS.dismissingOverlayEvent += () =>     
		{
			Debug.Log("dismissingOverlayEvent");
            
		};

		adMobIOS.interstitialReceivedAdEvent += () =>     
		{
            DebugConsole.Log("interstitialReceivedAdEvent");
            waiting = false;
            loaded = true;
		};

		adMobIOS.interstitialFailedToReceiveAdEvent += (string error) =>     
		{
            DebugConsole.Log("interstitialFailedToReceiveAdEvent: " + error);
            waiting = false;
            loaded = false;
		};

        // Started once per completed Init. The loop ends by itself once AdsEnabled is false.
        new Task(DoUpdate(), true);

        DebugConsole.Log("ads manager inited");

        inited = true;
    }

    private static IEnumerator DoUpdate()
    {
        while (AdsEnabled)
        {
            LoadInterstitial();
            // Requests again every 360 seconds. LoadInterstitial skips these calls while an ad is
            // loaded or pending, so in practice they act only after a failure or a show.
            yield return new WaitForSeconds(rateInSeconds + 60);
        }
    }

    public static void TryShowInterstitial(int level)
    {
        DebugConsole.Log("TryShowInterstitial");

        if (!inited) 
        {
            DebugConsole.Log("but ads manager was not inited");
            return;
        }

        if (!AdsEnabled)
        {
            DebugConsole.Log("but AdsEnabled = false"); 
            return;
        }

        // Outside debug mode, levels below 20 never show an ad.
        if (!GameDefines.DebugMode && level < 20)
        {
            DebugConsole.Log("but level was less then 20: " + level);
            return;
        }

        if ((DateTime.UtcNow - lastShow) < rate)
        {
            DebugConsole.Log("but ads rate not exceeded");
            return;
        }

        // Shows only an already loaded ad. This never waits for a load.
        if (loaded)
        {
            adMobIOS.showInterstitial();
        }
        else
        {
            DebugConsole.Log("but loaded = false"); 
        }
    }

    public static void EnableAds()
    {
        if (!AdsEnabled)
        {
            AdsEnabled = true;
            Init();
        }
    }

    public static void DisableAds()
    {
        // Only stores the flag. Further shows stop, and DoUpdate exits at its next loop check.
        AdsEnabled = false;
    }

    static void CollectAnalitics()
    {        
        GAHelper.AdMobAction (AdMobAction.BackToGameAfterInterstitial, string.Empty);

        // 0 taps counts as an error, exactly 1 as the close button, and more than 1 as a press on
        // the ad.
        if (numOfTaps == 0)
        {
            DebugConsole.Log("Error! Interstitial ad was not shown.");            
            GAHelper.AdMobAction (AdMobAction.Error, "Interstitial ad was not shown.");
        }
        else if (numOfTaps == 1)
        {
            DebugConsole.Log("user just closed the ad");
            GAHelper.AdMobAction (AdMobAction.ClosePressed, string.Empty);
        }
        else
        {
            DebugConsole.Log("Yaay! User pressed on the ad!");
            GAHelper.AdMobAction (AdMobAction.AdPressed, string.Empty);
        }
    }

    private static void LoadInterstitial()
    {
        // Keeps a second request from starting while one is loaded or pending.
        if (loaded || waiting)
        {
            DebugConsole.Log(string.Format("LoadInterstitial canceled. Reason - loaded: {0}, waiting: {1}", loaded, waiting));
            return;
        }

        DebugConsole.Log("LoadInterstitial"); 
        waiting = true;
        adMobIOS.loadInterstitial(GameDefines.AdMobUnitId, DebugMode);
    }
}
