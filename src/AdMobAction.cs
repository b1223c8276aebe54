/// <summary>
/// What happened with an interstitial ad, as reported to analytics.
/// </summary>
public enum AdMobAction
{
    InterstitialShown,
    BackToGameAfterInterstitial,
    Error,
    ClosePressed,
    AdPressed
}
