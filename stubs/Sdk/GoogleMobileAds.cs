// Stand-in for the Google Mobile Ads Unity plugin (namespace GoogleMobileAds.Api): an ad service
// that can't be reached here. A load always succeeds, Show only logs, and the ad's events fire in
// the order the SDK fires them: AdLoaded on load; AdOpened, AdClosing and AdClosed on show.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public const string TestDeviceSimulator = "SIMULATOR";

        public class Builder
        {
            readonly AdRequest request = new AdRequest();

            public Builder AddTestDevice(string deviceId)
            {
                // No ads are served here, so there are no test devices to tell apart.
                return this;
            }

            public AdRequest Build()
            {
                return request;
            }
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public event EventHandler<EventArgs> AdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
        public event EventHandler<EventArgs> AdOpened;
        public event EventHandler<EventArgs> AdClosing;
        public event EventHandler<EventArgs> AdClosed;
        public event EventHandler<EventArgs> AdLeftApplication;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Raise(AdLoaded);
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        /// <summary>Shows the loaded ad; the player closes it at once.</summary>
        public void Show()
        {
            if (!loaded)
            {
                return;
            }
            loaded = false;
            UnityEngine.Debug.Log("GoogleMobileAds: interstitial " + adUnitId + " shown");
            Raise(AdOpened);
            Raise(AdClosing);
            Raise(AdClosed);
        }

        public void Destroy()
        {
            loaded = false;
        }

        void Raise(EventHandler<EventArgs> handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
