/*
 * Keeps coins and per-level scores and stars in PlayerPrefs in step with a remote server over HTTP
 * form posts. Sync reads the sign-in id and starts StartSync. StartSync posts a RetrieveData
 * request, rejects error replies and replies whose trailing 64-character SHA-256 digest does not
 * match, parses the XML body and merges it through SetData. When local data differs from the
 * server's, UpdateData posts local coins and levels. _lastSyncData holds the server's view of the
 * levels, and UpdateDataForm compares against it to decide whether levels are sent. Local levels
 * are read from consecutive "stars_N" and "level_N" keys, starting at 1.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using UnityEngine;

public class SyncScoresManager : MonoBehaviour
{
    private const string phpUrl = "http://scoresync.example/candydatasync_new";
    private const string hashKey = "HASH_KEY_PLACEHOLDER";
    private const string hashKey2 = "HASH_KEY2_PLACEHOLDER";
    private const string datakey = "DATA_KEY_PLACEHOLDER";
    private const string Salt = "SALT_PLACEHOLDER";

    private WWWForm obj_WWW;
    private string userID = "default";
    /// <summary>
    /// Becomes "default" when the id is too short, and "default" blocks every server request below.
    /// </summary>
    private string oldUserID = "default";

    private delegate void LoadXmlDel(string str);

    private bool synchronized;

    public static SyncScoresManager Instance;

    /// <summary>
    /// Last parsed server reply. Its LevelsData is replaced with the local levels after each merge
    /// or upload, so later comparisons reflect what the server now holds.
    /// </summary>
    private PlayerSyncData _lastSyncData;
    private bool _firstSync;

    private void Awake()
    {
        Instance = this;
        // The "FirstSync" key exists only after the first sync that succeeded, so _firstSync is
        // true until then, and the server coin value is then adopted as is.
        _firstSync = !PlayerPrefs.HasKey("FirstSync");
    }

    private void Start()
    {
        // Starts PPManager's delayed save, which after half a second flushes PlayerPrefs and runs
        // the backup.
        PPManager.Save();
    }
    public void Sync()
    {
        // The server keeps the player's data under their sign-in id; signed out it is empty.
        userID = oldUserID = FacebookAPI.SelfId;
        // Ids shorter than six characters, including an empty one, map to "default", so no request
        // is made. This also keeps Substring(0,6) in SetData in range.
        if (oldUserID.Length < 6)
        {
            oldUserID = "default";
        }
        if (oldUserID != "default")
            StartCoroutine(StartSync());
    }

    IEnumerator StartSync(Action onSuccess = null, Action onFailure = null)
    {
        // With no usable id, success is reported at once so that chained callbacks from UpdateData
        // still run.
        if (oldUserID == "default")
        {
            if (onSuccess != null)
                onSuccess();
            yield break;
        }
        else
            yield return null;

        bool needToUpdateServerData = false;

        WWW www = new WWW(phpUrl, RetreiveDataForm());
        yield return www;
        if (www.error == null)
        {
            if (ErrorCheck(www.text) && IntegrityCheck(www.text))
            {
                // The last 64 characters are the digest checked by IntegrityCheck and are stripped
                // before parsing.
                _lastSyncData = XmlParser.ParsePlayerSyncData(www.text.Remove(www.text.Length - 64));
                yield return null;

                // True when local and server data differ. The upload waits until this reply has
                // been disposed.
                needToUpdateServerData = SetData(_lastSyncData);

                if (onSuccess != null)
                    onSuccess();
            }
            else
            {
                if (onFailure != null)
                    onFailure();
            }
        }
        else
        {
            if (onFailure != null)
                onFailure();
        }

        www.Dispose();
        yield return null;
        if (needToUpdateServerData)
        {
            // _lastSyncData is now set, so this normally goes straight to UpdateDataRoutine, with
            // no product and no callbacks.
            UpdateData();
        }
    }

    //only coins and levels stats sync for now
    private bool SetData(PlayerSyncData data)
    {
        // ServerId joins the first six characters of the sign-in id with the server's entry id.
        if (data != null && data.Id != null)
            Window.subMenuWindow.ServerId = userID.Substring(0,6) + data.Id;

        // On the first sync the server coin count replaces the local one, so coins alone do not
        // flag an upload below.
        if (_firstSync)
        {
            PurchaseManager.Instance.Coins = data.Coins;
            PlayerPrefs.SetString("FirstSync", "Done");
        }

        // On later syncs a coin mismatch keeps the local value and marks the server copy for
        // overwrite.
        bool result = data.Coins != PurchaseManager.Instance.Coins;

        LevelData[] tmp = GetLevelData();

        var list = new System.Collections.Generic.List<LevelData>();

        foreach (var levelData in data.LevelsData)
        {
            // Server level N maps to local index N-1. Levels beyond the local count are collected
            // for storing locally; with 10 local levels, server level 12 gives 11 < 10, which is
            // false, so it is added.
            if (levelData.lvlNum - 1 < tmp.Length)
            {
                if (levelData.lvlScore != tmp[levelData.lvlNum - 1].lvlScore)
                    result = true;
            }
            else
                list.Add(levelData);
        }
        // Levels won here that the server has not seen yet are sent up too.
        if (tmp.Length > data.LevelsData.Length)
            result = true;
        // With an empty list, the snapshot keeps the server's level list unchanged.
        if (list.Count > 0)
            SaveLevelData(list.ToArray());

        _firstSync = false;
        return result;
    }

    public void UpdateData(string product = "", int value = 0, Action onSuccess = null, Action onFailure = null)
    {
        if (oldUserID == "default")
        {
            if (onSuccess != null)
                onSuccess();
            return;
        }

        // With no server snapshot yet, it fetches first and then retries UpdateData from the
        // success callback. A failure is passed straight through.
        if (_lastSyncData == null || _lastSyncData.LevelsData == null)
        {
            StartCoroutine(StartSync(() => { UpdateData(product, value, onSuccess, onFailure); }, onFailure));
        }
        else
        StartCoroutine(UpdateDataRoutine(product, value, onSuccess, onFailure));
    }

    IEnumerator UpdateDataRoutine(string product = "", int value = 0, Action onSuccess = null, Action onFailure = null)
    {
        if (oldUserID == "default")
        {
            if (onSuccess != null)
                onSuccess();
            yield break;
        }

        WWW www = new WWW(phpUrl, UpdateDataForm(product, value));
        yield return www;
        if (www.error == null)
        {
            if (ErrorCheck(www.text))
            {
                // The server now holds the local levels, so the next UpdateDataForm omits them
                // unless they change.
                _lastSyncData.LevelsData = GetLevelData();
                GA.API.Design.NewEvent("DataSync:SendDataToTheServer");
                yield return null;
                if (onSuccess != null)
                    onSuccess();
            }
            else
            {
                if (onFailure != null)
                    onFailure();
            }
        }
        else
        {
            Debug.Log(www.error);
            if (onFailure != null)
                onFailure();
        }

        www.Dispose();
    }

    bool ErrorCheck(string text)
    {
        // The server signals failure with text starting "Error", and that text is appended to the
        // analytics event name.
        if (text.StartsWith("Error"))
        {
            GA.API.Design.NewEvent("DataSync:RecieveDataFromTheServer:" + text);
            return false;
        }
        return true;
    }

    bool IntegrityCheck(string text)
    {
        // The digest is taken over the body, a dash and datakey, then compared with the reply's
        // last 64 characters.
        bool result = Encryptor.SHA256Hash(text.Remove(text.Length - 64) + '-' + datakey) == text.Substring(text.Length - 64);
        if (!result)
            GA.API.Design.NewEvent("DataSync:RecieveDataFromTheServer:Error:IntegrityCheckFailed");
        return result;
    }

    WWWForm RetreiveDataForm()
    {
        WWWForm retval = new WWWForm();
        retval.AddField("action", "RetrieveData");
        retval.AddField("oldUserID", oldUserID);
        retval.AddField("userID", userID);
        retval.AddField("hash", Encryptor.SHA256Hash(hashKey + '-' + userID + '-' + "RetrieveData" + '-' + hashKey2));
        return retval;
    }

    WWWForm UpdateDataForm(string product = "", int value = 0)
    {
        WWWForm retval = new WWWForm();
        retval.AddField("action", "UpdateData");
        retval.AddField("userID", userID);
        retval.AddField("hash", Encryptor.SHA256Hash(hashKey + '-' + userID + '-' + "UpdateData" + '-' + hashKey2));
        retval.AddField("coins", PurchaseManager.Instance.Coins);

        // dataHash always covers the coins. It covers the levels string only when that string is
        // sent.
        string totalHash = datakey + '-' + PurchaseManager.Instance.Coins;

        LevelData[] tmp = GetLevelData();

        // Levels are omitted when the counts match and every server level's score equals the local
        // score at index lvlNum-1. Star differences alone do not trigger a send.
        if (_lastSyncData.LevelsData.Length == tmp.Length && _lastSyncData.LevelsData.Count(item=>item.lvlScore != tmp[item.lvlNum-1].lvlScore)==0)
        {
        }
        else
        {
            // Each level is written as "num;score;stars|", e.g. level 1 with score 1200 and 2
            // stars gives "1;1200;2|". This is the format ParseLeveslData reads back.
            var levelsData = new StringBuilder();
            foreach (LevelData item in tmp)
            {
                levelsData.Append(item.lvlNum);
                levelsData.Append(';');
                levelsData.Append(item.lvlScore);
                levelsData.Append(';');
                levelsData.Append(item.lvlStars);
                levelsData.Append('|');
            }

            Debug.Log(levelsData.ToString());

            retval.AddField("levels", levelsData.ToString());

            totalHash += '-' + levelsData.ToString();
        }

        retval.AddField("dataHash", Encryptor.SHA256Hash(totalHash));

        // Product and value are sent only as a pair, and only when both are set.
        if (product != string.Empty && value != 0)
        {
            retval.AddField("product", product);
            retval.AddField("value", value);
        }

        return retval;
    }

    LevelData[] GetLevelData(int startLevel = 1)
    {
        System.Collections.Generic.List<LevelData> data = new System.Collections.Generic.List<LevelData>();
        int levelNum = startLevel;
        // A start of 0 is treated as level 1.
        if (levelNum == 0)
            levelNum++;
        // Reading stops at the first level with no stars key, so any later levels after a gap are
        // not read.
        while (PlayerPrefs.HasKey("stars_" + levelNum))
        {

            int num = levelNum;
            int stars = PlayerPrefs.GetInt("stars_" + levelNum, 0);
            int score = PlayerPrefs.GetInt("level_" + levelNum, 0);
            data.Add(new LevelData(num, score, stars));
            levelNum++;
        }
        return data.ToArray();
    }

    void SaveLevelData(LevelData[] myData)
    {
        // With nothing new from the server, the snapshot is still refreshed from local data.
        if (myData == null || myData.Length == 0)
        {
            _lastSyncData.LevelsData = GetLevelData();
            return;
        }

        GA.API.Design.NewEvent("DataSync:RecieveDataFromTheServer");

        foreach (var item in myData)
        {
            PlayerPrefs.SetInt("level_" + item.lvlNum, item.lvlScore);
            PlayerPrefs.SetInt("stars_" + item.lvlNum, item.lvlStars);
        }
        PPManager.Save();

        // Opens the levels received from the server in the level controller.
        LevelsController.Instance.OpenSyncedLevels(myData);
        _lastSyncData.LevelsData = GetLevelData();
    }
}
