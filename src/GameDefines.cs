/*
 * Holds build-wide constants for platform, game identity, level cap and lives, plus a scene
 * singleton that supplies timing values. Awake registers the instance and turns on debug mode when
 * the life or quest intervals or AdsManager.rate differ from 30 minutes, 72 hours and 5 minutes,
 * or when local IAP testing is set. It then shows the development label to match. In debug mode
 * the timing properties read inspector fields through Instance, so Awake must run before they are
 * used.
 */
using UnityEngine;
using System;

public class GameDefines : MonoBehaviour
{
	public const bool WP8 = false;
	public const bool BLACKBERRY = false;
	public const bool IOS = false;
	public const bool Android = true;
	public const string PlatformCode = "Android";
	public const string GameCode = "CSS";
	public const int MaxLevel = 65;
	public const int MapElementCount = 4;
	public const bool NotificationsEnabled = true;
	public const int maxLives = 5;
	public const string GameName = "Candy Slash Story";
	public const string GameDescription = "Candy Slash Story is a classic  match 3 puzzle game. Touch and swipe with your finger to switch candy's. Mach 3 candies of the same color to destroy them. Match more than 3 candies to generate super candies.";
	public const string BBAppID = "com.fenterel.candyss";
	public const bool EDITOR = false;

	public GameObject DevelopmentBuildLabel;
	public static readonly TimeSpan lifeRate = new TimeSpan(0, 30, 0);
	public static string AdMobUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
	private static readonly TimeSpan questRateLocal = new TimeSpan(72, 0, 0); // 3 days

	[SerializeField]
	private int openLevelsTillLevel;
	public int LifeRateSeconds, QuestsRateSeconds;

	public static bool DebugMode = false;
	public static bool localIapTesting = false;

	/*
	 * DEBUG VALUES
	 */
	public static TimeSpan lifeAddRate { 
		// With LifeRateSeconds set to 60, debug mode gives one minute per life.
		get{ return DebugMode ? TimeSpan.FromSeconds(Instance.LifeRateSeconds) : lifeRate; } }
	public static TimeSpan questRate { 
		get { return DebugMode ? TimeSpan.FromSeconds(Instance.QuestsRateSeconds) : questRateLocal; } }
	/// <summary>
	/// An openLevelsTillLevel of 10 gives 9, and an unset field of 0 gives -1.
	/// </summary>
	public static int openLevelsForTesting { get { return Instance.openLevelsTillLevel - 1; } }


	// Singleton
	static GameDefines Instance;
	void Awake()
	{
		Instance = this;

		if (lifeRate != new TimeSpan(0, 30, 0) || questRateLocal != new TimeSpan(72, 0, 0) || AdsManager.rate != TimeSpan.FromMinutes(5) || localIapTesting){
			DebugMode = true;
			Debug.LogError("Times are incorrect");
		}
		DevelopmentBuildLabel.SetActive(DebugMode);
	
	}
}
