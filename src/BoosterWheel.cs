/*
 * Prize wheel that grants one booster round per spin. Awake lays out one sector per BoosterInfo
 * child and adds a collider dot per sector, and BeginRotation starts the spin. StopRotation rolls
 * a weighted winner and computes a constant deceleration aimed near that angle. The Stop and
 * OnRotationEnded coroutines then brake, snap to the nearest sector and award the booster at the
 * final angle. The last use time is kept in PlayerPrefs, and CheckRecharge compares it with
 * network time to reopen the wheel once per day, or once per minute in debug mode.
 */
using System.Collections.Generic;
using System.Collections;
using System;
using UnityEngine;

public class BoosterWheel : MonoBehaviour
{
    const float grabAngle = 12f; //degrees
    const float dragDelta = 10f;
    const string LAST_BOOSTER_WHEEL_USAGE_KEY = "lastBoosterWheelUsage";

    #region serialized
    [SerializeField]
    Transform pointPrefab;
    [SerializeField]
    Transform pointer; //fake pointer, I know
    [SerializeField]
    BoosterWheelWindow wheelWindow;
    #endregion

    #region public
    public float rotationSpeed = 240f;
    public float returnSpeed = 2f; //slower if bigger
    public float radius = 12.4f; //must be greater than stars line
    public float approxStoppTime = 6f; //seconds, approximate

    /// <summary>
    /// Setting this to false also ends the UpdateColliders loop.
    /// </summary>
    public bool Spinning { get; private set; }
    public string WinnedBoosterName { get; private set; }

    public List<GameObject> activeBoosters { get; private set; }
    #endregion

    #region private
    float jackpotAngle = -1f;
    float initialRotationSpeed;
    public bool stopPressed = false;
    List<float> chances = new List<float>();
    BoxCollider2D[] dotsColliders;
    int boosterCount;
    #endregion

    #region static
    static bool _isAvailable = false;
    public static bool IsAvailable
    {
        get { return _isAvailable; }
        private set
        {
            _isAvailable = value;
            Window.levelMapWindow.UpdateWheelBtn();
        }
    }

    /// <summary>
    /// Zero counts as not loaded, so the getter rereads PlayerPrefs while the stored value is 0.
    /// </summary>
    static int _lastUsageUTC = 0;
    static int LastUsageUTC
    {
        get
        {
            if (_lastUsageUTC != 0) return _lastUsageUTC;
            _lastUsageUTC = PlayerPrefs.GetInt(LAST_BOOSTER_WHEEL_USAGE_KEY, 0);
            return _lastUsageUTC;
        }
        set
        {
            // Skips the write when the value is unchanged; otherwise it saves right away.
            if (value == _lastUsageUTC) return;
            _lastUsageUTC = value;
            PlayerPrefs.SetInt(LAST_BOOSTER_WHEEL_USAGE_KEY, _lastUsageUTC);
            PlayerPrefs.Save();
        }
    }
    #endregion

    void OnApplicationPause(bool pause)
    {
        // On resume, network time is fetched first, and availability is rechecked only in its
        // callback.
        if (!pause)
            PubnubAdapter.UpdateInternetTime((dummy) => CheckRecharge());
    }

