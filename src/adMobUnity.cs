using System;
using UnityEngine;

/// <summary>
/// Same public surface as adMobIOS so callers can switch between the two; here every call only logs
/// and no event is ever raised.
/// </summary>
public static class adMobUnity
{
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

    /// <summary>
    /// Logs the arguments and requests nothing, so interstitialReceivedAdEvent never fires from
    /// this class.
    /// </summary>
    public static void loadInterstitial(string adUnitId, bool enableTestMode)
    {
        Debug.Log("LoadInterstital!!! AdId: " + adUnitId + " TestMode: " + enableTestMode);
    }

    //Спрятать баннер.
    public static void removeBanner()
    {
        Debug.Log("removeBanner");
    }

    public static void showInterstitial()
    {
        Debug.Log("show interstital");
    }
}
