using System;
using System.Collections;
using UnityEngine;

public class PPManager : MonoBehaviour
{
    private const string SELF_ID_KEY = "self_if";
    private const string FRIEND_KEY = "friend_";
    private const string FRIENDS_COUNT_KEY = "friend_count";
    private const string WAS_CONNECTED_ONCE_KEY = "FB_was_connected_once";
    private const string BONUS = "Moves_Bonus_";
    private const string LAST_HISTORY_UPDATE_TIME_KEY = "last_history_update_time_";
    private const string BOOL_KEY = "BOOL_";

    private const string LAST_ADDED_TIME = "LastAddedTime";

    private static PPManager Instance;
    private static bool isSaving;

    void Awake()
    {
        Instance = this;
    }

    void OnApplicationPause(bool pause)
    {
        if (!pause)
            PlayerPrefs.Save();
    }

    //saves player preferences
    public static void Save()
    {
        // Calls are merged: while a save is pending, further requests are dropped, and the pending
        // write picks up their values.
        if (!isSaving)
        {
            isSaving = true;
            Instance.StartCoroutine(SavePlayerPrefs());
        }
    }

    //gets boolean value from saved player prefs
    public static bool GetBool(string key, bool defaultValue)
    {
        return PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) == 1;
    }

    //saves boolean value into player prefs
    public static void SetBool(string key, bool value)
    {
        PlayerPrefs.SetInt(key, value ? 1 : 0);
        Save();
    }

    //returns boolean value of certain disposable variable (variable whick need to be init one time)
    public static bool DisposableBoolActive(string key)
    {
        return GetBool(BOOL_KEY + key, true);
    }

    //set boolean value of certain disposable variable (variable whick need to be init one time)
    public static void DeactivateDisposableBool(string key)
    {
        SetBool(BOOL_KEY + key, false);
    }

    static IEnumerator SavePlayerPrefs()
    {
        // The half-second delay lets a burst of preference changes be flushed by a single disk
        // write and backup.
        yield return new WaitForSeconds(0.5f);
        PlayerPrefs.Save();
        SavesBackup.Instance.DoBackup();
        // The flag is cleared only after the backup so that no second save overlaps this one.
        isSaving = false;
    }

    //gets self facebook id from player prefs
    public static string GetSelfID()
    {
        return PlayerPrefs.GetString(SELF_ID_KEY, String.Empty);
    }

    //saves self facebook id into player prefs
    public static void SetSelfID(string id)
    {
        PlayerPrefs.SetString(SELF_ID_KEY, id);
        Save();
    }

    //gets count of facebook friends from player prefs
    public static int GetFriendCount()
    {
        return PlayerPrefs.GetInt(FRIENDS_COUNT_KEY, 0);
    }

    //saves count of facebook friends into player prefs
    public static void SetFriendCount(int count)
    {
        PlayerPrefs.SetInt(FRIENDS_COUNT_KEY, count);
        Save();
    }

    //gets facebook friend id from player prefs by index
    public static string GetFriend(int index)
    {
        return PlayerPrefs.GetString(FRIEND_KEY + index, String.Empty);
    }

    //deletes facebook friend from player prefs
    public static void DeleteFriend(int index)
    {
        PlayerPrefs.DeleteKey(FRIEND_KEY + index);
        Save();
    }

    //saves facebook friend id by index number into player prefs
    public static void SetFriend(int index, string name)
    {
        PlayerPrefs.SetString(FRIEND_KEY + index, name);
        Save();
    }

    //gets boolean, which indicated, wheather facebook account have been connected or not
    public static bool GetFBWasConnectedOnce()
    {
        return PlayerPrefs.GetInt(WAS_CONNECTED_ONCE_KEY, 0) == 1;
    }

    //sets boolean, which indicated, wheather facebook account have been connected or not
    public static void SetFBWasConnectedOnce(bool wasConnected)
    {
        PlayerPrefs.SetInt(WAS_CONNECTED_ONCE_KEY, wasConnected ? 1 : 0);
        Save();
    }

    //gets last message time from by self id from player prefs
    public static int GetLastMessageTime()
    {
        return PlayerPrefs.GetInt(LAST_HISTORY_UPDATE_TIME_KEY + SocialFeaturesHelper.SelfID, 0);
    }

    //saves last message timw by self id into player prefs
    public static void SetLastMessageTime(int time)
    {
        PlayerPrefs.SetInt(LAST_HISTORY_UPDATE_TIME_KEY + SocialFeaturesHelper.SelfID, time);
        Save();
    }

    //gets time span by key from player prefs
    public static TimeSpan GetTimeSpan(string key)
    {
        string value = PlayerPrefs.GetString(key);
        long valueLong;
        // An unparsable or missing value yields a zero TimeSpan.
        if (Int64.TryParse(value, out valueLong))
        {
            return new TimeSpan(valueLong);
        }
        return default(TimeSpan);
    }

    //save time span by key into player prefs
    public static void SetTimeSpan(string key, TimeSpan time)
    {
        PlayerPrefs.SetString(key, time.Ticks.ToString());
        Save();
    }

    //gets last added time by enum key. if such isn't saved - returns currrent utc time minus cool down (see in GameDefines)
    public static DateTime GetLastEventTime(TimeType timeType)
    {
        string storedTicks = PlayerPrefs.GetString(LAST_ADDED_TIME + timeType, String.Empty);
        if (storedTicks == string.Empty)
        {
            // With no saved time the event is treated as just due, since the returned time is a
            // full cooldown in the past.
            TimeSpan span = (timeType == TimeType.Lives) ? GameDefines.lifeAddRate : GameDefines.questRate;
            return DateTime.UtcNow - span;
        }
        else
        {
            // The stored value is raw ticks, and a non-numeric string throws here.
            return new DateTime(Convert.ToInt64(storedTicks));
        }
    }

    //saves last added time by enum key. if time is ont set - saves current utc time
    public static void SetLastEventTime(TimeType timeType, DateTime time = new DateTime())
    {
        // The default DateTime stands for "not given" and is replaced by the current UTC time.
        string eventTime = time == new DateTime() ? DateTime.UtcNow.Ticks.ToString() : time.Ticks.ToString();
        PlayerPrefs.SetString(LAST_ADDED_TIME + timeType, eventTime);
        Save();
    }

    private static int GetBonusPercent(int level)
    {
        return PlayerPrefs.GetInt(BONUS + level, 0);
    }

    //sets bonus percent on level by key to 0 in player prefes
    public static void KillBonusPercent(int level)
    {
        PlayerPrefs.SetInt(BONUS + level, 0);
        Save();
    }

    //add 5% bonus amount to level by key in player prefes
    public static void AddBonusToLevel(int level)
    {
        // Each call adds 5 percent up to a cap of 30, so at most six calls have an effect.
        PlayerPrefs.SetInt(BONUS + level, Mathf.Clamp(GetBonusPercent(level) + 5, 0, 30));
        Save();
    }

    //modifies amount of moves on level. moves + amount of bonus percent
    public static int GetMovesWithBonus(int level, int moves)
    {
        // The bonus is rounded down; for example 23 moves at 15 percent gives 23 + 3 = 26.
        return moves + Mathf.FloorToInt(moves / 100f * GetBonusPercent(level));
    }
}