    public void Awake()
    {
        initialRotationSpeed = rotationSpeed;
        activeBoosters = new List<GameObject>();
        // Settting borders
        foreach (BoosterInfo boosterInfo in GetComponentsInChildren<BoosterInfo>())
        {
            activeBoosters.Add(boosterInfo.gameObject);
            chances.Add(boosterInfo.chance);
        }

        //rotating boosters
        int boosterNum = 0;
        // The loop below rotates the first boosterCount children of this transform, so those must
        // be the sector objects.
        boosterCount = activeBoosters.Count;
        for (int i = 0; i < boosterCount; i++)
        {
            Transform t = transform.GetChild(i); 
            // Integer division: 8 sectors give 45 degrees, 7 give 51.
            float sectorAngle = (360 / boosterCount) * boosterNum;
            t.localRotation = Quaternion.Euler(new Vector3(0, 0, -sectorAngle));
            boosterNum++;
        }
        //making colliders
        dotsColliders = new BoxCollider2D[boosterCount];
        boosterNum = 0;
        for (int i = 0; i < boosterCount; i++)
        {
            float sectorAngle = (360 / boosterCount) * i;
            GameObject dotsParent = new GameObject(); //because I'm not sure we can rotate colliders
            dotsParent.name = "collision dot " + i;
            dotsParent.transform.parent = transform;
            dotsParent.transform.localPosition = new Vector3(0, 0, -2);
            Transform dot = Instantiate(pointPrefab) as Transform;
            dot.parent = dotsParent.transform;
            dot.localPosition = new Vector2(0, radius + 14);
            dot.GetComponent<Rigidbody2D>().collisionDetectionMode = CollisionDetectionMode2D.Continuous;
            // Turns each dot half a sector past its sector angle; with 8 sectors, dot i sits at
            // i*45+22 degrees.
            dotsParent.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, sectorAngle + (360 / (boosterCount * 2))));
            dotsColliders[boosterNum] = dot.GetComponent<BoxCollider2D>();
            boosterNum++;
        }
    }

    void Start()
    {
        // Each sector child must be named exactly like a booster's Name; otherwise the award step
        // indexes Boosters with -1. Mismatches are only logged here.
        foreach (GameObject booster in activeBoosters)
            if (BoosterManager.GetBoosterIndex(booster.name) == -1) Debug.LogError("booster name is not correct: " + booster.name);
    }

    public void ResetWheel()
    {
        WinnedBoosterName = string.Empty;
    }

    public void BeginRotation()
    {
        rotationSpeed = initialRotationSpeed;
        // Starting from a random z angle keeps the stop position independent of the previous spin.
        transform.rotation = Quaternion.Euler(transform.rotation.x, transform.rotation.y, UnityEngine.Random.value * 360);
        Spinning = true;
        StartUpdateColliders();
    }

    public void EndRotation()
    {
        Spinning = false;
        StopUpdateColliders();
    }

    void StartUpdateColliders()
    {
        StartCoroutine("UpdateColliders");
    }

    void StopUpdateColliders()
    {
        StopCoroutine("UpdateColliders");
    }

    IEnumerator UpdateColliders()
    {
        while (Spinning)
        {
            foreach (BoxCollider2D coll in dotsColliders)
            {
                // The width shrinks with speed: full speed gives 12+5 = 17, half speed 11, and
                // near stop about 5.
                coll.size = new Vector2(grabAngle * rotationSpeed / initialRotationSpeed + 5, coll.size.y); //to avoid near collisions, +-3 is fine
            }
            yield return new WaitForSeconds(0.5f);
        }
    }

    void Update()
    {
        if (Spinning)
            transform.rotation = transform.rotation * Quaternion.Euler(new Vector3(0, 0, -rotationSpeed * Time.deltaTime));
    }

    public void StopRotation()
    {
        // Repeat calls return early once stopPressed is set.
        if (stopPressed) return;

        LastUsageUTC = PubnubAdapter.CurrentTime;
        IsAvailable = false;

        float stopAcceleration;
        int boosterIndex = RollBoosterIndex();
        // The target uses a fixed 45 degrees per index and a random offset of up to 21.5 degrees
        // either way, shifted back by dragDelta.
        float neededSectorBorder = boosterIndex * 45;

        float neededAngle = neededSectorBorder + UnityEngine.Random.Range(-21.5f, 21.5f) - dragDelta;

        CalcAcceleration(out stopAcceleration, neededAngle);
        stopPressed = true;
        StartStopping(stopAcceleration);
    }

    int RollBoosterIndex()
    {
        // Weighted roll over cumulative chances: with eight weights of 0.125, r = 0.3 passes 0.125
        // and 0.25 and stops at 0.375, giving index 2. If the weights sum to less than r, the
        // method throws.
        float r = UnityEngine.Random.Range(0f, 1f);
        float summ = 0;
        for (int i = 0; i < activeBoosters.Count; ++i)
        {
            summ += chances[i];
            if (summ >= r)
                return i;
        }
        throw new Exception(string.Format("GetBoosterIndex exception: summ: {0}, roll: {1}", summ, r));
    }

    void CalcAcceleration(out float acceleration, float neededAngle)
    {
        neededAngle += 2f; //to return more precisely. can be removed
        // Extra full turns keep the wheel spinning a while: speed 240 and 6 seconds give
        // round(2.0) = 2 turns, or 720 degrees.
        int steps = (int)System.Math.Round(approxStoppTime * rotationSpeed / 720);
        float delta = (transform.rotation.eulerAngles.z - neededAngle) + 360 * steps;
        // Constant deceleration from rotationSpeed to 0 over delta, so a = v^2/(2*delta). Example:
        // z = 100 and neededAngle 88 (+2 = 90) give delta = 730, time about 6.1 s and a about 39.5
        // degrees per second squared.
        float time = 2 * delta / rotationSpeed;
        acceleration = 2 * delta / (time * time);
    }

    void StartStopping(float acceleration)
    {
        StartCoroutine("Stop", acceleration);
    }

    IEnumerator Stop(float acceleration)
    {
        while (rotationSpeed > 0)
        {
            rotationSpeed -= acceleration * Time.deltaTime;
            yield return null;
        }
        // Clearing Spinning halts Update's rotation and ends UpdateColliders.
        Spinning = false;

        yield return new WaitForSeconds(0.3f); // to avoid near collision, right booster is choosen, but starts to blink

        StartCoroutine("OnRotationEnded");
    }

    IEnumerator OnRotationEnded()
    {
        float frac = 360 / boosterCount;
        float curr = transform.rotation.eulerAngles.z;
        float new1 = curr % frac;
        float new2 = frac - new1;
        // Snaps to a multiple of the sector angle. With 45-degree sectors, z = 100 leaves 10, and
        // 10 + 12 < 22.5, so it snaps back to 90. z = 105 leaves 15, and 27 is not below 22.5, so
        // it moves forward to 135.
        float final = new1 + grabAngle < frac/2 ? curr - new1 : curr + new2;

        Quaternion finalRotation = Quaternion.Euler(new Vector3(0, 0, final));

        while (System.Math.Abs(transform.rotation.eulerAngles.z - final) > 1)
        {
            transform.rotation = Quaternion.Slerp(transform.rotation, finalRotation, Time.deltaTime * returnSpeed);
            yield return null;
        }

        int finalBoosterIndex = (int)System.Math.Round(transform.rotation.eulerAngles.z / frac);
        // An angle near 360 rounds to boosterCount, which wraps to sector 0.
        if (finalBoosterIndex > activeBoosters.Count - 1)
            finalBoosterIndex = 0;

        var winnedBooster = activeBoosters[finalBoosterIndex];
        WinnedBoosterName = winnedBooster.name;
        var boosterSprite = winnedBooster.transform.GetChild(0).GetComponent<SpriteRenderer>().sprite;

        var winnedBoosterName = WinnedBoosterName;
        // The win is credited here, before the prize window opens.
        BoosterManager.AddBoosterRounds(winnedBoosterName, 1);
        GA.API.Design.NewEvent("BoosterWheelWin:" + winnedBoosterName);

        var boosterIndex = BoosterManager.GetBoosterIndex(winnedBoosterName);
        var booster = BoosterManager.Boosters[boosterIndex];
        var formattedName = TextSplicer.SpliceFixed(booster.GetName() + " booster", 30);
        wheelWindow.ShowGetPrizeWindow(boosterSprite, formattedName);
    }

    public void CheckRecharge()
    {
        int nowUTC = PubnubAdapter.CurrentTime;
        // Zero means network time is not known yet, so availability is left unchanged.
        if(nowUTC == 0) return;
        
        int timeZone = 0;        
        // Adding the local UTC offset puts the day boundary at local midnight.
        timeZone = (int)TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).TotalSeconds;

        TimeCheck convertToInterpritation;
        if (GameDefines.DebugMode)
            convertToInterpritation = (seconds) => EventTimer.TotalMinutes(seconds);
        else
            convertToInterpritation = (seconds) => EventTimer.TotalDays(seconds);

        // The wheel becomes available once the current local day (or minute) index exceeds that of
        // the last use; this method only ever sets true.
        if (convertToInterpritation(nowUTC + timeZone) > convertToInterpritation(LastUsageUTC + timeZone))
            IsAvailable = true;
    }

    private delegate int TimeCheck(int seconds);
}
