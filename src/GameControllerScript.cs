/*
 * Runs one level of a match-three board in Unity. The candies sit in the static GameBricks grid,
 * indexed [row, column] with row 0 at the bottom. Update drives a state machine on gameSubState. A
 * valid swap animates in BrickIsMovingDownAfterSwitch. BrickIsDestroing then marks runs and builds
 * special candies, and the effect states play what DestroyController has queued. The fall and
 * replace states refill the board, and CheckingIfAnyCombinationIsAvailable either shuffles or
 * closes the turn and returns to the idle input states. SetLevelSettings must run before play: it
 * clears the previous level, sizes the grid and fills it. Most fields are static and are shared
 * with the effect, booster and victory classes.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Text;

/// <summary>
/// Awake stores the component in the static instance field. Because most of the board state is
/// static, every GameControllerScript in a scene reads and writes the same grid, lists and
/// counters.
/// </summary>
public class GameControllerScript : MonoBehaviour
{
    /// <summary>
    /// The move limit, taken from VictoryConditionManager.GetMovesLimit in SetLevelSettings and
    /// raised by 5 in ContinueGameByPaid. It also scales the cherry chance in ReplaceDestoyedBrick:
    /// a cherry may appear when Random.Range(0, combinationsLimit) &lt; moves. With a limit of 20
    /// after 5 moves, that is 5 of 20 values, or 25%.
    /// </summary>
    public int combinationsLimit;

    /// <summary>
    /// Cap on cherries on the board at one time, checked before spawning one. ClearLevelSettings
    /// resets it to 1, and SetLevelSettings then overwrites it from GetMaxCherriesInField.
    /// </summary>
    public int maxCherriesInTheField = 1;
    public int treeStarsBonusBoosterPercent = 20;

    /// <summary>
    /// Upper bounds for the board. Start preallocates MaxVerticalSize × MaxHorisontalSize = 81
    /// pooled candies from them.
    /// </summary>
    public const int MaxHorisontalSize = 9;
    public const int MaxVerticalSize = 9;
    /// <summary>
    /// Per-level production rules: coil, bomb and mystery candy settings, bomb timers.
    /// ReplaceDestoyedBrick reads it on every spawn, so SetLevelSettings must assign it before any
    /// refill runs.
    /// </summary>
    public static GameLevelManagerScript.LevelSettings LevelSettings;

    /// <summary>
    /// Frame time accumulated while the "No switches" message is shown. The shuffle only happens
    /// once it passes waitingTime, 1.5 seconds, and then it is reset to zero.
    /// </summary>
    private float currWaitingTime = 0;

    private float waitingTime = 1.5f;

    /// <summary>
    /// Sized and placed by SetLevelSettings to cover the whole board. Update converts a hit point
    /// on it into a cell index.
    /// </summary>
    public BoxCollider2D swipeCollider;

    /// <summary>
    /// Active board width in columns. Set in SetLevelSettings and zeroed by ClearLevelSettings, so
    /// every grid loop in this class does nothing between levels.
    /// </summary>
    public static int horisontalSize = MaxHorisontalSize;
    public static int verticalSize = MaxVerticalSize;
    /// <summary>
    /// While above zero, chocolate spawners do not spread chocolate in
    /// CheckIfNewChocolateShouldBeCreated. Update lowers it by one per successful swap and never
    /// below zero. Assigning a new value also copies it into GumNum of every field block whose
    /// ChocoladeEmitterShow is set, so those blocks always show the current count.
    /// </summary>
    public int TurnsToHoldChocolateSpawners
    {
        get
        {
            return turnsToHoldChocolateSpawners;
        }

        set
        {
            if (value != turnsToHoldChocolateSpawners)
            {
                foreach (FieldBlockScript tmp in gameField.fieldBlockScripts)
                {
                    if (tmp.ChocoladeEmitterShow)
                    {
                        tmp.GumNum = value;
                    }
                }
            }
            turnsToHoldChocolateSpawners = value;
        }
    }
    private int turnsToHoldChocolateSpawners = 0;
    /// <summary>
    /// Derived in SetLevelSettings from whether Teleporters has entries. When false,
    /// CanFallFromTeleport returns false without looking at the field.
    /// </summary>
    public static bool hasTeleporters = false;
    private static float brickAdjustmentsStep = 10.1f;
    public static int bricksDestroyed = 0;

    public static int bricksToDestroy = 5000;

    public static float secondsToPlay = 30.0f * 60;

    /// <summary>
    /// Exclusive upper bound for Random.Range(1, countOfBrickTypes) whenever a random colour is
    /// drawn. With 7, the ints 1 through 6 can come out. SetLevelSettings replaces it with the
    /// level's candyTypes.
    /// </summary>
    public static int countOfBrickTypes = 7;

    /// <summary>
    /// Time.time at which the running batch of super-candy effects is over. Update waits for it in
    /// SuperEffectIsPlaying.
    /// </summary>
    public static float endSuperEffectTime = 0.0f;

    private float startEffectTime;
    private float endRegularEffectTime;

    /// <summary>
    /// World-space area the board is centred in. Each cell is brickSize, 10 by 10 units, wide. For
    /// example, with 7 columns fieldStart.x is (90 - 70) / 2 = 10, plus the extra offset
    /// SetLevelSettings adds when switchToQ is set.
    /// </summary>
    public static Vector2 maxFieldSize = new Vector2(90, 90);
    public static Vector2 brickSize = new Vector2(10, 10);

    public static Vector2 fieldStart = new Vector2(0, 0);

    /// <summary>
    /// Number of valid swaps on the settled board, recomputed at the end of each turn.
    /// </summary>
    public static int possibleCombinationsAmount = 0;

    /// <summary>
    /// The three candies of the last match found by CheckMatch, or the pair of a special swap from
    /// CheckCombination with a null third slot. After CheckAllPossibleCombinations it holds the
    /// last valid swap found, which the idle state shrinks as a hint after five seconds without a
    /// click.
    /// </summary>
    public static PlaneScript[] combination = new PlaneScript[3];

    /// <summary>
    /// The board: GameBricks[row, column], with null for an empty cell or a cell where no candy may
    /// stand. SetLevelSettings replaces this 9×9 array with one of the level's size. Every candy's
    /// positionX and positionY must match its indices here, and every method that moves a candy
    /// updates both together.
    /// </summary>
    public static PlaneScript[,] GameBricks = new PlaneScript[verticalSize, verticalSize];

    /// <summary>
    /// Update does nothing unless this is Playing and Window.startGame is set.
    /// </summary>
    public static GameStateEnum gameState = GameStateEnum.Start;

    private static GameSubStateEnum _gameSubState = GameSubStateEnum.NoBricksSelected;

    public static GameSubStateEnum gameSubState
    {
        get
        {
            return _gameSubState;
        }
        set
        {
            _gameSubState = value;
        }
    }

    /// <summary>
    /// Successful swaps this level. Used for the end bonus (combinationsLimit - moves), the cherry
    /// chance, and the first-turn crack handling in MoveTofeeTornadoes.
    /// </summary>
    public static int moves = 0;

    /// <summary>
    /// Set by each successful swap. CheckIfNewChocolateShouldBeCreated reads it to decide whether
    /// per-turn effects run (chocolate spread, bomb countdown, chameleons, tornadoes), then clears
    /// it.
    /// </summary>
    public static bool move_done = false;

    public static int candysCrushed = 0;

    /// <summary>
    /// When set, ReplaceDestoyedBrick never spawns a cherry at a spawn point.
    /// </summary>
    public static bool anyDiamondCannonExists = false;

    public static int lastScore = 0;

    public static int score = 0;

    public static int currentLevel = 1;



    public static string lastBonusBooster = string.Empty;

    public static bool TestModeOn = false;

    /// <summary>
    /// Counts candies queued during one turn in a time-limited level. Each time it reaches 15, the
    /// next regular candy spawned becomes a time-bonus candy and 15 is taken off. EndOfTurn resets
    /// it to zero.
    /// </summary>
    public static int oneTurnDestroedCandyForTimeBonus = 0;

    /// <summary>
    /// Set by EndOfGame. It stops the end bonus from being recomputed on later frames and stops
    /// time-bonus counting. ContinueGameByPaid clears it again.
    /// </summary>
    public static bool gameOver = false;

    public static bool ToffeeTornadosExists = false;

    public static CandyOrderVictoryCondition CandyOrderCondition = null;

    /// <summary>
    /// Hidden candy GameObjects ready for reuse. Start fills it with 81 objects. GetElementFromPool
    /// takes from it, or makes a new object when it is empty.
    /// </summary>
    public static Queue<GameObject> CandiesPool = new Queue<GameObject>();

    /// <summary>
    /// Every candy object created by Start or GetElementFromPool. DestroyAllBricks walks it to
    /// silence all of them, whether or not they are on the board.
    /// </summary>
    public static List<PlaneScript> CandiesReferences = new List<PlaneScript>();

    /// <summary>
    /// Board features collected per level. SetLevelSettings clears all of these lists before
    /// gameField.SetTheField runs.
    /// </summary>
    public static List<VectorXY> Teleporters = new List<VectorXY>();

    public static List<VectorXY> SpawnPoints = new List<VectorXY>();

    public static List<VectorXY> ChocolateSpawners = new List<VectorXY>();

    public static List<VectorXY> CandyCannons = new List<VectorXY>();

    public static List<CakeBomb> CakeBombs = new List<CakeBomb>();

    public static List<ToffeeTornado> ToffeeTornados = new List<ToffeeTornado>();

    /// <summary>
    /// Crack cells from tornadoes, in three stages. MoveTofeeTornadoes shifts the entries from this
    /// list to ToffeTornadoCracks2, then to ToffeTornadoCracksToDelete, and removes their layers
    /// one move later.
    /// </summary>
    public static List<VectorXY> ToffeTornadoCracks = new List<VectorXY>();

    public static List<VectorXY> ToffeTornadoCracks2 = new List<VectorXY>();

    public static List<VectorXY> ToffeTornadoCracksToDelete = new List<VectorXY>();

    /// <summary>
    /// Set when CheckIFAnyCakeBombDestroyed queued an explosion. CheckIfNewChocolateShouldBeCreated
    /// then runs one more destroy pass even though no swap was made.
    /// </summary>
    public static bool AnyCakeBombDestroyed = false;


    public static float BrickSpeed = 10.0f;

    public GUIScript myGUIScript;

    public GameObject CandyPrefab;

    public Sprite GreenCandy;
    public Sprite RedCandy;
    public Sprite BlueCandy;
    public Sprite BrownCandy;
    public Sprite YellowCandy;
    public Sprite MagentaCandy;

    public Sprite MegaCandy;


    public Sprite StrippedVerticalGreenCandy;
    public Sprite StrippedVerticalRedCandy;
    public Sprite StrippedVerticalBlueCandy;
    public Sprite StrippedVerticalBrownCandy;
    public Sprite StrippedVerticalYellowCandy;
    public Sprite StrippedVerticalMagentaCandy;

    public Sprite StrippedHorizontalGreenCandy;
    public Sprite StrippedHorizontalRedCandy;
    public Sprite StrippedHorizontalBlueCandy;
    public Sprite StrippedHorizontalBrownCandy;
    public Sprite StrippedHorizontalYellowCandy;
    public Sprite StrippedHorizontalMagentaCandy;

    public Sprite PackedGreenCandy;
    public Sprite PackedRedCandy;
    public Sprite PackedBlueCandy;
    public Sprite PackedBrownCandy;
    public Sprite PackedYellowCandy;
    public Sprite PackedMagentaCandy;

    public Sprite BombGreen;
    public Sprite BombRed;
    public Sprite BombBlue;
    public Sprite BombBrown;
    public Sprite BombYellow;
    public Sprite BombMagenta;
    public Sprite CherryFruit;

    public Sprite Chocolate;
    public Sprite CoilCandy;
    public Sprite MysteryGreen;
    public Sprite MysteryRed;
    public Sprite MysteryBlue;
    public Sprite MysteryBrown;
    public Sprite MysteryYellow;
    public Sprite MysteryMagenta;

    public Sprite CandyCanonCoil;
    public Sprite CandyCanonCoilDiamond;
    public Sprite CandyCanonBomb;
    public Sprite CandyCanonCoilBomb;
    public Sprite CandyCanonDiamond;
    public Sprite CandyCanonDiamondBomb;
    [SerializeField]
    private GameObject _cakeEffetPrefab;

    public Sprite CoconutWheel;

    public Sprite jfSpriteMega;
    public Sprite[] jfRegularSprites;
    public Sprite[] jfSVSprites;
    public Sprite[] jfPSprites;
    public Sprite[] jfLightSprites;


    public AudioSource regularSound;
    public AudioSource strippedSound;
    public AudioSource packedSound;
    public AudioSource megaSound;

    public AudioSource winSound;
    public AudioSource looseSound;

    [SerializeField]
    private GameObject _toffeePrefab;

    /// <summary>
    /// Trail materials by colour: index 0 is the fallback and 1 to 6 follow
    /// GetTrailRendererMaterial, so the array needs at least seven entries.
    /// </summary>
    public Material[] trailMaterials;

    private PlaneScript PackedSecondBoom;



    /// <summary>
    /// How long the hint candies stay shrunk, in seconds. timeAfterLastClick counts idle time up to
    /// the five-second hint threshold, and the two flags track whether the shrink is currently
    /// applied.
    /// </summary>
    private float timeToShow = 0.5f;

    private bool showCombination = false;
    private bool chkShowCombination = false;
    private float chkTimeToShow = 0;

    private float timeAfterLastClick = 0;

    /// <summary>
    /// Candy layout strings from SetLevelSettings, top row first. PopulateGameTable reads them with
    /// the row flipped. Null means the board is generated randomly instead.
    /// </summary>
    static string[,] matrix;

    public GameField gameField;

    private System.Random random = new System.Random();

    private float deviation = 3.0f;

    /// <summary>
    /// Per-column count of candies spawned during a refill, reset at the start of each destroy
    /// pass. SetLevelSettings reallocates it with one entry per column.
    /// </summary>
    private int[] vertical_adj = new int[verticalSize];

    /// <summary>
    /// Per-column count of candies removed by DestroyUnityObject in the current pass, reset at the
    /// start of each destroy pass.
    /// </summary>
    public int[] countOfCandiesDestroyedInHorisontal = new int[horisontalSize];

    /// <summary>
    /// Candy under the pointer press. The second field is the neighbour in the drag direction. The
    /// prison field is a candy clicked inside a prison or marmalade cell, kept only for boosters to
    /// act on.
    /// </summary>
    public PlaneScript selectedObject;
    public PlaneScript secondSelectedObject;
    public PlaneScript prisonSelectedObject;

    public static GameControllerScript instance;
    /// <summary>
    /// World point of the current press. Vector2.zero is the marker for "no press in progress" and
    /// is what release writes back.
    /// </summary>
    private Vector2 clickPosition = Vector2.zero;
    private Vector2 lastPosition;
    private bool mouseMoved = false;
    /// <summary>
    /// Set when the player turns down the buy menu. It stops the Loose branch of
    /// CheckVictoryConditions from reopening the menu or firing candies while the EndGame coroutine
    /// runs.
    /// </summary>
    private bool endOfGameBuyShown = false;



    public float speed = 8.5f;
    public float maxSpeed = 25f;
    public float acceleration = 0.8f;
    /// <summary>
    /// Counts of special candies on the board. PopulateGameTable and spawns raise them, and
    /// spawning stops once the level's maximum is reached.
    /// </summary>
    public int cherrysInTheField;
    public int countOfCoilCandiesInTheField;
    public int countOfBombCandiesInTheField;

    /// <summary>
    /// Cleared at every swap. anyCoilCandyDestroyed and anyBombCandyDestroyed block new coil or
    /// bomb candies from spawning while set. anyChocolateDestroyed stops chocolate from spreading
    /// at the end of the turn.
    /// </summary>
    public bool anyChocolateDestroyed;
    public bool anyCoilCandyDestroyed;
    public bool anyBombCandyDestroyed;
    /// <summary>
    /// Swaps left until a bomb or mystery candy is forced. Each swap lowers both, and a spawn that
    /// produces one resets it from LevelSettings.
    /// </summary>
    public int turnsToProduceBombLeft;
    public int turnsToProduceMysteryCandyLeft;
    /// <summary>
    /// Jellyfish still to spawn. While positive, each regular spawn has a 2% chance to be one:
    /// Random.Range(1, 101) &lt; 3 passes only for 1 and 2.
    /// </summary>
    public int JellyFishToProduce;
    /// <summary>
    /// Cherries the level needs and cherries already collected. cherrysHave rises when a cherry is
    /// queued for destruction. A new cherry spawns only while cherryNeed exceeds collected plus
    /// those on the board.
    /// </summary>
    public int cherryNeed;
    public int cherrysHave;

    public bool canUseTimeBonuses = true;


    /// <summary>
    /// Makes the end-of-level bonus (random destroys or striped conversions) run only once. It is
    /// reset on a win and by ContinueGameByPaid.
    /// </summary>
    private bool bBonusCandiesConverted;
    /// <summary>
    /// Consecutive shuffles with no valid swap. On the third one the level is abandoned and the
    /// player returns to the home window.
    /// </summary>
    private int shuffleCircle;

    private bool moveDownAfterDestroy = true;

    public GameLevelManagerScript gameManager;

    public TextMesh endOfGameMessage;

    /// <summary>
    /// Match objects created by the latest CheckFieldForCombinations call. That call scores them
    /// and clears the list when it next runs.
    /// </summary>
    private ArrayList foundedMatches;

    /// <summary>
    /// Bonus count for the end of a level: moves left, or seconds left divided by 5 in a timed
    /// level.
    /// </summary>
    private int endGameBonus = 0;

    void Awake()
    {

        // Set before any Start runs, so other components can reach the controller from their own
        // Start.
        instance = this;

    }
    // Use this for initialization

    private void Start()
    {

        // The new object is not stored; the rest of the class reaches a score manager only through
        // ScoreManager.GetScoreManager().
        new ScoreManager();

        foundedMatches = new ArrayList();

        // Pooled candies are created off screen at -100 on every axis, with their renderer hidden,
        // so they stay invisible until CreateGameBrick places and enables them.
        Vector3 initialPostion = new Vector3(-100, -100, -100);

        // Fills the pool with the largest possible board, 9×9 = 81 candies, so a level's first
        // fill needs no Instantiate calls. Each candy gets a reference back to this controller.
        for (int i = 0; i < GameControllerScript.MaxVerticalSize; i++)
        {
            for (int j = 0; j < GameControllerScript.MaxHorisontalSize; j++)
            {
                GameObject go;
                go = (GameObject)Instantiate(CandyPrefab, initialPostion, transform.rotation);
                go.GetComponent<PlaneScript>().myGameController = GetComponent<GameControllerScript>();
                PlaneScript ps = (PlaneScript)go.GetComponent("PlaneScript");
                ps.name = "Candy" + ps.GetHashCode();
                ps.myRenderer.enabled = false;

                go.transform.Rotate(270f, 0f, 0f, Space.World);
                CandiesPool.Enqueue(go);
                CandiesReferences.Add(ps);
            }
        }

    }

    void Update()
    {

        if (gameState == GameStateEnum.Playing && Window.startGame)
        {
            // Each frame handles only the current sub-state, and transitions take effect on the
            // next frame. The order a turn goes through is: swap animation, destroy pass, effects,
            // fall and spawn, check for moves, then back to idle.
            switch (gameSubState)
            {
                // Settling: teleports what it can, spawns at spawn points when teleporting is
                // allowed, and moves candies one step toward each empty cell. Once nothing is
                // animating, it starts another destroy pass to catch cascades.
                case GameSubStateEnum.BrickIsMovingDown:
                    GameField.CheckIfAnyCandyCanBeTeleported(this);
                    if (gameField.canTeleport)
                    {
                        ReplaceDestoyedBricksOnSpawnPoints();
                    }
                    MoveBricksDown();
                    if (BricksAreMoving() == false && (gameField.canTeleport))
                    {
                        gameSubState = GameSubStateEnum.BrickIsDestroing;
                    }
                    break;
                // After a swap, this waits for both candies to finish moving before the new
                // positions are checked for matches.
                case GameSubStateEnum.BrickIsMovingDownAfterSwitch:
                    if (BricksAreMoving() == false && (gameField.canTeleport))
                    {
                        gameSubState = GameSubStateEnum.BrickIsDestroing;
                    }
                    break;
                // The resets must come first, because marking and conversion below depend on fresh
                // isAllowedForDestroy, usedForSuperCandy and per-column counters. The swapped pair
                // are tested for conversion before the rest of the board, so their cells get the
                // first chance to become the special candy.
                case GameSubStateEnum.BrickIsDestroing:
                    UnmarkAllowedForDestroy();
                    gameField.SetSelectedForJellyFishToFalse();
                    NullifyVerticalAdj();
                    NullifyCountOfCandiesDestroyedInHorisontal();
                    gameField.SetWasMarmaladeToFalse();
                    AddExplodedPackedCandiesToDestroyQueue();
                    markBricksThatShouldBeDestroyed(selectedObject, secondSelectedObject);
                    AnyCakeBombDestroyed = CheckIFAnyCakeBombDestroyed();
                    CheckIfConvertToSuperCandy(selectedObject);
                    CheckIfConvertToSuperCandy(secondSelectedObject);
                    CheckAllBricksIfConvertToSuperCandy();
                    UnmarkUsedForSuperCandy();
                    // Selections are dropped, so later cascade passes call
                    // markBricksThatShouldBeDestroyed with null and skip the special-swap
                    // handling.
                    selectedObject = null;
                    secondSelectedObject = null;
                    prisonSelectedObject = null;
                    // With something queued, effects start with the regular batch. Otherwise the
                    // board goes straight to refilling.
                    if (DestroyController.HasAnythingToDestroy())
                    {
                        gameSubState = GameSubStateEnum.RegularEffectsIsPreparing;
                    }
                    else
                    {
                        gameSubState = GameSubStateEnum.BickIsReplacing;
                    }
                    break;
                // A positive duration means effects are animating, so the machine waits until that
                // time has passed. Zero means no super effect played, so it hands over to the
                // regular batch.
                case GameSubStateEnum.SuperEffectsIsPreparing:
                    gameField.SetWasMarmaladeToFalse();
                    float time = DestroyController.PlaySuperCandyDestroyEffects(this);
                    if (time > 0)
                    {
                        startEffectTime = Time.time;
                        endSuperEffectTime = startEffectTime + time;
                        gameSubState = GameSubStateEnum.SuperEffectIsPlaying;
                    }
                    else
                    {
                        gameSubState = GameSubStateEnum.RegularEffectsIsPreparing;
                    }
                    break;
                // Regular and super batches alternate until both report zero duration and the
                // queue is empty. Super effects can queue more regular destroys and the reverse,
                // which is why the loop goes back and forth.
                case GameSubStateEnum.RegularEffectsIsPreparing:
                    float time2 = DestroyController.PlayRegularCandyDestroyEffects(this);
                    if (time2 > 0)
                    {
                        startEffectTime = Time.time;
                        endRegularEffectTime = startEffectTime + time2;
                        gameSubState = GameSubStateEnum.RegularEffectIsPlaying;
                    }
                    else if (DestroyController.HasAnythingToDestroy())
                    {
                        gameSubState = GameSubStateEnum.SuperEffectsIsPreparing;
                    }
                    else
                    {
                        gameSubState = GameSubStateEnum.BrickIsMovingDown;
                    }
                    break;
                // Inside this case gameSubState is RegularEffectIsPlaying, so the inner test is
                // false. Once endRegularEffectTime has passed, the else branch moves on to
                // SuperEffectsIsPreparing.
                case GameSubStateEnum.RegularEffectIsPlaying:
                    if (Time.time > endRegularEffectTime)
                    {
                        if (gameSubState == GameSubStateEnum.SuperEffectIsPlaying)
                        {
                            gameSubState = GameSubStateEnum.RegularEffectsIsPreparing;
                        }
                        else
                        {
                            gameSubState = GameSubStateEnum.SuperEffectsIsPreparing;
                        }
                    }
                    break;
                // Here the inner test is true, so once endSuperEffectTime has passed the state
                // moves to RegularEffectsIsPreparing.
                case GameSubStateEnum.SuperEffectIsPlaying:
                    if (Time.time > endSuperEffectTime)
                    {
                        if (gameSubState == GameSubStateEnum.SuperEffectIsPlaying)
                        {
                            gameSubState = GameSubStateEnum.RegularEffectsIsPreparing;
                        }
                        else
                        {
                            gameSubState = GameSubStateEnum.SuperEffectsIsPreparing;
                        }
                    }
                    break;
                // The return value only reports spawn points; cannon candies do not count. False
                // means nothing new entered, so the board is settled and can be checked for moves.
                // True sends it back to fall.
                case GameSubStateEnum.BickIsReplacing:
                    if (!ReplaceDestoyedBricksOnSpawnPoints())
                    {
                        gameSubState = GameSubStateEnum.CheckingIfAnyCombinationIsAvailable;
                    }
                    else
                    {
                        gameSubState = GameSubStateEnum.BrickIsMovingDown;
                    }
                    break;
                // Stays here while any tornado reports IsMoving, then runs a destroy pass so
                // whatever the tornadoes changed is matched.
                case GameSubStateEnum.TornadoIsMoving:
                    gameSubState = GameSubStateEnum.BrickIsDestroing;
                    if (ToffeeTornados != null && ToffeeTornados.Count(item => item.IsMoving == true) > 0)
                        gameSubState = GameSubStateEnum.TornadoIsMoving;
                    break;
                case GameSubStateEnum.CheckingIfAnyCombinationIsAvailable:
                    // Shuffles only when no swap exists and the level is not already won or lost.
                    // This waits 1.5 seconds under the message, shuffles, and on the third
                    // consecutive shuffle returns a life and leaves the level.
                    if (CheckAllPossibleCombinations() == 0 && VictoryConditionManager.CheckVictoryCondition(this) == VictoryConditionManager.VictoryState.NotReached)
                    {

                        currWaitingTime += Time.deltaTime;
                        endOfGameMessage.gameObject.SetActive(true);
                        endOfGameMessage.text = "No switches\nShuffling...";
                        // Leaving Update here keeps the message on screen for the rest of the
                        // wait. No other state runs meanwhile.
                        if (currWaitingTime < waitingTime)
                            return;

                        currWaitingTime = 0.0f;

                        Shuffle();

                        shuffleCircle++;


                        if (shuffleCircle > 2)
                        {
                            LivesCounter.PlusLife();
                            ClearLevelSettings();



                            gameState = GameStateEnum.Start;
                            Events.instance.Raise(new ChangeWindowState { newWindow = Window.homeWindow.gameObject });
                        }

                        endOfGameMessage.gameObject.SetActive(false);

                    }
                    else
                    {
                        // A move exists, or the level has been decided: the shuffle streak ends.
                        // CheckIfNewChocolateShouldBeCreated also picks the next sub-state. The
                        // move count is recomputed afterwards, so the hint reflects the board
                        // after chocolate has spread.
                        shuffleCircle = 0;

                        CheckIfNewChocolateShouldBeCreated();


                        possibleCombinationsAmount = CheckAllPossibleCombinations();

                        EndOfTurn();
                        selectedObject = null;
                        secondSelectedObject = null;

                    }

                    break;
                // Idle states: every frame checks victory, lets a selected booster act, advances
                // the tutorial, runs the hint blink and reads pointer input.
                case GameSubStateEnum.NoBricksSelected:
                case GameSubStateEnum.OneBrickSelected:
                    CheckVictoryConditions();

                    BoosterManager.ApplySelectedBooster();

                    if (TutorialController.Instance.IsTutorialActive)
                    {
                        TutorialController.Instance.NextStep();
                    }

                    // The hint blinks: after 5 seconds without a click, the hint candies shrink to
                    // half size for 0.5 seconds, then return to full size. The idle count
                    // restarts, so the blink repeats about every 5.5 seconds.
                    if(TutorialController.Instance.ShowMatchesIsAllowed)
                    {
                        timeAfterLastClick += Time.deltaTime;
                        if (timeAfterLastClick > 5f)
                        {
                            showCombination = true;
                        }
                        if (showCombination && !chkShowCombination)
                        {
                            for (int i = 0; i < 3; i++)
                            {
                                if (combination != null && combination.Length > i && combination[i] != null)
                                {
                                    combination[i].transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                                }
                            }
                            chkTimeToShow = 0;
                            chkShowCombination = true;
                        }
                        if (showCombination && chkShowCombination)
                        {
                            if (chkTimeToShow < timeToShow)
                            {
                                chkTimeToShow += Time.deltaTime;
                            }
                            else
                            {
                                showCombination = false;
                            }
                        }

                        if (!showCombination && chkShowCombination)
                        {
                            for (int i = 0; i < 3; i++)
                            {
                                if (combination != null && combination.Length > i && combination[i] != null)
                                {
                                    combination[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                                }
                            }
                            chkShowCombination = false;
                            timeAfterLastClick = 0f;
                        }
                    }

                    // A press cancels any running hint at once and resets the idle timer. The
                    // press point is then raycast against the board's swipe collider.
                    if (Input.GetMouseButtonDown(0))
                    {
                        timeAfterLastClick = 0f;

                        if (showCombination || chkShowCombination)
                        {
                            for (int i = 0; i < 3; i++)
                            {
                                if (combination != null && combination.Length > i && combination[i] != null)
                                {
                                    combination[i].transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                                }
                            }
                            chkShowCombination = false;
                            showCombination = false;
                            timeAfterLastClick = 0f;
                        }

                        Vector2 clickVector = (Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition);

                        RaycastHit2D hit = Physics2D.Raycast(clickVector, -Vector3.forward, 100);

                        if (hit.collider != null)
                        {
                            if (hit.collider.tag == "Swipe Collider")
                            {
                                Collider2D swipeCollider = hit.collider;

                                // The collider's origin sits half a cell left of and below the
                                // centre of cell (0,0), so each cell spans 10 units from a
                                // multiple of 10. For example, a hit 27 units right of the origin
                                // truncates to column 2, which spans 20 to 30.
                                Vector2 res = new Vector2((hit.point.x - swipeCollider.transform.position.x), (hit.point.y - swipeCollider.transform.position.y));

                                int brickSizeHorisontal = (int)(res.x / GameControllerScript.brickSize.x);

                                int brickSizeVertical = (int)(res.y / GameControllerScript.brickSize.y);

                                // A selectable cell starts a drag. A prison or marmalade cell is
                                // only remembered for boosters and leaves the state as it is.
                                // Anything else clears the selection.
                                if (gameField.IsSelectable(brickSizeVertical, brickSizeHorisontal))
                                {
                                    clickPosition = clickVector;
                                    selectedObject = GameBricks[brickSizeVertical, brickSizeHorisontal];
                                    BoosterManager.ApplySelectedBooster();
                                    gameSubState = GameSubStateEnum.OneBrickSelected;
                                }
                                else if (gameField.IsPrizonBlock(brickSizeVertical, brickSizeHorisontal) || gameField.GameFieldElements[brickSizeVertical, brickSizeHorisontal].Layer.IsMarmalade())
                                {
                                    prisonSelectedObject = GameBricks[brickSizeVertical, brickSizeHorisontal];
                                    BoosterManager.ApplySelectedBooster();
                                }
                                else
                                {
                                    clickPosition = Vector2.zero;
                                    selectedObject = null;
                                    gameSubState = GameSubStateEnum.NoBricksSelected;
                                }
                            }
                        }
                    }
                    else if (Input.GetMouseButtonUp(0))
                    {
                        clickPosition = Vector2.zero;
                        selectedObject = null;
                        secondSelectedObject = null;

                        mouseMoved = false;
                        gameSubState = GameSubStateEnum.BrickIsMovingDown;
                    }

                    // A drag becomes a swap attempt once the pointer is more than 8 world units
                    // from the press point, a little under one 10-unit cell.
                    if ((clickPosition != Vector2.zero) && (selectedObject != null))
                    {
                        Vector2 currMousePos = (Vector2)Camera.main.ScreenToWorldPoint(Input.mousePosition);

                        if (Vector2.Distance(currMousePos, clickPosition) > 8)
                        {
                            // During a tutorial, a drag whose pointer is over some other collider
                            // is ignored for this frame and tested again on the next one. A
                            // raycast that hits nothing lets the drag go ahead.
                            if (TutorialController.Instance.IsTutorialActive)
                            {



                                RaycastHit2D hit = Physics2D.Raycast(currMousePos, -Vector3.forward, 100);

                                if (hit.collider != null && hit.collider.tag != "Swipe Collider")
                                {
                                    return;
                                }
                            }

                            Vector2 objectPos = new Vector2(currMousePos.x - clickPosition.x, currMousePos.y - clickPosition.y);

                            // The result is (column, row) of the neighbour in the drag direction,
                            // or (-1, -1) when there is none.
                            Vector2 newClickVec = NewSlideSelect(selectedObject.positionX, selectedObject.positionY, currMousePos);


                            if (gameField.IsSelectable((int)newClickVec.y, (int)newClickVec.x))
                            {
                                secondSelectedObject = GameBricks[(int)newClickVec[1], (int)newClickVec[0]];

                                // A selected booster gets the pair first. The swap logic runs only
                                // when no booster used it.
                                if (!BoosterManager.ApplySelectedBooster() && secondSelectedObject != null)
                                {
                                    // A valid swap starts its animation and moves to
                                    // BrickIsMovingDownAfterSwitch. It counts as a move and
                                    // advances every per-turn countdown: bombs, mystery candies,
                                    // spawner hold and cannons.
                                    if (CheckCombination(selectedObject, secondSelectedObject))
                                    {

                                        DoCombination(selectedObject, secondSelectedObject);


                                        moves++;
                                        move_done = true;
                                        anyChocolateDestroyed = false;
                                        anyCoilCandyDestroyed = false;
                                        anyBombCandyDestroyed = false;
                                        turnsToProduceBombLeft--;
                                        turnsToProduceMysteryCandyLeft--;
                                        if (TurnsToHoldChocolateSpawners > 0)
                                            TurnsToHoldChocolateSpawners--;
                                        AddTurnToCandyCannons();
                                    }
                                    else if (selectedObject.BrickSuperType != PlaneScript.BrickSuperTypeEnum.Chocolate && secondSelectedObject.BrickSuperType != PlaneScript.BrickSuperTypeEnum.Chocolate)
                                    {
                                        SwitchAndSwitchBack(selectedObject, secondSelectedObject);

                                    }
                                }
                            }

                        }

                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Keeps the best score and the best star count per level in PlayerPrefs, under "level_" and
    /// "stars_" plus the level number. The level list entry is looked up at level - 1, since the
    /// list counts from zero, and takes the current star count.
    /// </summary>
    public void SaveScore(int level, int score)
    {
        string scoreKey = "level_" + level;
        string starsKey = "stars_" + level;

        if (PlayerPrefs.GetInt(scoreKey, 0) < score)
        {
            PlayerPrefs.SetInt(scoreKey, score);
            PPManager.Save();
        }

        if (PlayerPrefs.GetInt(starsKey, 0) < VictoryConditionManager.GetStars())
        {
            PlayerPrefs.SetInt(starsKey, VictoryConditionManager.GetStars());
        }

        LevelsController.Instance.GetLevel(level - 1).Stars = VictoryConditionManager.GetStars();
    }

    /// <summary>
    /// Best stored score for a level, or 0 if none has been saved.
    /// </summary>
    public static int LoadScore(int level)
    {
        return PlayerPrefs.GetInt("level_" + level, 0);
    }

    /// <summary>
    /// Best stored star count for a level, or 0 if none has been saved.
    /// </summary>
    public static int LoadStars(int level)
    {
        return PlayerPrefs.GetInt("stars_" + level, 0);
    }

    /// <summary>
    /// Permutes the grid first, then moves every candy to the board-area centre at (45, 45) so each
    /// visibly flies to its new cell. The state becomes BrickIsMovingDown, so the result is matched
    /// and checked again, and it may shuffle once more.
    /// </summary>
    public void Shuffle()
    {

        MixArray(GameBricks);
        for (int i = 0; i < verticalSize; i++)
        {
            for (int j = 0; j < horisontalSize; j++)
            {
                if (GameBricks[i, j] != null)
                {

                    GameBricks[i, j].transform.position = new Vector3(maxFieldSize.x / 2, maxFieldSize.y / 2, 4.0f);

                    Vector3 vec = GetBrickPosition(j, i);
                    GameBricks[i, j].startMoving(vec.x, vec.y);
                }




            }
        }
        gameSubState = GameSubStateEnum.BrickIsMovingDown;

    }

    /// <summary>
    /// For each candy that may move and be mixed, one random cell is drawn. Only if that cell also
    /// holds such a candy are the two swapped, and their stored positions are swapped too so
    /// positionX and positionY keep matching the indices. A failed draw leaves the candy in place.
    /// Next's upper bound is exclusive, so the drawn indices are always inside the board.
    /// </summary>
    public void MixArray(PlaneScript[,] array)
    {
        System.Random Random = new System.Random();


        for (int j = 0; j < horisontalSize; j++)
        {
            for (int i = 0; i < verticalSize; i++)
            {
                if (array[i, j] != null &&
                    array[i, j].IsCandyAllowedToBeMoved() && array[i, j].CanBeMixed())
                {
                    int rand = Random.Next(0, verticalSize);;
                    int rand2 = Random.Next(0, horisontalSize);


                    if (array[rand, rand2] != null &&
                        array[rand, rand2].IsCandyAllowedToBeMoved() &&
                        array[rand, rand2].CanBeMixed())
                    {

                        //Swap the values
                        PlaneScript tmp = array[i, j];
                        int rand_a = array[rand, rand2].positionX;
                        int rand_b = array[rand, rand2].positionY;
                        array[i, j] = array[rand, rand2];
                        array[i, j].positionX = tmp.positionX;
                        array[i, j].positionY = tmp.positionY;
                        array[rand, rand2] = tmp;
                        array[rand, rand2].positionX = rand_a;
                        array[rand, rand2].positionY = rand_b;
                    }

                }
            }
        }

    }

    /// <summary>
    /// Redraws a random colour until IsAllowedForCreation accepts it at (y, x), so at least one
    /// colour must be allowed there. With countOfBrickTypes 7, values 1 to 6 are drawn.
    /// </summary>
    private PlaneScript.BrickTypeEnum GetAllowedType(int y, int x)
    {
        PlaneScript.BrickTypeEnum type = PlaneScript.BrickTypeEnum.GreenBrick;

        do
        {
            type = PlaneScript.getBrickTypeByInt(UnityEngine.Random.Range(1, countOfBrickTypes));
        }
        while (!IsAllowedForCreation(y, x, type));

        return type;
    }

    /// <summary>
    /// Draws random colours until one differs from exceptedType. PopulateGameTable uses it to give
    /// a chameleon candy its second colour.
    /// </summary>
    public static PlaneScript.BrickTypeEnum GetRandomBrickTypeExceptGivenOne(PlaneScript.BrickTypeEnum exceptedType)
    {
        PlaneScript.BrickTypeEnum typeResult = PlaneScript.BrickTypeEnum.GreenBrick;

        do
        {
            typeResult = PlaneScript.getBrickTypeByInt(UnityEngine.Random.Range(1, countOfBrickTypes));
        }
        while (typeResult == exceptedType);

        return typeResult;
    }

    /// <summary>
    /// Takes a candy from the pool, puts it at column x, row y + shift (a shift of 1 starts it one
    /// row above so a later startMoving animates the drop), and sets its kind, sprite, blast
    /// radius, grid position and orientation before making it visible. It does not store the candy
    /// in GameBricks; callers assign the result themselves.
    /// </summary>
    public PlaneScript CreateGameBrick(int y, int x, int shift,
                                       PlaneScript.BrickTypeEnum type, PlaneScript.BrickSuperTypeEnum superType,
                                       PlaneScript.BrickOrientationEnum orientation, int explodedPackedRadius = 1)
    {

        PlaneScript gameBrick = GetElementFromPool();


        gameBrick.transform.position = this.GetBrickPosition(x, y + shift);

        PlaneScript newBrick = gameBrick;

        newBrick.BrickType = type;
        newBrick.BrickSuperType = superType;
        // The sprite is chosen by super type, then by colour inside each group. Regular and
        // JellyFish get no sprite from this switch.
        switch (superType)
        {

            case PlaneScript.BrickSuperTypeEnum.Cherry:
                gameBrick.myRenderer.sprite = CherryFruit;
                break;
            case PlaneScript.BrickSuperTypeEnum.CoilCandy:
                gameBrick.myRenderer.sprite = CoilCandy;
                break;
            case PlaneScript.BrickSuperTypeEnum.Chocolate:
                gameBrick.myRenderer.sprite = Chocolate;
                break;

            // An exploded packed candy shows the plain colour sprite.
            case PlaneScript.BrickSuperTypeEnum.ExplodedPacked:

                switch (type)
                {

                    case PlaneScript.BrickTypeEnum.GreenBrick:
                        gameBrick.myRenderer.sprite = GreenCandy;
                        break;
                    case PlaneScript.BrickTypeEnum.RedBrick:
                        gameBrick.myRenderer.sprite = RedCandy;
                        break;
                    case PlaneScript.BrickTypeEnum.BlueBrick:
                        gameBrick.myRenderer.sprite = BlueCandy;
                        break;
                    case PlaneScript.BrickTypeEnum.BrownBrick:
                        gameBrick.myRenderer.sprite = BrownCandy;
                        break;
                    case PlaneScript.BrickTypeEnum.YellowBrick:
                        gameBrick.myRenderer.sprite = YellowCandy;
                        break;
                    case PlaneScript.BrickTypeEnum.MagentaBrick:
                        gameBrick.myRenderer.sprite = MagentaCandy;
                        break;
                    case PlaneScript.BrickTypeEnum.MegaCandyBrick:
                        gameBrick.myRenderer.sprite = MegaCandy;
                        break;
                    default:
                        gameBrick.myRenderer.sprite = GreenCandy;
                        break;
                }
                break;

            case PlaneScript.BrickSuperTypeEnum.Regular:
                newBrick.BrickType = type;
                break;

            case PlaneScript.BrickSuperTypeEnum.Bomb:
                switch (type)
                {

                    case PlaneScript.BrickTypeEnum.GreenBrick:
                        gameBrick.myRenderer.sprite = BombGreen;
                        break;
                    case PlaneScript.BrickTypeEnum.RedBrick:
                        gameBrick.myRenderer.sprite = BombRed;
                        break;
                    case PlaneScript.BrickTypeEnum.BlueBrick:
                        gameBrick.myRenderer.sprite = BombBlue;
                        break;
                    case PlaneScript.BrickTypeEnum.BrownBrick:
                        gameBrick.myRenderer.sprite = BombBrown;
                        break;
                    case PlaneScript.BrickTypeEnum.YellowBrick:
                        gameBrick.myRenderer.sprite = BombYellow;
                        break;
                    case PlaneScript.BrickTypeEnum.MagentaBrick:
                        gameBrick.myRenderer.sprite = BombMagenta;
                        break;
                    case PlaneScript.BrickTypeEnum.MegaCandyBrick:
                        gameBrick.myRenderer.sprite = MegaCandy;
                        break;

                    default:
                        gameBrick.myRenderer.sprite = BombGreen;
                        break;
                }
                break;
            case PlaneScript.BrickSuperTypeEnum.MysteryCandy:
                switch (type)
                {
                    case PlaneScript.BrickTypeEnum.GreenBrick:
                        gameBrick.myRenderer.sprite = MysteryGreen;
                        break;
                    case PlaneScript.BrickTypeEnum.RedBrick:
                        gameBrick.myRenderer.sprite = MysteryRed;
                        break;
                    case PlaneScript.BrickTypeEnum.BlueBrick:
                        gameBrick.myRenderer.sprite = MysteryBlue;
                        break;
                    case PlaneScript.BrickTypeEnum.BrownBrick:
                        gameBrick.myRenderer.sprite = MysteryBrown;
                        break;
                    case PlaneScript.BrickTypeEnum.YellowBrick:
                        gameBrick.myRenderer.sprite = MysteryYellow;
                        break;
                    case PlaneScript.BrickTypeEnum.MagentaBrick:
                        gameBrick.myRenderer.sprite = MysteryMagenta;
                        break;
                    default:
                        gameBrick.myRenderer.sprite = MysteryGreen;
                        break;
                }
                break;

            case PlaneScript.BrickSuperTypeEnum.JellyFish:
                break;

            case PlaneScript.BrickSuperTypeEnum.MegaCandy:
                gameBrick.myRenderer.sprite = MegaCandy;
                break;

            case PlaneScript.BrickSuperTypeEnum.CoconutWheel:
                gameBrick.myRenderer.sprite = CoconutWheel;
                break;

            // A Vertical orientation takes the vertical striped sprite; every other orientation
            // takes the horizontal one.
            case PlaneScript.BrickSuperTypeEnum.Striped:

                if (orientation == PlaneScript.BrickOrientationEnum.Vertical)
                {

                    switch (type)
                    {
                        case PlaneScript.BrickTypeEnum.GreenBrick:
                            gameBrick.myRenderer.sprite = StrippedVerticalGreenCandy;
                            break;
                        case PlaneScript.BrickTypeEnum.RedBrick:
                            gameBrick.myRenderer.sprite = StrippedVerticalRedCandy;
                            break;
                        case PlaneScript.BrickTypeEnum.BlueBrick:
                            gameBrick.myRenderer.sprite = StrippedVerticalBlueCandy;
                            break;
                        case PlaneScript.BrickTypeEnum.BrownBrick:
                            gameBrick.myRenderer.sprite = StrippedVerticalBrownCandy;
                            break;
                        case PlaneScript.BrickTypeEnum.YellowBrick:
                            gameBrick.myRenderer.sprite = StrippedVerticalYellowCandy;
                            break;
                        case PlaneScript.BrickTypeEnum.MagentaBrick:
                            gameBrick.myRenderer.sprite = StrippedVerticalMagentaCandy;
                            break;
                        case PlaneScript.BrickTypeEnum.MegaCandyBrick:
                            gameBrick.myRenderer.sprite = MegaCandy;
                            break;
                        default:
                            gameBrick.myRenderer.sprite = StrippedVerticalGreenCandy;
                            break;
                    }

                }
                else
                {
                    switch (type)
                    {
                        case PlaneScript.BrickTypeEnum.GreenBrick:
                            gameBrick.myRenderer.sprite = StrippedHorizontalGreenCandy;
                            break;
                        case PlaneScript.BrickTypeEnum.RedBrick:
                            gameBrick.myRenderer.sprite = StrippedHorizontalRedCandy;
                            break;
                        case PlaneScript.BrickTypeEnum.BlueBrick:
                            gameBrick.myRenderer.sprite = StrippedHorizontalBlueCandy;
                            break;
                        case PlaneScript.BrickTypeEnum.BrownBrick:
                            gameBrick.myRenderer.sprite = StrippedHorizontalBrownCandy;
                            break;
                        case PlaneScript.BrickTypeEnum.YellowBrick:
                            gameBrick.myRenderer.sprite = StrippedHorizontalYellowCandy;
                            break;
                        case PlaneScript.BrickTypeEnum.MagentaBrick:
                            gameBrick.myRenderer.sprite = StrippedHorizontalMagentaCandy;
                            break;
                        case PlaneScript.BrickTypeEnum.MegaCandyBrick:
                            gameBrick.myRenderer.sprite = MegaCandy;
                            break;
                        default:
                            gameBrick.myRenderer.sprite = StrippedHorizontalGreenCandy;
                            break;
                    }

                }

                break;

            case PlaneScript.BrickSuperTypeEnum.Packed:

                switch (type)
                {
                    case PlaneScript.BrickTypeEnum.GreenBrick:
                        gameBrick.myRenderer.sprite = PackedGreenCandy;
                        break;
                    case PlaneScript.BrickTypeEnum.RedBrick:
                        gameBrick.myRenderer.sprite = PackedRedCandy;
                        break;
                    case PlaneScript.BrickTypeEnum.BlueBrick:
                        gameBrick.myRenderer.sprite = PackedBlueCandy;
                        break;
                    case PlaneScript.BrickTypeEnum.BrownBrick:
                        gameBrick.myRenderer.sprite = PackedBrownCandy;
                        break;
                    case PlaneScript.BrickTypeEnum.YellowBrick:
                        gameBrick.myRenderer.sprite = PackedYellowCandy;
                        break;
                    case PlaneScript.BrickTypeEnum.MagentaBrick:
                        gameBrick.myRenderer.sprite = PackedMagentaCandy;
                        break;
                    case PlaneScript.BrickTypeEnum.MegaCandyBrick:
                        gameBrick.myRenderer.sprite = MegaCandy;
                        break;
                    default:
                        gameBrick.myRenderer.sprite = PackedGreenCandy;
                        break;
                }

                break;
        }

        newBrick.explodeRadius = explodedPackedRadius;
        newBrick.positionX = x;
        newBrick.positionY = y;

        newBrick.BrickOrientation = orientation;

        newBrick.myRenderer.enabled = true;

        return newBrick;
    }

    /// <summary>
    /// Rejects a colour that would finish a line of three with neighbours already on the board: two
    /// of it to the left, two below, two to the right, one on each side in the row, or, on the
    /// second row from the top, one above and one below. Used when generating a board so it starts
    /// with few ready-made matches.
    /// </summary>
    private bool IsAllowedForCreation(int y, int x, PlaneScript.BrickTypeEnum type)
    {
        bool result = true;

        ///Exclude cases like green-green-green in a row or column    
        if (x > 1)
        {
            if (gameField.CandyIsAllowedAtThisPositionAndNotNull(y, x - 1) && gameField.CandyIsAllowedAtThisPositionAndNotNull(y, x - 2) && GameBricks[y, x - 1].BrickType == type && GameBricks[y, x - 2].BrickType == type)
            {
                result = false;
            }
        }
        if (y > 1)
        {
            if (gameField.CandyIsAllowedAtThisPositionAndNotNull(y - 1, x) && gameField.CandyIsAllowedAtThisPositionAndNotNull(y - 2, x) && GameBricks[y - 1, x].BrickType == type && GameBricks[y - 2, x].BrickType == type)
            {
                result = false;
            }
        }

        ///Also,exclude cases like x-o-x-x
        if (x < (horisontalSize - 2))
        {
            if (gameField.CandyIsAllowedAtThisPositionAndNotNull(y, x + 1) && gameField.CandyIsAllowedAtThisPositionAndNotNull(y, x + 2) && GameBricks[y, x + 1] != null && GameBricks[y, x + 2] != null && GameBricks[y, x + 1].BrickType == type && GameBricks[y, x + 2].BrickType == type)
            {
                result = false;
            }
        }

        ///Also,exclude cases like x-x-o-x
        if (x < (horisontalSize - 1) && x > 0)
        {
            if (gameField.CandyIsAllowedAtThisPositionAndNotNull(y, x + 1) && gameField.CandyIsAllowedAtThisPositionAndNotNull(y, x - 1) && GameBricks[y, x + 1] != null && GameBricks[y, x + 1].BrickType == type && GameBricks[y, x - 1].BrickType == type)
            {
                result = false;
            }
        }
        if (y == (verticalSize - 2))
        {
            if (gameField.CandyIsAllowedAtThisPositionAndNotNull(y + 1, x) && gameField.CandyIsAllowedAtThisPositionAndNotNull(y - 1, x) && GameBricks[y + 1, x] != null && GameBricks[y + 1, x].BrickType == type && GameBricks[y - 1, x].BrickType == type)
            {
                result = false;
            }
        }

        return result;
    }

    /// <summary>
    /// Tells whether the candy, at its current grid position, is part of three in a row or column
    /// of one BrickType. Mega candies and coconut wheels are never matched this way. The first
    /// window found is written into combination, highest index first, and later windows are not
    /// looked at. For a candy in column 1, windows starting at column -1 (skipped), 0 and 1 are
    /// tested.
    /// </summary>
    private bool CheckMatch(PlaneScript candy)
    {
        if (candy != null && candy.IsCandy() && candy.BrickSuperType != PlaneScript.BrickSuperTypeEnum.MegaCandy && candy.BrickSuperType != PlaneScript.BrickSuperTypeEnum.CoconutWheel)
        {
            //check horisontal

            for (int tmpX = candy.positionX - 2; tmpX <= candy.positionX; tmpX++)
            {
                // Each window of three that contains the candy is tested: its start runs from two
                // left of the candy to the candy itself, inside the row.
                if (tmpX >= 0 && tmpX + 2 < horisontalSize && GameBricks[candy.positionY, tmpX + 1] != null && GameBricks[candy.positionY, tmpX + 2] != null && GameBricks[candy.positionY, tmpX] != null)
                {

                    if (GameBricks[candy.positionY, tmpX + 1].BrickType == GameBricks[candy.positionY, tmpX].BrickType &&
                        GameBricks[candy.positionY, tmpX + 2].BrickType == GameBricks[candy.positionY, tmpX].BrickType)
                    {
                        combination[0] = GameBricks[candy.positionY, tmpX + 2];
                        combination[1] = GameBricks[candy.positionY, tmpX + 1];
                        combination[2] = GameBricks[candy.positionY, tmpX];
                        return true;
                    }
                }
            }
            //Check Vertical

            for (int tmpY = candy.positionY - 2; tmpY <= candy.positionY; tmpY++)
            {
                if (tmpY >= 0 && tmpY + 2 < verticalSize && GameBricks[tmpY + 1, candy.positionX] != null && GameBricks[tmpY + 2, candy.positionX] != null && GameBricks[tmpY, candy.positionX] != null)
                {
                    if (GameBricks[tmpY + 1, candy.positionX].BrickType == GameBricks[tmpY, candy.positionX].BrickType &&
                        GameBricks[tmpY + 2, candy.positionX].BrickType == GameBricks[tmpY, candy.positionX].BrickType)
                    {
                        combination[0] = GameBricks[tmpY + 2, candy.positionX];
                        combination[1] = GameBricks[tmpY + 1, candy.positionX];
                        combination[2] = GameBricks[tmpY, candy.positionX];
                        return true;
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// CheckFieldForCombinations gives a Match to every candy in a run of three or more, so a
    /// non-null match means the candy belongs to a run.
    /// </summary>
    private bool IsBrickShouldBeAddedToDestroyQueue(int y, int x)
    {
        return GameBricks[y, x] != null && GameBricks[y, x].match != null;
    }


    /// <summary>
    /// When the swapped pair are both special, or either is a mega candy or coconut wheel, or a
    /// special meets a jellyfish, their combined effect is queued with second first, and both are
    /// left out of ordinary run queueing. Then the whole board is searched for runs. Every candy in
    /// a run is marked and queued, and so is every cherry on a diamond trap.
    /// </summary>
    private void markBricksThatShouldBeDestroyed(PlaneScript first, PlaneScript second)
    {
        bool swapSpecialCases = false;

        if (first != null && second != null)
        {
            if ((!first.IsRegularOrBombOrJellyFishOrMysteryCandy() &&
                !second.IsRegularOrBombOrJellyFishOrMysteryCandy()) ||
                first.BrickSuperType == PlaneScript.BrickSuperTypeEnum.MegaCandy ||
                second.BrickSuperType == PlaneScript.BrickSuperTypeEnum.MegaCandy ||
                second.BrickSuperType == PlaneScript.BrickSuperTypeEnum.CoconutWheel ||
                first.BrickSuperType == PlaneScript.BrickSuperTypeEnum.CoconutWheel ||
                ((!first.IsRegularOrBombOrJellyFishOrMysteryCandy() && second.BrickSuperType == PlaneScript.BrickSuperTypeEnum.JellyFish)
                || (!second.IsRegularOrBombOrJellyFishOrMysteryCandy() && first.BrickSuperType == PlaneScript.BrickSuperTypeEnum.JellyFish)))
            {
                first.markedForDestory = true;
                second.markedForDestory = true;
                ApplyDestroyOfSwitchedNonRegularCandy(second, first);
                swapSpecialCases = true;
            }

        }

        CheckFieldForCombinations();

        for (int i = 0; i < verticalSize; i++)
        {
            for (int j = 0; j < horisontalSize; j++)
            {
                // The pair is excluded only when swapSpecialCases is set. Cherries on diamond
                // traps are queued regardless of runs.
                if ((IsBrickShouldBeAddedToDestroyQueue(i, j) && (!swapSpecialCases || !GameBricks[i, j].Equals(first) && !GameBricks[i, j].Equals(second))) || CheckIfDiamondShouldBeAddedToDestroyQueue(GameBricks[i, j]))
                {
                    GameBricks[i, j].markedForDestory = true;
                    addCandyToDestroyQueue(GameBricks[i, j]);
                }
            }
        }
    }

    /// <summary>
    /// Candies from cascades and from the rest of the board get their chance to become special
    /// candies after the swapped pair.
    /// </summary>
    private void CheckAllBricksIfConvertToSuperCandy()
    {
        for (int i = 0; i < verticalSize; i++)
        {
            for (int j = 0; j < horisontalSize; j++)
            {
                if (GameBricks[i, j] != null && GameBricks[i, j].markedForDestory)
                {
                    CheckIfConvertToSuperCandy(GameBricks[i, j]);
                }
            }
        }
    }

    /// <summary>
    /// usedForSuperCandy only stops one run from making two special candies within a pass, so it is
    /// cleared before the next pass.
    /// </summary>
    private void UnmarkUsedForSuperCandy()
    {
        for (int i = 0; i < verticalSize; i++)
        {
            for (int j = 0; j < horisontalSize; j++)
            {
                if (GameBricks[i, j] != null)
                {
                    GameBricks[i, j].usedForSuperCandy = false;
                }
            }
        }
    }

    /// <summary>
    /// Counts, in each of the four directions, the adjacent candies that are marked for
    /// destruction, not yet used for a special candy, and of the same BrickType, stopping at the
    /// first that fails. For example, a candy at column 3 with such candies at columns 1, 2, 4 and
    /// 5 gets shiftLeft 2 and shiftRight 2, a run of five. The candy is queued for destruction and
    /// its cell gets the new special candy, except that a mystery candy is only queued and not
    /// replaced.
    /// </summary>
    private void CheckIfConvertToSuperCandy(PlaneScript script)
    {
        if (script == null || !script.IsCandy() || script.BrickSuperType == PlaneScript.BrickSuperTypeEnum.JellyFish ||
            script.BrickSuperType == PlaneScript.BrickSuperTypeEnum.MegaCandy ||
             script.BrickSuperType == PlaneScript.BrickSuperTypeEnum.CoconutWheel ||
            !ItemIsInMatrix(script.positionY, script.positionX))
            return;

        int tmpX = script.positionX;
        int tmpY = script.positionY;

        int shiftUp = 0;
        int shiftDown = 0;
        int shiftLeft = 0;
        int shiftRight = 0;

        for (int step = tmpX + 1; step < horisontalSize; step++)
        {
            if (GameBricks[tmpY, step] != null && GameBricks[tmpY, step].markedForDestory && !GameBricks[tmpY, step].usedForSuperCandy &&
                GameBricks[tmpY, tmpX].BrickType == GameBricks[tmpY, step].BrickType)
            {
                shiftRight++;
            }
            else
            {
                break;
            }
        }
        for (int step = tmpX - 1; step >= 0; step--)
        {
            if (GameBricks[tmpY, step] != null && GameBricks[tmpY, step].markedForDestory && !GameBricks[tmpY, step].usedForSuperCandy &&
               GameBricks[tmpY, tmpX].BrickType == GameBricks[tmpY, step].BrickType)
            {
                shiftLeft++;
            }
            else
            {
                break;
            }
        }
        for (int step = tmpY + 1; step < verticalSize; step++)
        {
            if (GameBricks[step, tmpX] != null && GameBricks[step, tmpX].markedForDestory && !GameBricks[step, tmpX].usedForSuperCandy &&
               GameBricks[tmpY, tmpX].BrickType == GameBricks[step, tmpX].BrickType)
            {
                shiftUp++;
            }
            else
            {
                break;
            }
        }
        for (int step = tmpY - 1; step >= 0; step--)
        {
            if (GameBricks[step, tmpX] != null && GameBricks[step, tmpX].markedForDestory && !GameBricks[step, tmpX].usedForSuperCandy &&
                GameBricks[tmpY, tmpX].BrickType == GameBricks[step, tmpX].BrickType)
            {
                shiftDown++;
            }
            else
            {
                break;
            }
        }

        // The counts exclude the candy itself, so a sum of 4 on one axis is a run of five, which
        // becomes a mega candy. Both axes above 1 is an L or T shape with at least three on each
        // arm, which becomes a packed candy. A sum of exactly 3 is a run of four, which becomes a
        // striped candy.
        if ((shiftLeft + shiftRight) >= 4)
        {
            // Flags the whole run, the candy included, so none of these candies feeds a second
            // conversion in this pass.
            for (int i = tmpX; i <= (tmpX + shiftRight); i++)
            {
                GameBricks[tmpY, i].usedForSuperCandy = true;
            }

            for (int i = tmpX; i >= (tmpX - shiftLeft); i--)
            {
                GameBricks[tmpY, i].usedForSuperCandy = true;
            }

        }

        if ((shiftUp + shiftDown) >= 4)
        {
            for (int i = tmpY; i <= (tmpY + shiftUp); i++)
            {
                GameBricks[i, tmpX].usedForSuperCandy = true;
            }
            for (int i = tmpY; i >= (tmpY - shiftDown); i--)
            {
                GameBricks[i, tmpX].usedForSuperCandy = true;
            }
        }

        if ((shiftUp + shiftDown) >= 4 || (shiftLeft + shiftRight) >= 4)
        {
            // wasMarmalade is cleared first, because addCandyToDestroyQueue skips candies whose
            // cell has that flag set.
            gameField.GameFieldElements[tmpY, tmpX].wasMarmalade = false;
            addCandyToDestroyQueue(GameBricks[tmpY, tmpX]);
            GameBricks[tmpY, tmpX].isAbleToProduceExplodedCandy = false;

            if (GameBricks[tmpY, tmpX].BrickSuperType != PlaneScript.BrickSuperTypeEnum.MysteryCandy)
            {
                GameBricks[tmpY, tmpX] = CreateGameBrick(tmpY, tmpX, 0, PlaneScript.BrickTypeEnum.MegaCandyBrick, PlaneScript.BrickSuperTypeEnum.MegaCandy,
                                                        PlaneScript.BrickOrientationEnum.Horisontal);
            }

        }
        else if ((shiftLeft + shiftRight) > 1 && (shiftUp + shiftDown) > 1)
        {
            gameField.GameFieldElements[tmpY, tmpX].wasMarmalade = false;
            addCandyToDestroyQueue(GameBricks[tmpY, tmpX]);
            GameBricks[tmpY, tmpX].isAbleToProduceExplodedCandy = false;
            if (GameBricks[tmpY, tmpX].BrickSuperType != PlaneScript.BrickSuperTypeEnum.MysteryCandy)
            {
                GameBricks[tmpY, tmpX] = CreateGameBrick(tmpY, tmpX, 0, GameBricks[tmpY, tmpX].BrickType, PlaneScript.BrickSuperTypeEnum.Packed,
                                                        PlaneScript.BrickOrientationEnum.Horisontal, 1);
            }

        }
        else if ((shiftUp + shiftDown) >= 3)
        {
            gameField.GameFieldElements[tmpY, tmpX].wasMarmalade = false;
            addCandyToDestroyQueue(GameBricks[tmpY, tmpX]);
            GameBricks[tmpY, tmpX].isAbleToProduceExplodedCandy = false;
            if (GameBricks[tmpY, tmpX].BrickSuperType != PlaneScript.BrickSuperTypeEnum.MysteryCandy)
            {
                GameBricks[tmpY, tmpX] = CreateGameBrick(tmpY, tmpX, 0, GameBricks[tmpY, tmpX].BrickType, PlaneScript.BrickSuperTypeEnum.Striped,
                                           PlaneScript.BrickOrientationEnum.Horisontal, 1);
            }

        }
        else if ((shiftLeft + shiftRight) >= 3)
        {
            gameField.GameFieldElements[tmpY, tmpX].wasMarmalade = false;
            addCandyToDestroyQueue(GameBricks[tmpY, tmpX]);
            GameBricks[tmpY, tmpX].isAbleToProduceExplodedCandy = false;
            if (GameBricks[tmpY, tmpX].BrickSuperType != PlaneScript.BrickSuperTypeEnum.MysteryCandy)
            {
                GameBricks[tmpY, tmpX] = CreateGameBrick(tmpY, tmpX, 0, GameBricks[tmpY, tmpX].BrickType, PlaneScript.BrickSuperTypeEnum.Striped,
                                                        PlaneScript.BrickOrientationEnum.Vertical, 1);
            }

        }
    }

    /// <summary>
    /// Waits waitTime seconds, and only has that effect when run through StartCoroutine.
    /// </summary>
    IEnumerator WaitSeconds(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
    }

    /// <summary>
    /// True while any candy on the board is still animating. The settle states wait on this before
    /// the next step.
    /// </summary>
    private bool BricksAreMoving()
    {

        for (int i = 0; i < verticalSize; i++)
        {
            for (int j = 0; j < horisontalSize; j++)
            {
                if (GameBricks[i, j] != null && GameBricks[i, j].IsMoving)
                {
                    return true;
                }
            }
        }
        return false;
    }


    /// <summary>
    /// Queues the combined effect for a swapped pair of non-regular candies, depending on both
    /// super types. Both candies are flagged destroySuperAbilityApplied. Pairs that no case lists,
    /// such as packed with regular, queue nothing here. Where a coconut wheel is involved, its roll
    /// direction comes from GetCoconutDirection on the pair.
    /// </summary>
    private void ApplyDestroyOfSwitchedNonRegularCandy(PlaneScript firstBrick, PlaneScript secondBrick)
    {
        firstBrick.destroySuperAbilityApplied = true;
        secondBrick.destroySuperAbilityApplied = true;
        switch (firstBrick.BrickSuperType)
        {
            case PlaneScript.BrickSuperTypeEnum.MegaCandy:
                switch (secondBrick.BrickSuperType)
                {
                    case PlaneScript.BrickSuperTypeEnum.MegaCandy:
                        DestroyController.AddSuperCandyDestroyEffect(new TwoSuperCandyDestroyEffect(firstBrick, secondBrick));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.CoconutWheel:
                        // The wheel itself goes to the regular queue. The mega candy fires with a
                        // random colour, and the combined wheel effect carries both candies.
                        DestroyController.AddRegularCandyDestroyEffect(new RegularCandyDestroyEffect(secondBrick));

                        DestroyController.AddSuperCandyDestroyEffect(new SuperCandyDestroyEffect(firstBrick,
                            PlaneScript.getBrickTypeByInt(UnityEngine.Random.Range(1, countOfBrickTypes))));

                        DestroyController.AddSuperCandyDestroyEffect(new CoconutWheelAndSuperCandyDestroyEffect(this,
                            secondBrick, firstBrick, DestroyController.GetCoconutDirection(firstBrick, secondBrick)));
                        break;
                    // A mega candy swapped with a colour candy fires with that candy's colour.
                    case PlaneScript.BrickSuperTypeEnum.Regular:
                    case PlaneScript.BrickSuperTypeEnum.Bomb:
                    case PlaneScript.BrickSuperTypeEnum.MysteryCandy:
                        DestroyController.AddSuperCandyDestroyEffect(new SuperCandyDestroyEffect(firstBrick, secondBrick.BrickType));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.Striped:
                        DestroyController.AddSuperCandyDestroyEffect(new SuperAndStripedCandyDestroyEffect(firstBrick, secondBrick));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.Packed:
                        DestroyController.AddSuperCandyDestroyEffect(new SuperAndPackedCandyDestroyEffect(firstBrick, secondBrick));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.JellyFish:
                        DestroyController.AddSuperCandyDestroyEffect(new SuperJellyFishDestroyEffect(firstBrick, secondBrick));
                        break;
                }
                break;
            case PlaneScript.BrickSuperTypeEnum.Packed:
                switch (secondBrick.BrickSuperType)
                {
                    case PlaneScript.BrickSuperTypeEnum.MegaCandy:
                        DestroyController.AddSuperCandyDestroyEffect(new SuperAndPackedCandyDestroyEffect(secondBrick, firstBrick));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.CoconutWheel:
                        DestroyController.AddRegularCandyDestroyEffect(new RegularCandyDestroyEffect(secondBrick));
                        DestroyController.AddSuperCandyDestroyEffect(new PackedCandyDestroyEffect(firstBrick));
                        DestroyController.AddCoconutWheelDestroyEffect(new CoconutWheelAndPackedCandyDestroyEffect(this,
                                                                                                                   secondBrick,
                                                                                                                   firstBrick,
                                                                                                                   DestroyController.GetCoconutDirection(firstBrick, secondBrick)));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.Striped:
                        DestroyController.AddSuperCandyDestroyEffect(new StripedAndPackedCandyDestroyEffect(firstBrick, secondBrick));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.Packed:
                        DestroyController.AddSuperCandyDestroyEffect(new TwoPackedCandyDestroyEffect(firstBrick, secondBrick));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.JellyFish:
                        DestroyController.AddSuperCandyDestroyEffect(new PackedJellyFishDestroyEffect(firstBrick, secondBrick));
                        break;
                }
                break;
            case PlaneScript.BrickSuperTypeEnum.Striped:
                switch (secondBrick.BrickSuperType)
                {
                    case PlaneScript.BrickSuperTypeEnum.MegaCandy:
                        DestroyController.AddSuperCandyDestroyEffect(new SuperAndStripedCandyDestroyEffect(secondBrick, firstBrick));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.CoconutWheel:
                        DestroyController.AddRegularCandyDestroyEffect(new RegularCandyDestroyEffect(secondBrick));
                        DestroyController.AddSuperCandyDestroyEffect(new StripedCandyDestroyEffect(firstBrick));
                        DestroyController.AddCoconutWheelDestroyEffect(new CoconutWheelAndStripedCandyDestroyEffect(this,
                        secondBrick, firstBrick, DestroyController.GetCoconutDirection(firstBrick, secondBrick)));

                        break;
                    case PlaneScript.BrickSuperTypeEnum.Striped:
                        DestroyController.AddSuperCandyDestroyEffect(new TwoStripedCandyDestroyEffect(firstBrick, secondBrick));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.Packed:
                        DestroyController.AddSuperCandyDestroyEffect(new StripedAndPackedCandyDestroyEffect(firstBrick, secondBrick));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.JellyFish:
                        DestroyController.AddSuperCandyDestroyEffect(new StripedJellyFishDestroyEffect(firstBrick, secondBrick));
                        break;

                }
                break;
            case PlaneScript.BrickSuperTypeEnum.JellyFish:
                switch (secondBrick.BrickSuperType)
                {
                    case PlaneScript.BrickSuperTypeEnum.MegaCandy:
                        DestroyController.AddSuperCandyDestroyEffect(new SuperJellyFishDestroyEffect(secondBrick, firstBrick));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.Striped:
                        DestroyController.AddSuperCandyDestroyEffect(new StripedJellyFishDestroyEffect(firstBrick, secondBrick));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.Packed:
                        DestroyController.AddSuperCandyDestroyEffect(new PackedJellyFishDestroyEffect(firstBrick, secondBrick));
                        break;
                }
                break;
            case PlaneScript.BrickSuperTypeEnum.Regular:
            case PlaneScript.BrickSuperTypeEnum.Bomb:
            case PlaneScript.BrickSuperTypeEnum.MysteryCandy:
                switch (secondBrick.BrickSuperType)
                {
                    case PlaneScript.BrickSuperTypeEnum.MegaCandy:
                        DestroyController.AddSuperCandyDestroyEffect(new SuperCandyDestroyEffect(secondBrick, firstBrick.BrickType));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.CoconutWheel:
                        DestroyController.AddRegularCandyDestroyEffect(new RegularCandyDestroyEffect(secondBrick));
                        DestroyController.AddRegularCandyDestroyEffect(new RegularCandyDestroyEffect(firstBrick));
                        DestroyController.AddCoconutWheelDestroyEffect(new CoconutWheelDestroyEffect(this, secondBrick, firstBrick,
                            DestroyController.GetCoconutDirection(firstBrick, secondBrick)));
                        break;
                }
                break;
            case PlaneScript.BrickSuperTypeEnum.CoconutWheel:
                switch (secondBrick.BrickSuperType)
                {
                    case PlaneScript.BrickSuperTypeEnum.MegaCandy:
                        DestroyController.AddSuperCandyDestroyEffect(new SuperCandyDestroyEffect(secondBrick,
                        PlaneScript.getBrickTypeByInt(UnityEngine.Random.Range(1, countOfBrickTypes))));
                        DestroyController.AddRegularCandyDestroyEffect(new RegularCandyDestroyEffect(firstBrick));
                        DestroyController.AddSuperCandyDestroyEffect(new CoconutWheelAndSuperCandyDestroyEffect(this, firstBrick,
                        secondBrick, DestroyController.GetCoconutDirection(firstBrick, secondBrick)));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.CoconutWheel:
                        DestroyController.AddRegularCandyDestroyEffect(new RegularCandyDestroyEffect(firstBrick));
                        DestroyController.AddRegularCandyDestroyEffect(new RegularCandyDestroyEffect(secondBrick));
                        DestroyController.AddSuperCandyDestroyEffect(new CoconutWheelAndSuperCandyDestroyEffect(this, firstBrick,
                        secondBrick, DestroyController.GetCoconutDirection(firstBrick, secondBrick)));
                        DestroyController.AddSuperCandyDestroyEffect(new CoconutWheelAndSuperCandyDestroyEffect(this, secondBrick,
                        firstBrick, DestroyController.GetCoconutDirection(secondBrick, firstBrick)));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.Striped:
                        DestroyController.AddSuperCandyDestroyEffect(new StripedCandyDestroyEffect(secondBrick));
                        DestroyController.AddRegularCandyDestroyEffect(new RegularCandyDestroyEffect(firstBrick));
                        DestroyController.AddCoconutWheelDestroyEffect(new CoconutWheelAndStripedCandyDestroyEffect(this, firstBrick,
                        secondBrick, DestroyController.GetCoconutDirection(firstBrick, secondBrick)));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.Packed:
                        DestroyController.AddSuperCandyDestroyEffect(new PackedCandyDestroyEffect(secondBrick));
                        DestroyController.AddRegularCandyDestroyEffect(new RegularCandyDestroyEffect(firstBrick));
                        DestroyController.AddCoconutWheelDestroyEffect(new CoconutWheelAndPackedCandyDestroyEffect(this, firstBrick,
                        secondBrick, DestroyController.GetCoconutDirection(firstBrick, secondBrick)));
                        break;
                    case PlaneScript.BrickSuperTypeEnum.Regular:
                    case PlaneScript.BrickSuperTypeEnum.Bomb:
                    case PlaneScript.BrickSuperTypeEnum.MysteryCandy:
                        DestroyController.AddRegularCandyDestroyEffect(new RegularCandyDestroyEffect(secondBrick));
                        DestroyController.AddRegularCandyDestroyEffect(new RegularCandyDestroyEffect(firstBrick));
                        DestroyController.AddCoconutWheelDestroyEffect(new CoconutWheelDestroyEffect(this, firstBrick, secondBrick,
                        DestroyController.GetCoconutDirection(secondBrick, firstBrick)));
                        break;
                }
                break;

        }
    }


    /// <summary>
    /// Queues a candy's destruction effect at most once per pass. The candy must be allowed to be
    /// destroyed, not already queued, and its cell must not be flagged wasMarmalade. A candy in a
    /// prison or marmalade cell is not destroyed: the cell layer takes the hit, and the candy's
    /// match and queued flag are cleared so it can be queued again later. Otherwise the effect goes
    /// to the super or regular queue by type. For a mega candy, the initiator supplies the colour,
    /// or a random one is drawn without it.
    /// </summary>
    public void addCandyToDestroyQueue(PlaneScript gameBrick, PlaneScript intitiator = null)
    {
        if (gameBrick.isAllowedForDestroy && !gameBrick.AddedToDestroyQueue && !gameField.GameFieldElements[gameBrick.positionY, gameBrick.positionX].wasMarmalade)
        {
            gameBrick.AddedToDestroyQueue = true;
            // Time bonus counting only happens in timed levels that are still running.
            if (VictoryConditionManager.TimeConditionAvailable() && !gameOver)
            {
                oneTurnDestroedCandyForTimeBonus++;
            }

            if (gameField.IsPrizonBlock(gameBrick.positionY, gameBrick.positionX) || gameField.GameFieldElements[gameBrick.positionY, gameBrick.positionX].Layer.IsMarmalade())
            {

                gameField.RegularCandyHit(gameBrick.positionY, gameBrick.positionX, this);

                gameBrick.match = null;
                gameBrick.AddedToDestroyQueue = false;

                return;
            }

            switch (gameBrick.BrickSuperType)
            {
                case PlaneScript.BrickSuperTypeEnum.ExplodedPacked:

                    DestroyController.AddSuperCandyDestroyEffect(new ExplodedPackedCandyDestroyEffect(gameBrick));
                    break;
                case PlaneScript.BrickSuperTypeEnum.Regular:
                    DestroyController.AddRegularCandyDestroyEffect(new RegularCandyDestroyEffect(gameBrick));
                    break;
                case PlaneScript.BrickSuperTypeEnum.Bomb:
                    DestroyController.AddRegularCandyDestroyEffect(new BombDestroyEffect(gameBrick));
                    break;
                case PlaneScript.BrickSuperTypeEnum.MysteryCandy:
                    DestroyController.AddRegularCandyDestroyEffect(new MysteryCandyDestroyEffect(gameBrick));
                    break;
                case PlaneScript.BrickSuperTypeEnum.JellyFish:
                    DestroyController.AddSuperCandyDestroyEffect(new JellyFishDestroyEffect(gameBrick));
                    break;

                case PlaneScript.BrickSuperTypeEnum.MegaCandy:
                    if (intitiator == null)
                    {
                        DestroyController.AddSuperCandyDestroyEffect(new SuperCandyDestroyEffect(gameBrick, PlaneScript.getBrickTypeByInt(UnityEngine.Random.Range(1, countOfBrickTypes))));
                    }
                    else
                    {
                        DestroyController.AddSuperCandyDestroyEffect(new SuperCandyDestroyEffect(gameBrick, intitiator.BrickType));
                    }
                    break;
                case PlaneScript.BrickSuperTypeEnum.CoconutWheel:
                    DestroyController.AddRegularCandyDestroyEffect(new RegularCandyDestroyEffect(gameBrick));
                    if (intitiator != null)
                    {
                        DestroyController.AddRegularCandyDestroyEffect(new RegularCandyDestroyEffect(intitiator));
                    }
                    // The direction is worked out from the wheel and its initiator; when there is
                    // none, null is passed as the second candy.
                    DestroyController.AddCoconutWheelDestroyEffect(new CoconutWheelDestroyEffect(this, gameBrick, null, DestroyController.GetCoconutDirection(gameBrick, intitiator)));
                    break;
                case PlaneScript.BrickSuperTypeEnum.Striped:
                    DestroyController.AddSuperCandyDestroyEffect(new StripedCandyDestroyEffect(gameBrick));
                    break;
                case PlaneScript.BrickSuperTypeEnum.Packed:
                    DestroyController.AddSuperCandyDestroyEffect(new PackedCandyDestroyEffect(gameBrick));
                    break;
                case PlaneScript.BrickSuperTypeEnum.Chocolate:
                    DestroyController.AddRegularCandyDestroyEffect(new ChocolateCandyDestroyEffect(gameBrick));
                    break;
                case PlaneScript.BrickSuperTypeEnum.CoilCandy:
                    DestroyController.AddRegularCandyDestroyEffect(new CoilCandyDestroyEffect(gameBrick));
                    break;
                // Only a cherry on a diamond trap is queued: it is brought down.
                case PlaneScript.BrickSuperTypeEnum.Cherry:
                    DestroyController.AddRegularCandyDestroyEffect(new RegularCandyDestroyEffect(gameBrick));
                    cherrysHave++;
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Makes every candy destroyable again at the start of a destroy pass.
    /// </summary>
    public void UnmarkAllowedForDestroy()
    {
        for (int i = 0; i < verticalSize; i++)
        {
            for (int j = 0; j < horisontalSize; j++)
            {
                if (GameBricks[i, j] != null)
                {
                    GameBricks[i, j].isAllowedForDestroy = true;
                }
            }
        }
    }

    /// <summary>
    /// Same as UnmarkAllowedForDestroy, but leaves exploded packed candies unchanged.
    /// AddExplodedPackedCandiesToDestroyQueue sets their flag itself.
    /// </summary>
    public void UnmarkAllowedForDestroyJustCreatedCandies()
    {
        for (int i = 0; i < verticalSize; i++)
        {
            for (int j = 0; j < horisontalSize; j++)
            {

                if (GameBricks[i, j] != null && GameBricks[i, j].BrickSuperType != PlaneScript.BrickSuperTypeEnum.ExplodedPacked)
                {
                    GameBricks[i, j].isAllowedForDestroy = true;
                }
            }
        }
    }

    /// <summary>
    /// Clears the grid cell only if it still holds this candy, since a conversion may already have
    /// put a new special candy there. The removal is counted for the candy's column and the candy
    /// is marked dying. value is not read.
    /// </summary>
    public void DestroyUnityObject(PlaneScript obj, float value)
    {
        if (GameBricks[obj.positionY, obj.positionX] != null && GameBricks[obj.positionY, obj.positionX].Equals(obj))
        {
            GameBricks[obj.positionY, obj.positionX] = null;
        }

        countOfCandiesDestroyedInHorisontal[obj.positionX]++;

        if (!obj.IsDying)
        {
            obj.IsDying = true;
        }
    }

    /// <summary>
    /// At the end of a level, queues the first special candy found, scanning from the bottom row,
    /// outside marmalade. Only one is queued per call, so CheckVictoryConditions calls it again
    /// each idle frame until none are left.
    /// </summary>
    private bool FindAndDestroySuperCandy()
    {
        for (int i = 0; i < verticalSize; i++)
        {
            for (int j = 0; j < horisontalSize; j++)
            {
                if (GameBricks[i, j] != null)
                {
                    switch (GameBricks[i, j].BrickSuperType)
                    {
                        case PlaneScript.BrickSuperTypeEnum.Striped:
                        case PlaneScript.BrickSuperTypeEnum.Packed:
                        case PlaneScript.BrickSuperTypeEnum.MegaCandy:
                        case PlaneScript.BrickSuperTypeEnum.CoconutWheel:
                            if (gameField.GameFieldElements[i, j] != null && !gameField.GameFieldElements[i, j].Layer.IsMarmalade())
                            {
                                addCandyToDestroyQueue(GameBricks[i, j]);
                                return true;
                            }
                            break;
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// For a cell that receives a teleport, walks up the source column from the source cell. It
    /// fails at a cell that takes no candy and is not passive. It succeeds at the first candy that
    /// may move or at a spawn point, and fails at a candy that may not move. Passive cells are
    /// passed over.
    /// </summary>
    public bool CanFallFromTeleport(int in_y, int in_x)
    {

        if (!hasTeleporters)
            return false;

        if (gameField.GameFieldElements[in_y, in_x].HasTeleportAcceptor())
        {
            // get teleport source
            VectorXY teleportSrc = gameField.GameFieldElements[in_y, in_x].GetTeleportCoordinatesFromAcceptor();

            int curr_y = teleportSrc.Y;
            int curr_x = teleportSrc.X;

            // move from top of field to y.
            for (int upperPos = curr_y; upperPos < verticalSize; upperPos++)
            {
                // brick can be moved here and accepted object.
                if (!gameField.CandyIsAllowedAtThisPosition(upperPos, curr_x) && !gameField.GameFieldElements[upperPos, curr_x].Layer.IsPassive())
                {
                    return false;
                }

                // brick can fall from upperpost.
                if (GameBricks[upperPos, curr_x] != null)
                {
                    if (GameBricks[upperPos, curr_x].IsCandyAllowedToBeMoved())
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }

                if (gameField.IsSpawnPoint(upperPos, curr_x))
                {
                    return true;
                }
            }
        }

        return false;
    }


    /// <summary>
    /// Tells whether anything can eventually fill the column from above, starting at in_y itself. A
    /// teleport acceptor, a spawn point or a movable candy counts. A blocking cell or a fixed candy
    /// stops the search.
    /// </summary>
    private bool AnyBrickCanFallFromTop(int in_y, int in_x)
    {

        // move from top of field to y.
        for (int upperPos = in_y; upperPos < verticalSize; upperPos++)
        {
            // brick can be moved here and accepted object.
            if (!gameField.CandyIsAllowedAtThisPosition(upperPos, in_x) && !gameField.GameFieldElements[upperPos, in_x].Layer.IsPassive())
            {
                return false;
            }

            // brick can fall from upperpost.
            if (CanFallFromTeleport(upperPos, in_x) || gameField.IsSpawnPoint(upperPos, in_x) || (GameBricks[upperPos, in_x] != null && GameBricks[upperPos, in_x].IsCandyAllowedToBeMoved()))
            {
                return true;
            }

            // brick cannot fall to in_y (in_y < upperPos)
            if (GameBricks[upperPos, in_x] != null && !GameBricks[upperPos, in_x].IsCandyAllowedToBeMoved())
            {
                return false;
            }
        }

        // there is no bricks on top.
        return false;
    }


    //returns maximum Y coordinate down to which we can move object).
    //Parameters:
    // in_y = initial y position of object "in" (from where we trying to move object out).
    //in_x = initial x position of object.
    private int GetFirstCoordinateYAvailableForFall(int in_y, int in_x)
    {
        // Walks down from the row below through passive cells. The walk stops at row 0 even when
        // row 0 is passive.
        int y = in_y - 1;

        // calculate maximum coordinate y after we can move brick
        while (y > 0 && gameField.GameFieldElements[y, in_x].Layer.IsPassive())
        {
            y--;
        }

        return y;
    }

    // returns maximum Y coordinate down to which we can move any brick
    public int GetLowestCoordinateYAvailableForFall(int in_y, int in_x)
    {

        int y = in_y - 1;
        int minY = y;

        if (minY <= 0)
            return 0;

        // calculate maximum coordinate y after we can move brick
        while ((y >= 0) && (y < verticalSize) && (gameField.GameFieldElements[y, in_x].Layer.IsPassive() || (GameBricks[y, in_x] == null && gameField.CandyIsAllowedAtThisPosition(y, in_x))))
        {
            if (gameField.CandyIsAllowedAtThisPosition(y, in_x))
                minY = y;
            y--;
        }

        return minY;
    }


    /// <summary>
    /// Fills each empty cell that takes candies, column by column from the bottom up. A cell is
    /// filled from straight above first, and diagonally only if nothing can reach it from above.
    /// Each call moves at most one step per cell; Update calls it every frame until the board
    /// settles.
    /// </summary>
    private bool MoveBricksDown()
    {
        bool anythingMoved = false;

        for (int x = 0; x < horisontalSize; x++)
        {
            for (int y = 0; y < verticalSize; y++)
            {
                // only cells that exist in game field and do not have a brick.
                if (GameBricks[y, x] == null && gameField.CandyIsAllowedAtThisPosition(y, x))
                {
                    if (BrickIsAbleToFallFromTheTop(y, x))
                    {
                        anythingMoved = true;
                    }
                    else if (BrickIsAbleToFallFromTheLeft(y, x))
                    {
                        anythingMoved = true;
                    }
                    else if (BrickIsAbleToFallFromTheRight(y, x))
                    {
                        anythingMoved = true;
                    }
                }
            }
        }
        return anythingMoved;
    }

    /// <summary>
    /// Takes a resting, movable candy from the cell one row up and one column left. If the cell
    /// directly below that candy is empty and takes candies, it returns true without moving
    /// anything, so the candy falls straight down there instead.
    /// </summary>
    public bool BrickIsAbleToFallFromTheRight(int y, int x)
    {
        if ((ItemIsInMatrixAndNotNull(y + 1, x - 1) && GameBricks[y + 1, x - 1].IsCandyAllowedToBeMoved() && !GameBricks[y + 1, x - 1].IsMoving) &&
            isCellEmpty(y, x))
        {
            if ((ItemIsInMatrix(y, x - 1) && GameBricks[y, x - 1] == null && gameField.CandyIsAllowedAtThisPosition(y, x - 1)))
            {
                return true;
            }
            GameBricks[y, x] = GameBricks[y + 1, x - 1];
            GameBricks[y, x].positionX = x;
            GameBricks[y, x].positionY = y;

            GameBricks[y + 1, x - 1] = null;
            GameBricks[y, x].startMoving(GetBrickPosition(x, y).x, GetBrickPosition(x, y).y);

            return true;
        }
        return false;
    }

    /// <summary>
    /// Mirror of BrickIsAbleToFallFromTheRight, taking the candy from one row up and one column
    /// right.
    /// </summary>
    public bool BrickIsAbleToFallFromTheLeft(int y, int x)
    {
        if ((ItemIsInMatrixAndNotNull(y + 1, x + 1) && GameBricks[y + 1, x + 1].IsCandyAllowedToBeMoved() && !GameBricks[y + 1, x + 1].IsMoving) &&
            isCellEmpty(y, x))
        {
            if ((ItemIsInMatrix(y, x + 1) && GameBricks[y, x + 1] == null && gameField.CandyIsAllowedAtThisPosition(y, x + 1)))
            {
                return true;
            }
            GameBricks[y, x] = GameBricks[y + 1, x + 1];
            GameBricks[y, x].positionX = x;
            GameBricks[y, x].positionY = y;

            GameBricks[y + 1, x + 1] = null;
            GameBricks[y, x].startMoving(GetBrickPosition(x, y).x, GetBrickPosition(x, y).y);

            return true;
        }
        return false;
    }

    /// <summary>
    /// True without moving anything when the cell is fed by a teleport, a spawn point or a ready
    /// candy cannon, since a new candy will arrive there. Otherwise the first movable candy above,
    /// past passive cells, is pulled down into it. A blocking cell or fixed candy above makes it
    /// false, and that is what lets the diagonal fills run.
    /// </summary>
    public bool BrickIsAbleToFallFromTheTop(int in_y, int x)
    {
        // empty cells that accepts candy
        if (CanFallFromTeleport(in_y, x) || gameField.IsSpawnPoint(in_y, x) || gameField.IsCandyCannonAndReadyToProduceCandy(in_y, x, this))
        {
            return true;
        }

        for (int upperY = in_y + 1; upperY < verticalSize; upperY++)
        {
            // if brick can stay at upper position and there is a brick
            if (GameBricks[upperY, x] != null && GameBricks[upperY, x].IsCandyAllowedToBeMoved())
            {
                GameBricks[in_y, x] = GameBricks[upperY, x];
                GameBricks[in_y, x].positionX = x;
                GameBricks[in_y, x].positionY = in_y;

                GameBricks[upperY, x] = null;
                GameBricks[in_y, x].startMoving(GetBrickPosition(x, in_y).x, GetBrickPosition(x, in_y).y);
                return true;
            }
            // if retangles is passive (marmalade, etc) - continue
            if (gameField.GameFieldElements[upperY, x].Layer.IsPassive())
                continue;

            //if we cannot fall (indestructible block)
            if (!gameField.CandyIsAllowedAtThisPosition(upperY, x) || (GameBricks[upperY, x] != null && !GameBricks[upperY, x].IsCandyAllowedToBeMoved()))
            {
                return false;
            }
            //one of upper bricks can be moved here. 
            if (CanFallFromTeleport(upperY, x) || gameField.IsSpawnPoint(upperY, x) || gameField.IsCandyCannonAndReadyToProduceCandy(upperY, x, this))
            {
                return true;
            }
        }

        // if all upper bricks cannot be moved.
        return false;
    }

    /// <summary>
    /// Moves the candy at (y, x) one row down and one column right, but only if that cell takes
    /// candies, cannot be filled from above, and has a clear path.
    /// </summary>
    public bool MoveBrickRight(int x, int y)
    {
        if (gameField.CandyIsAllowedAtThisPosition(y - 1, x + 1) && !AnyBrickCanFallFromTop(y - 1, x + 1) && isCellEmpty(y - 1, x + 1))
        {
            GameBricks[y - 1, x + 1] = GameBricks[y, x];
            GameBricks[y - 1, x + 1].positionX = x + 1;
            GameBricks[y - 1, x + 1].positionY = y - 1;
            GameBricks[y, x] = null;

            GameBricks[y - 1, x + 1].startMoving(GetBrickPosition(x + 1, y - 1).x, GetBrickPosition(x + 1, y - 1).y);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Tries a straight drop first, then, if the candy is not already moving, a diagonal step down
    /// and left.
    /// </summary>
    public bool MoveDownOrLeft(int y, int x)
    {
        if (MoveBrickDown(y, x))
        {
            return true;
        }
        else if (!GameBricks[y, x].IsMoving)
        {
            if (MoveBrickLeft(y, x))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The cell one row down and one column left must be inside the board on the left, empty, able
    /// to take a candy, not fed from above, and have a clear path.
    /// </summary>
    public bool MoveBrickLeft(int y, int x)
    {
        if ((x > 0) && GameBricks[y - 1, x - 1] == null && gameField.CandyIsAllowedAtThisPosition(y - 1, x - 1) && !AnyBrickCanFallFromTop(y - 1, x - 1) && isCellEmpty(y - 1, x - 1))
        {
            // move one row down & 1 left.
            GameBricks[y - 1, x - 1] = GameBricks[y, x];
            GameBricks[y - 1, x - 1].positionX = x - 1;
            GameBricks[y - 1, x - 1].positionY = y - 1;
            GameBricks[y, x] = null;

            GameBricks[y - 1, x - 1].startMoving(GetBrickPosition(x - 1, y - 1).x, GetBrickPosition(x - 1, y - 1).y);

            return true;
        }
        return false;
    }

    /// <summary>
    /// Drops the candy at (y, x) to the lowest free cell below it. For example, a candy spawned at
    /// row 8 over empty rows 5 to 7, with row 4 filled, ends at row 5. It only moves when the
    /// target cell is empty and takes candies.
    /// </summary>
    public bool MoveBrickDown(int y, int x)
    {
        int newPos = GetLowestCoordinateYAvailableForFall(y, x);
        if (GameBricks[newPos, x] == null && gameField.CandyIsAllowedAtThisPosition(newPos, x))
        {
            // move 1cm down
            GameBricks[newPos, x] = GameBricks[y, x];
            GameBricks[newPos, x].positionX = x;
            GameBricks[newPos, x].positionY = newPos;
            GameBricks[y, x] = null;

            GameBricks[newPos, x].startMoving(GetBrickPosition(x, newPos).x, GetBrickPosition(x, newPos).y);

            return true;
        }
        return false;

    }


    /// <summary>
    /// Cannons are served first: each empty, clear cannon cell asks its field element for a candy,
    /// and nothing is placed if the cannon returns null. Then each empty spawn point gets a new
    /// candy. Sharing cherryCreated across the spawn points allows at most one cherry per call.
    /// </summary>
    private bool ReplaceDestoyedBricksOnSpawnPoints()    // called when player has destroyed a brick
    {
        bool cherryCreated = false;
        bool isAnybrickCreated = false;

        foreach (VectorXY cannonCoords in CandyCannons)
        {
            if (ItemIsInMatrix(cannonCoords.Y, cannonCoords.X) && GameBricks[cannonCoords.Y, cannonCoords.X] == null && gameField.IsCandyAllowedToBeCreatedHere(cannonCoords.Y, cannonCoords.X) && isCellEmpty(cannonCoords.Y, cannonCoords.X))
            {
                GameBricks[cannonCoords.Y, cannonCoords.X] = gameField.GameFieldElements[cannonCoords.Y, cannonCoords.X].GetCandyFromCandyCannon(cannonCoords.Y, cannonCoords.X, this);
                if (GameBricks[cannonCoords.Y, cannonCoords.X] != null)
                {
                    GameBricks[cannonCoords.Y, cannonCoords.X].positionX = cannonCoords.X;
                    GameBricks[cannonCoords.Y, cannonCoords.X].positionY = cannonCoords.Y;
                    GameBricks[cannonCoords.Y, cannonCoords.X].startMoving(GetBrickPosition(cannonCoords.X, cannonCoords.Y).x, GetBrickPosition(cannonCoords.X, cannonCoords.Y).y);
                    // Called on the row above the cannon, this returns the cannon row itself, so
                    // the MoveBrickDown below drops the new candy from there to the lowest free
                    // cell.
                    int newPos = GetLowestCoordinateYAvailableForFall(cannonCoords.Y + 1, cannonCoords.X);

                    //move 1cm down
                    MoveBrickDown(newPos, cannonCoords.X);
                    vertical_adj[cannonCoords.X]++;
                }
            }
        }


        foreach (VectorXY vectorXY in SpawnPoints)
        {
            if (GameBricks[vectorXY.Y, vectorXY.X] == null && gameField.IsCandyAllowedToBeCreatedHere(vectorXY.Y, vectorXY.X) && isCellEmpty(vectorXY.Y, vectorXY.X))
            {
                ReplaceDestoyedBrick(vectorXY.Y, vectorXY.X, ref cherryCreated, isAnybrickCreated);
                isAnybrickCreated = true;
            }
        }
        return isAnybrickCreated;
    }

    public void AddTurnToCandyCannons()
    {
        foreach (VectorXY VectorXY in CandyCannons)
        {
            gameField.GameFieldElements[VectorXY.Y, VectorXY.X].AddOneTurnToCandyCannons();

        }
    }

    /// <summary>
    /// Creates the candy for one spawn point and drops it. A cherry is made only when more are
    /// needed than collected plus on board, the moves roll passes, none was made this call, the cap
    /// allows one and no diamond cannon exists. isAnybrickCreated is passed by value, so setting it
    /// here only changes the return value; a cherry spawn returns whatever the caller passed in.
    /// </summary>
    private bool ReplaceDestoyedBrick(int y, int x, ref bool cherryCreated, bool isAnybrickCreated)  // called when player has destroyed a brick
    {
        if (GameBricks[y, x] == null && gameField.CandyIsAllowedAtThisPosition(y, x))
        {

            if (cherryNeed > (cherrysHave + cherrysInTheField) && (UnityEngine.Random.Range(0, combinationsLimit) < moves) && (cherryCreated == false) && (cherrysInTheField < maxCherriesInTheField) && (anyDiamondCannonExists == false))
            {
                GameBricks[y, x] = CreateGameBrick(y, x, 1, PlaneScript.BrickTypeEnum.Fruit, PlaneScript.BrickSuperTypeEnum.Cherry, PlaneScript.BrickOrientationEnum.Horisontal);
                cherrysInTheField++;
                GameBricks[y, x].positionX = x;
                GameBricks[y, x].positionY = y;
                GameBricks[y, x].startMoving(GetBrickPosition(x, y).x, GetBrickPosition(x, y).y);
                int newPos = GetLowestCoordinateYAvailableForFall(y + 1, x);

                //move 1cm down
                MoveBrickDown(newPos, x);
                vertical_adj[x]++;
                cherryCreated = true;
            }
            else
            {
                isAnybrickCreated = true;
                PlaneScript.BrickSuperTypeEnum brickType = PlaneScript.BrickSuperTypeEnum.Regular;

                // The spawn cell decides the colour.
                PlaneScript.BrickTypeEnum type = gameField.GameFieldElements[y, x].GetBrickType();

                // Checked in order, and the first rule that passes wins: coil candy on a roll of 1
                // or 2 out of 10 (20%); then a bomb when its countdown is done, or at 30% in
                // levels without a countdown; then a mystery candy by countdown or by percentage
                // chance; then a jellyfish at 2%.
                int rand = UnityEngine.Random.Range(1, 11);
                if (LevelSettings.produceCoilCandies && countOfCoilCandiesInTheField < LevelSettings.maxCountOfCoilCandiesInTheField && !anyCoilCandyDestroyed && rand <= 2)
                {
                    brickType = PlaneScript.BrickSuperTypeEnum.CoilCandy;
                    type = PlaneScript.BrickTypeEnum.CoilCandy;
                    countOfCoilCandiesInTheField++;
                }
                else if ((LevelSettings.produceBombCandies && countOfBombCandiesInTheField < LevelSettings.maxCountOfBombCandiesInTheField && !anyBombCandyDestroyed && ((turnsToProduceBombLeft <= 0 && LevelSettings.turnsToProduceBomb > 0) || (LevelSettings.turnsToProduceBomb == 0 && UnityEngine.Random.Range(1, 11) <= 3))))
                {
                    brickType = PlaneScript.BrickSuperTypeEnum.Bomb;
                    turnsToProduceBombLeft = LevelSettings.turnsToProduceBomb;
                    countOfBombCandiesInTheField++;
                }
                else if (LevelSettings.produceMysteryCandies && ((turnsToProduceMysteryCandyLeft <= 0 && LevelSettings.turnsToProduceMysteryCandy > 0) || (LevelSettings.chanceToProduceMysteryCandy >= (UnityEngine.Random.Range(1, 101)))))
                {
                    brickType = PlaneScript.BrickSuperTypeEnum.MysteryCandy;
                    turnsToProduceMysteryCandyLeft = LevelSettings.turnsToProduceMysteryCandy;
                }
                else if (JellyFishToProduce > 0 && UnityEngine.Random.Range(1, 101) < 3)
                {
                    JellyFishToProduce--;
                    brickType = PlaneScript.BrickSuperTypeEnum.JellyFish;
                }

                // During a tutorial the spawn is always regular, and the tutorial picks the colour
                // so the scripted moves stay possible.
                if (TutorialController.Instance.IsTutorialActive)
                {
                    brickType = PlaneScript.BrickSuperTypeEnum.Regular;
                    type = TutorialController.Instance.GetType(type);
                }

                // A shift of 1 spawns the candy one row above its cell, so it visibly falls in.
                GameBricks[y, x] = CreateGameBrick(y, x, 1, type, brickType, PlaneScript.BrickOrientationEnum.Horisontal);

                if(GameBricks[y,x].BrickSuperType == PlaneScript.BrickSuperTypeEnum.Bomb)
                {
                    // A bomb's countdown is kept as the text of its TextMesh; UpdateBombsCounter
                    // and EndGame parse it back as an integer.
                    GameBricks[y, x].bombTimerTextMesh.text = LevelSettings.bombTimerInitialValue.ToString();
                }

                // Turns one regular spawn into a time-bonus candy for every 15 candies destroyed
                // this turn, keeping the remainder for later spawns.
                if (oneTurnDestroedCandyForTimeBonus >= 15 && GameBricks[y, x].BrickSuperType == PlaneScript.BrickSuperTypeEnum.Regular)
                {
                    GameBricks[y, x].TimeBonus = true;
                    oneTurnDestroedCandyForTimeBonus -= 15;
                }

                GameBricks[y, x].positionX = x;
                GameBricks[y, x].positionY = y;
                GameBricks[y, x].startMoving(GetBrickPosition(x, y).x, GetBrickPosition(x, y).y);
                int newPos = GetLowestCoordinateYAvailableForFall(y + 1, x);

                //move 1cm down
                MoveBrickDown(newPos, x);
                vertical_adj[x]++;
            }
        }
        return isAnybrickCreated;
    }

    private void NullifyVerticalAdj()
    {
        for (int i = 0; i < horisontalSize; i++)
        {
            vertical_adj[i] = 0;
        }
    }

    private void NullifyCountOfCandiesDestroyedInHorisontal()
    {
        for (int i = 0; i < horisontalSize; i++)
        {
            countOfCandiesDestroyedInHorisontal[i] = 0;
        }
    }


    /// <summary>
    /// Builds one text line per row, top row first, with each cell's colour, object hash and stored
    /// position. Each line is discarded at the end of its row; nothing is logged here.
    /// </summary>
    public void PrintOutBrickMatrix()
    {
        string debugStr = string.Empty;
        for (int i = verticalSize - 1; i >= 0; i--)
        {
            for (int j = 0; j < horisontalSize; j++)
            {
                debugStr += ",";
                if (GameBricks[i, j] == null)
                    debugStr += "null";
                else
                {
                    if (GameBricks[i, j].BrickType == PlaneScript.BrickTypeEnum.RedBrick)
                        debugStr += "red";
                    if (GameBricks[i, j].BrickType == PlaneScript.BrickTypeEnum.GreenBrick)
                        debugStr += "green";
                    if (GameBricks[i, j].BrickType == PlaneScript.BrickTypeEnum.BlueBrick)
                        debugStr += "blue";
                    if (GameBricks[i, j].BrickType == PlaneScript.BrickTypeEnum.BrownBrick)
                        debugStr += "brown";
                    if (GameBricks[i, j].BrickType == PlaneScript.BrickTypeEnum.YellowBrick)
                        debugStr += "yellow";
                    if (GameBricks[i, j].BrickType == PlaneScript.BrickTypeEnum.MagentaBrick)
                        debugStr += "magenta";
                    debugStr += "_" + GameBricks[i, j].gameObject.GetHashCode() + "_y:" + GameBricks[i, j].positionY + "x:" + GameBricks[i, j].positionX;
                }
            }
            debugStr = string.Empty;
        }
    }

    /// <summary>
    /// Creates the level's candies from its layout strings. "MCP" is a mega candy. Otherwise the
    /// first marker found sets the kind: SV, SH, P, BB_, MC_, JF_, CW, tested in that order. The
    /// last two characters set the colour, and "Em" leaves the cell empty. The strings may also
    /// contain T_ for a time bonus, HC_ for a chameleon with a second colour, and, for bombs, the
    /// timer text between the first and second underscore.
    /// </summary>
    public void PopulateGameTable()
    {

        for (int i = 0; i < verticalSize; i++)
        {
            for (int j = 0; j < horisontalSize; j++)
            {
                if (gameField.IsCandyAllowedToBeCreatedHere(i, j))
                {
                    PlaneScript.BrickTypeEnum type = PlaneScript.BrickTypeEnum.GreenBrick;
                    PlaneScript.BrickSuperTypeEnum superType = PlaneScript.BrickSuperTypeEnum.Regular;
                    PlaneScript.BrickOrientationEnum orientation = PlaneScript.BrickOrientationEnum.Horisontal;
                    // The candy matrix lists its top row first while grid row 0 is the bottom,
                    // hence the flip: with 9 rows, grid row 0 reads matrix row 8.
                    string str = matrix[verticalSize - i - 1, j];
                    if (str == "MCP")
                    {
                        type = PlaneScript.BrickTypeEnum.MegaCandyBrick;
                        superType = PlaneScript.BrickSuperTypeEnum.MegaCandy;
                    }
                    else
                    {
                        if (str.IndexOf("SV") != -1)
                        {
                            superType = PlaneScript.BrickSuperTypeEnum.Striped;
                            orientation = PlaneScript.BrickOrientationEnum.Vertical;
                        }
                        else if (str.IndexOf("SH") != -1)
                        {
                            superType = PlaneScript.BrickSuperTypeEnum.Striped;
                            orientation = PlaneScript.BrickOrientationEnum.Horisontal;
                        }
                        else if (str.IndexOf("P") != -1)
                        {
                            superType = PlaneScript.BrickSuperTypeEnum.Packed;
                            orientation = PlaneScript.BrickOrientationEnum.Horisontal;
                        }
                        else if (str.IndexOf("BB_") != -1)
                        {
                            superType = PlaneScript.BrickSuperTypeEnum.Bomb;
                            orientation = PlaneScript.BrickOrientationEnum.Horisontal;
                            countOfBombCandiesInTheField++;
                        }
                        else if (str.IndexOf("MC_") != -1)
                        {
                            superType = PlaneScript.BrickSuperTypeEnum.MysteryCandy;
                            orientation = PlaneScript.BrickOrientationEnum.Horisontal;
                        }
                        else if (str.IndexOf("JF_") != -1)
                        {
                            superType = PlaneScript.BrickSuperTypeEnum.JellyFish;
                            orientation = PlaneScript.BrickOrientationEnum.Horisontal;
                        }
                        else if (str.IndexOf("CW") != -1)
                        {
                            type = PlaneScript.BrickTypeEnum.CoconutWheel;
                            superType = PlaneScript.BrickSuperTypeEnum.CoconutWheel;
                        }

                        // The colour code is always the last two characters; for CW strings it can
                        // also override the type set above.
                        string cutStr = str[str.Length - 2].ToString() + str[str.Length - 1].ToString();
                        switch (cutStr)
                        {

                            case "Gr":
                                type = PlaneScript.BrickTypeEnum.GreenBrick;
                                break;
                            case "Re":
                                type = PlaneScript.BrickTypeEnum.RedBrick;
                                break;
                            case "Br":
                                type = PlaneScript.BrickTypeEnum.BrownBrick;
                                break;
                            case "Bl":
                                type = PlaneScript.BrickTypeEnum.BlueBrick;
                                break;
                            case "Ma":
                                type = PlaneScript.BrickTypeEnum.MagentaBrick;
                                break;
                            case "Ye":
                                type = PlaneScript.BrickTypeEnum.YellowBrick;
                                break;
                            case "Ch":
                                type = PlaneScript.BrickTypeEnum.Fruit;
                                superType = PlaneScript.BrickSuperTypeEnum.Cherry;
                                cherrysInTheField++;
                                break;
                            case "Em":
                                // continue skips creation, so the cell stays null in the freshly
                                // allocated grid.
                                continue;
                            case "Co":
                                type = PlaneScript.BrickTypeEnum.Chocolate;
                                superType = PlaneScript.BrickSuperTypeEnum.Chocolate;
                                break;
                            case "Cc":
                                type = PlaneScript.BrickTypeEnum.CoilCandy;
                                superType = PlaneScript.BrickSuperTypeEnum.CoilCandy;
                                countOfCoilCandiesInTheField++;
                                break;
                            case "Rn":
                                // Rows fill from the bottom and columns from the left, so a random
                                // cell only has to avoid lines with cells already created.
                                type = GetAllowedType(i, j);
                                break;

                        }
                    }
                    GameBricks[i, j] = CreateGameBrick(i, j, 0, type, superType, orientation);

                    if (str.IndexOf("T_") != -1)
                    {
                        GameBricks[i,j].TimeBonus = true;
                    }

                    if (str.IndexOf("HC_") != -1)
                    {
                        GameBricks[i, j].IsChameleonCandy = true;
                        GameBricks[i, j].ChameleonBrickType = GetRandomBrickTypeExceptGivenOne(type);
                    }

                    if(GameBricks[i,j].BrickSuperType == PlaneScript.BrickSuperTypeEnum.Bomb)
                    {
                        GameBricks[i, j].bombTimerTextMesh.text = str.Split('_')[1];
                    }
                }
                else
                {
                    GameBricks[i, j] = null;
                }
            }
        }
    }

    /// <summary>
    /// World position of a cell's centre. For example, with fieldStart (10, 10), column 2, row 3 is
    /// at (30, 40, 4). It is the same calculation as GetBrickPosition, usable without an instance.
    /// </summary>
    public static Vector3 GetBrickPositionStatic(int x, int y)
    {
        Vector3 pos = new Vector3
            (fieldStart.x + x * brickSize.x,
             fieldStart.y + y * brickSize.y, 4.0f);

        return pos;
    }

    public Vector3 GetBrickPosition(int x, int y)
    {
        Vector3 pos = new Vector3
            (fieldStart.x + x * brickSize.x,
             fieldStart.y + y * brickSize.y, 4.0f);

        return pos;
    }

    /// <summary>
    /// Tells whether swapping two candies is a legal move. They must be orthogonal neighbours, with
    /// a Manhattan distance of exactly 1: (2,3) and (3,3) qualify, (2,3) and (3,4) do not.
    /// Chocolate never swaps. A mega candy or coconut wheel with any candy, two specials, or a
    /// special with a jellyfish (but not a coil candy) is always legal. Otherwise the pair is
    /// swapped in the grid, CheckMatch tests both, and the swap is undone in either case, so the
    /// grid always ends as it started.
    /// </summary>
    private bool CheckCombination(PlaneScript first, PlaneScript second)
    {

        if (Mathf.Abs(first.positionX - second.positionX) + Mathf.Abs(first.positionY - second.positionY) != 1)
        {
            return false;
        }

        if ((!second.IsCandy() && !first.IsCandy()) ||
            (second.BrickSuperType == PlaneScript.BrickSuperTypeEnum.Chocolate ||
            first.BrickSuperType == PlaneScript.BrickSuperTypeEnum.Chocolate))
        {
            return false;
        }

        if (first.IsCandy() && second.IsCandy())
        {
            if (first.BrickSuperType == PlaneScript.BrickSuperTypeEnum.MegaCandy ||
                second.BrickSuperType == PlaneScript.BrickSuperTypeEnum.MegaCandy ||
                second.BrickSuperType == PlaneScript.BrickSuperTypeEnum.CoconutWheel ||
                first.BrickSuperType == PlaneScript.BrickSuperTypeEnum.CoconutWheel)
            {
                combination[0] = first;
                combination[1] = second;
                combination[2] = null;
                return true;
            }
        }
        if ((!first.IsRegularOrBombOrJellyFishOrMysteryCandy() && second.BrickSuperType == PlaneScript.BrickSuperTypeEnum.JellyFish && first.BrickSuperType != PlaneScript.BrickSuperTypeEnum.CoilCandy) ||
            (!second.IsRegularOrBombOrJellyFishOrMysteryCandy() && first.BrickSuperType == PlaneScript.BrickSuperTypeEnum.JellyFish && second.BrickSuperType != PlaneScript.BrickSuperTypeEnum.CoilCandy))
        {

            combination[0] = first;
            combination[1] = second;
            combination[2] = null;
            return true;
        }
        if (!first.IsRegularOrBombOrJellyFishOrMysteryCandy() && !second.IsRegularOrBombOrJellyFishOrMysteryCandy() && second.IsCandy() && first.IsCandy())
        {
            combination[0] = first;
            combination[1] = second;
            combination[2] = null;
            return true;
        }
        // returns true, if combination exists.

        int x_tmp = first.positionX;
        int y_tmp = first.positionY;
        // switch
        int x_sec = second.positionX;
        int y_sec = second.positionY;

        GameBricks[y_sec, x_sec] = first;
        first.positionX = x_sec;
        first.positionY = y_sec;

        GameBricks[y_tmp, x_tmp] = second;
        second.positionX = x_tmp;
        second.positionY = y_tmp;

        // If first already matches, second is not tested, so combination holds first's run.
        if (!CheckMatch(first) && !CheckMatch(second))
        {
            GameBricks[y_tmp, x_tmp] = first;
            first.positionX = x_tmp;
            first.positionY = y_tmp;

            GameBricks[y_sec, x_sec] = second;
            second.positionX = x_sec;
            second.positionY = y_sec;

            return false;
        }
        else
        {
            GameBricks[y_tmp, x_tmp] = first;
            first.positionX = x_tmp;
            first.positionY = y_tmp;

            GameBricks[y_sec, x_sec] = second;
            second.positionX = x_sec;
            second.positionY = y_sec;

            return true;
        }
    }

    /// <summary>
    /// Each candy animates to the other's cell and back, using the four-argument startMoving. The
    /// grid itself never changes, and the selection is dropped so the drag is not tried again.
    /// </summary>
    private void SwitchAndSwitchBack(PlaneScript selectedObject, PlaneScript secondSelectedObject)
    {
        Vector3 tmp = GetBrickPosition(selectedObject.positionX, selectedObject.positionY);
        Vector3 tmpSecond = GetBrickPosition(secondSelectedObject.positionX, secondSelectedObject.positionY);

        selectedObject.startMoving(tmp.x, tmp.y, tmpSecond.x, tmpSecond.y);
        secondSelectedObject.startMoving(tmpSecond.x, tmpSecond.y, tmp.x, tmp.y);
        gameSubState = GameSubStateEnum.BrickIsMovingDown;
        this.selectedObject = null;
        this.secondSelectedObject = null;
    }

    /// <summary>
    /// Counts legal swaps by testing every movable candy with the neighbour above and the one to
    /// the right, so each adjacent pair is tested once. A count of 0 is what makes the board
    /// shuffle.
    /// </summary>
    public int CheckAllPossibleCombinations()
    {
        int cnt = 0;
        // reset combination
        combination[0] = null;
        combination[1] = null;
        combination[2] = null;

        // check all bricks.
        for (int i = 0; i < verticalSize; i++)
        {
            for (int j = 0; j < horisontalSize; j++)
            {
                if (GameBricks[i, j] != null && gameField.CandyIsAllowedAtThisPosition(i, j) && GameBricks[i, j].IsCandyAllowedToBeMoved())
                {
                    // check if brick has simmilar neighbor at top 
                    if (i < (verticalSize - 1))
                        if (GameBricks[i + 1, j] != null && gameField.CandyIsAllowedAtThisPosition(i + 1, j) && GameBricks[i + 1, j].IsCandyAllowedToBeMoved())
                        {
                            if (CheckCombination(GameBricks[i, j], GameBricks[i + 1, j]))
                                cnt++;
                        }
                    // check if brick has simmilar neighbor at right side
                    if (j < (horisontalSize - 1))
                        if (GameBricks[i, j + 1] != null && gameField.CandyIsAllowedAtThisPosition(i, j + 1) && GameBricks[i, j + 1].IsCandyAllowedToBeMoved())
                        {
                            if (CheckCombination(GameBricks[i, j], GameBricks[i, j + 1]))
                                cnt++;
                        }
                }
            }
        }
        return cnt;
    }

    /// <summary>
    /// The grid is swapped at once and the animation follows, each candy moving to the other's
    /// current world position. The new sub-state waits for the movement to end before matching.
    /// </summary>
    public void DoCombination(PlaneScript first, PlaneScript second)
    {
        if(TutorialController.Instance.IsTutorialActive)
        {
            TutorialController.Instance.StepFinished();
        }

        int firstX = first.positionX;
        int firstY = first.positionY;
        int secondX = second.positionX;
        int secondY = second.positionY;

        GameBricks[secondY, secondX] = first;
        first.positionX = secondX;
        first.positionY = secondY;

        GameBricks[firstY, firstX] = second;
        second.positionX = firstX;
        second.positionY = firstY;

        float firstTmpX = first.transform.position.x;
        float firstTmpY = first.transform.position.y;

        float secondTmpX = second.transform.position.x;
        float secondTmpY = second.transform.position.y;

        first.startMoving(secondTmpX, secondTmpY);
        second.startMoving(firstTmpX, firstTmpY);



        gameSubState = GameSubStateEnum.BrickIsMovingDownAfterSwitch;
    }

    /// <summary>
    /// Drops any queued effects, then silently removes every candy ever created, whether on the
    /// board or not.
    /// </summary>
    private void DestroyAllBricks()
    {
        if (DestroyController.HasAnythingToDestroy())
        {
            DestroyController.ClearDestroyEffects();
        }

        foreach (PlaneScript candy in CandiesReferences)
        {
            candy.myEffect = PlaneScript.EffectTypeEnum.None;
            candy.SilentDie();
        }
    }

    /// <summary>
    /// Resets every per-level counter and flag and empties the board. The board size becomes 0, so
    /// grid loops do nothing until SetLevelSettings runs again. lastScore keeps the score of the
    /// level just left.
    /// </summary>
    public void ClearLevelSettings()
    {
        JellyFishToProduce = 0;
        DestroyAllBricks();
        gameField.FieldReset();
        cherrysHave = 0;
        cherryNeed = 0;
        cherrysInTheField = 0;
        maxCherriesInTheField = 1;
        moves = 0;

        lastScore = score;
        score = 0;
        horisontalSize = 0;
        verticalSize = 0;
        bricksDestroyed = 0;
        bricksToDestroy = 0;

        candysCrushed = 0;
        countOfBrickTypes = 7;
        endGameBonus = 0;
        oneTurnDestroedCandyForTimeBonus = 0;
        countOfCoilCandiesInTheField = 0;
        anyChocolateDestroyed = false;
        anyCoilCandyDestroyed = false;
        anyBombCandyDestroyed = false;
        move_done = false;
        gameOver = false;
        shuffleCircle = 0;
        selectedObject = null;
        secondSelectedObject = null;
        prisonSelectedObject = null;
        hasTeleporters = false;
        AnyCakeBombDestroyed = false;

        foreach (AbstractBooster booster in BoosterManager.Boosters)
        {
            booster.OnStartActive = false;
        }

        ScoreManager.GetScoreManager().Reset();

        BoosterManager.UnSelectBooster();

        Window.inGameWindow.endGameBuyMenuActive = false;

    }

    /// <summary>
    /// Fills a level without a layout with random colours that avoid ready-made lines. When
    /// cherries are needed and none is on the board, one is put on the top row. Its column is drawn
    /// with Range(0, horisontalSize - 1), which can never pick the last column, and is redrawn
    /// until the cell is neither prison nor marmalade and takes candies, so such a column must
    /// exist.
    /// </summary>
    private void GenerateGameTable()
    {
        for (int i = 0; i < verticalSize; i++)
        {
            for (int j = 0; j < horisontalSize; j++)
            {
                if (gameField.IsCandyAllowedToBeCreatedHere(i, j) && GameBricks[i, j] == null)
                {
                    if (cherryNeed > 0 && cherrysInTheField < 1 && i == verticalSize - 1)
                    {
                        int num = 0;

                        do
                        {
                            num = UnityEngine.Random.Range(0, horisontalSize - 1);
                        }
                        while (gameField.GameFieldElements[i, num].Layer.IsPrisonOrMarmalade() || !gameField.IsCandyAllowedToBeCreatedHere(i, num));

                        GameBricks[i, num] = CreateGameBrick(i, num, 0, PlaneScript.BrickTypeEnum.Fruit,
                            PlaneScript.BrickSuperTypeEnum.Cherry, PlaneScript.BrickOrientationEnum.Horisontal);

                        cherrysInTheField++;

                    }
                    // The cherry may have landed on this very cell, so it is only filled if still
                    // empty.
                    if (GameBricks[i, j] == null)
                        GameBricks[i, j] = CreateGameBrick(i, j, 0, GetAllowedType(i, j),
                            PlaneScript.BrickSuperTypeEnum.Regular, PlaneScript.BrickOrientationEnum.Horisontal);
                }
            }
        }
    }

    /// <summary>
    /// Order matters here. Previous state and feature lists are cleared before the field rebuilds
    /// them, the size is set before the layout is computed, and the grid array is allocated before
    /// it is filled.
    /// </summary>
    public void SetLevelSettings(int vertical_size, int horisontal_size, int candyTypes, string[,] candies_matrix,
                                string[,] gameField_matrix, GameLevelManagerScript.LevelSettings levelSettings)
    {
        ToffeeTornadosExists = false;
        ClearLevelSettings();

        Teleporters.Clear();
        SpawnPoints.Clear();
        ChocolateSpawners.Clear();
        CandyCannons.Clear();
        CakeBombs.Clear();
        foreach (ToffeeTornado tornado in ToffeeTornados)
        {
            tornado.Clear();
        }
        ToffeeTornados.Clear();
        ToffeTornadoCracks.Clear();
        ToffeTornadoCracks2.Clear();
        ToffeTornadoCracksToDelete.Clear();

        // The field matrix is flipped so its row 0 is the bottom row, like GameBricks. The candy
        // matrix is flipped later in PopulateGameTable.
        gameField_matrix = InvertMatrixOnY(gameField_matrix);

        LevelSettings = levelSettings;

        turnsToProduceBombLeft = levelSettings.turnsToProduceBomb;
        turnsToProduceMysteryCandyLeft = levelSettings.turnsToProduceMysteryCandy;
        anyDiamondCannonExists = false;
        countOfCoilCandiesInTheField = 0;
        countOfBombCandiesInTheField = 0;
        TurnsToHoldChocolateSpawners = 0;
        CandyOrderCondition = null;
        canUseTimeBonuses = true;

        if (levelSettings.CandyOrderCondition != null)
        {
            CandyOrderCondition = levelSettings.CandyOrderCondition;
        }

        // Both per-column arrays get one entry per column.
        vertical_adj = new int[horisontal_size];

        countOfCandiesDestroyedInHorisontal = new int[horisontal_size];

        combinationsLimit = VictoryConditionManager.GetMovesLimit();
        cherryNeed = VictoryConditionManager.GetCherryNeed();

        maxCherriesInTheField = VictoryConditionManager.GetMaxCherriesInField();


        verticalSize = vertical_size;

        horisontalSize = horisontal_size;

        matrix = candies_matrix;

        if (myGUIScript.switchToQ)
        {
            // The board is centred in the 90×90 area, with an extra shift when switchToQ is set.
            // For example, 7 columns gives 11 + (90 - 70) / 2 = 21.
            fieldStart.x = 11 + (maxFieldSize.x - (brickSize.x * horisontal_size)) / 2;
            fieldStart.y = 16 + (maxFieldSize.y - (brickSize.y * vertical_size)) / 2;
        }
        else
        {
            fieldStart.x = (maxFieldSize.x - (brickSize.x * horisontal_size)) / 2;
            fieldStart.y = (maxFieldSize.y - (brickSize.y * vertical_size)) / 2;
        }

        // The collider starts half a cell left of and below the centre of cell (0,0) and spans the
        // whole board. That alignment is what the click-to-cell division in Update depends on.
        swipeCollider.transform.position = new Vector3(fieldStart.x - brickSize.x / 2, fieldStart.y - brickSize.x / 2, swipeCollider.transform.position.z);
        swipeCollider.size = new Vector2(brickSize.x * horisontal_size, brickSize.y * vertical_size);
        swipeCollider.center = new Vector2(swipeCollider.size.x / 2, swipeCollider.size.y / 2);
        gameField.SetLevelSettings(horisontal_size, vertical_size, gameField_matrix);

        countOfBrickTypes = candyTypes;
        gameField.SetTheField();
        GameBricks = new PlaneScript[verticalSize, horisontalSize];

        // Teleporters was cleared above, so this reflects only what was added once the new level's
        // field was set up.
        if (Teleporters.Count > 0)
        {
            hasTeleporters = true;
        }

        // A level with a layout uses it; otherwise the board is generated randomly.
        if (candies_matrix != null)
        {
            PopulateGameTable();
        }
        else
        {
            GenerateGameTable();
        }

    }

    /// <summary>
    /// Returns (column, row) as Vector2 for every regular candy outside prison cells.
    /// </summary>
    private ArrayList CollectRegularCandiesWhichAreNotInPrison()
    {
        ArrayList candies = new ArrayList();

        for (int i = 0; i < verticalSize; i++)
        {
            for (int j = 0; j < horisontalSize; j++)
            {
                if (GameBricks[i, j] != null && GameBricks[i, j].BrickSuperType == PlaneScript.BrickSuperTypeEnum.Regular && !gameField.IsPrizonBlock(i, j))
                {
                    candies.Add(new Vector2(j, i));
                }
            }
        }

        return candies;
    }

    /// <summary>
    /// Destroys up to candies_count distinct random regular candies, or all of them if there are
    /// fewer, and awards each a bonus. Removing each pick from the list keeps a candy from being
    /// chosen twice.
    /// </summary>
    private void DestroyRandomCandies(int candies_count)
    {
        int actual_candies_count = 0;
        int tmpX;
        int tmpY;

        ArrayList regularCandies = CollectRegularCandiesWhichAreNotInPrison();

        if (candies_count > regularCandies.Count)
        {
            actual_candies_count = regularCandies.Count;
        }
        else
        {
            actual_candies_count = candies_count;
        }
        for (int i = 0; i < actual_candies_count; i++)
        {
            int rand = UnityEngine.Random.Range(0, regularCandies.Count);

            Vector2 randomPosition = (Vector2)regularCandies[rand];
            tmpX = (int)randomPosition.x;
            tmpY = (int)randomPosition.y;
            regularCandies.RemoveAt(rand);

            addCandyToDestroyQueue(GameBricks[tmpY, tmpX]);
            ScoreManager.GetScoreManager().Bonus(GameBricks[tmpY, tmpX], true);
        }
    }

    /// <summary>
    /// Turns up to candies_count distinct random regular candies into striped candies, worth 3000
    /// points each, for the end-of-level bonus.
    /// </summary>
    private void ConvertRandomCandiesToSuper(int candies_count)
    {
        int actual_candies_count = 0;

        ArrayList regularCandies = CollectRegularCandiesWhichAreNotInPrison();

        if (candies_count > regularCandies.Count)
        {
            actual_candies_count = regularCandies.Count;
        }
        else
        {
            actual_candies_count = candies_count;
        }

        for (int i = 0; i < actual_candies_count; i++)
        {
            ConvertRegularCandyToSuperOnRandomPosition(PlaneScript.BrickSuperTypeEnum.Striped, regularCandies);
            ScoreManager.GetScoreManager().Bonus(3000);
        }
    }

    /// <summary>
    /// Replaces one random regular candy with a new candy of the given super type. When a list is
    /// passed, the chosen entry is removed so repeated calls never pick the same cell. The list
    /// must not be empty, since index 0 of an empty ArrayList throws. Orientation is drawn from
    /// Range(1, 3), so 1 or 2.
    /// </summary>
    public void ConvertRegularCandyToSuperOnRandomPosition(PlaneScript.BrickSuperTypeEnum newBrickSuperType, ArrayList regularCandies = null)
    {
        int tmpX;
        int tmpY;
        ArrayList regularCandiesLocal;

        if (regularCandies == null)
        {
            regularCandiesLocal = CollectRegularCandiesWhichAreNotInPrison();
        }
        else
        {
            regularCandiesLocal = regularCandies;
        }

        int rand = UnityEngine.Random.Range(0, regularCandiesLocal.Count);

        Vector2 randomPosition = (Vector2)regularCandiesLocal[rand];
        tmpX = (int)randomPosition.x;
        tmpY = (int)randomPosition.y;
        if (regularCandies != null)
        {
            regularCandies.RemoveAt(rand);
        }

        PlaneScript.BrickTypeEnum tmpType;

        if (newBrickSuperType == PlaneScript.BrickSuperTypeEnum.MegaCandy)
        {
            tmpType = PlaneScript.BrickTypeEnum.MegaCandyBrick;
        }
        else if (newBrickSuperType == PlaneScript.BrickSuperTypeEnum.Cherry)
        {
            tmpType = PlaneScript.BrickTypeEnum.Fruit;
        }
        else if (newBrickSuperType == PlaneScript.BrickSuperTypeEnum.CoconutWheel)
        {
            tmpType = PlaneScript.BrickTypeEnum.CoconutWheel;
        }
        else
        {
            tmpType = GameBricks[tmpY, tmpX].BrickType;
        }

        PlaneScript.BrickOrientationEnum orientation = PlaneScript.getBrickOrientationTypeByInt(UnityEngine.Random.Range(1, 3));

        // The old candy leaves the grid before the replacement takes its cell.
        DestroyUnityObject(GameBricks[tmpY, tmpX], 0.0f);
        GameBricks[tmpY, tmpX] = CreateGameBrick(tmpY, tmpX, 0, tmpType, newBrickSuperType, orientation);
    }



    // Vertical size of field == rows.

    #region CheckVictoryConditions
    private void CheckVictoryConditions()
    {
        // Runs each idle frame. On a win, or an end with bonuses, the bonus is computed once,
        // remaining special candies are fired one per frame, the bonus is applied once, and only
        // then is the win recorded. On a loss, leftover specials are fired in plain score levels;
        // otherwise the buy menu opens.
        if (gameSubState == GameSubStateEnum.NoBricksSelected || gameSubState == GameSubStateEnum.OneBrickSelected)
        {
            VictoryConditionManager.VictoryState winCondition = VictoryConditionManager.CheckVictoryCondition(this);
            switch (winCondition)
            {
                case VictoryConditionManager.VictoryState.Win:
                case VictoryConditionManager.VictoryState.EndWithBonuses:

                    if (!gameOver)
                    {
                        if (VictoryConditionManager.TimeConditionAvailable())
                        {
                            int timeLeft = (int)VictoryConditionManager.GetRemainingTime();

                            if (timeLeft > 0)
                            {
                                // For example, 37 seconds left gives a bonus of 7.
                                endGameBonus = timeLeft / 5;
                            }
                            else
                            {
                                endGameBonus = 0;
                            }

                            Window.timerStop = true;
                        }
                        else
                        {
                            endGameBonus = combinationsLimit - moves;
                        }
                    }
                    // Runs on every such frame; it shows the end message and sets gameOver, which
                    // stops the bonus above from being recomputed.
                    EndOfGame(winCondition);
                    if (FindAndDestroySuperCandy())
                    {
                        gameSubState = GameSubStateEnum.SuperEffectsIsPreparing;
                    }
                    else if ((endGameBonus > 0) && !bBonusCandiesConverted)
                    {
                        if (VictoryConditionManager.HasJellyCondition())
                        {
                            DestroyRandomCandies(endGameBonus);
                            gameSubState = GameSubStateEnum.BrickIsMovingDown;
                        }
                        else
                        {
                            // In this branch the state stays idle, so on the next frames
                            // FindAndDestroySuperCandy fires the new striped candies one by one.
                            ConvertRandomCandiesToSuper(endGameBonus);
                        }
                        bBonusCandiesConverted = true;
                    }
                    else if (winCondition == VictoryConditionManager.VictoryState.Win)
                    {
                        bBonusCandiesConverted = false;
                        lastBonusBooster = string.Empty;
                        // When the next level exists, is a level-set level and is still locked,
                        // the current UTC tick count is stored under "LUTimer" and the unlock
                        // window's rates are reset.
                        if (currentLevel + 1 <= GameLevelManagerScript.MaxLevel() &&
                           GameLevelManagerScript.isLevelSetLevel(currentLevel+1) &&
                           GameLevelManagerScript.Instance.isLevelLocked(currentLevel + 1))
                        {
                            PlayerPrefs.SetString("LUTimer", DateTime.UtcNow.Ticks.ToString());
                            Window.unlockNewLevelsWindow.questRate = GameDefines.questRate;
                            Window.unlockNewLevelsWindow.PenaltyRate = new TimeSpan();
                            PPManager.Save();
                        }

                        SaveScore(currentLevel, score);
                        // Analytics events with the level padded to three digits; for example,
                        // level 7 sends "Level:Won:007".
                        GA.API.Design.NewEvent("Level:Won:" + currentLevel.ToString("D3"));
                        GA.API.Design.NewEvent("Level:" + currentLevel.ToString("D3") + ":Won");


                        SetCurrentLevel(currentLevel);

                        ClearLevelSettings();

                        gameState = GameStateEnum.Won;
                        winSound.Play();
                        LivesCounter.PlusLife();
                        Window.LoadWindow(Window.winWindow.gameObject);
                    }
                    else if (winCondition == VictoryConditionManager.VictoryState.EndWithBonuses)
                    {
                        if (VictoryConditionManager.TimeConditionAvailable())
                        {

                            int timeLeft = (int)VictoryConditionManager.GetRemainingTime();

                            if (timeLeft > 0)
                            {
                                endGameBonus = timeLeft / 5;
                            }
                            else
                            {
                                endGameBonus = 0;
                            }

                            Window.timerStop = true;
                        }
                        else
                        {
                            // In a moves level, moves is set to the limit.
                            moves = combinationsLimit;
                        }
                    }
                    break;
                case VictoryConditionManager.VictoryState.Loose:

                    if (!endOfGameBuyShown)
                    {
                        // Leftover special candies are fired only in levels with no cherry, jelly,
                        // bomb or order goal. Otherwise the buy menu is opened once.
                        if (VictoryConditionManager.GetCherryNeed() == 0 &&
                           !VictoryConditionManager.HasJellyCondition() &&
                           !VictoryConditionManager.HasBombCondition() &&
                           !VictoryConditionManager.HasCandieOrderCondition() &&
                           FindAndDestroySuperCandy())
                        {
                            gameSubState = GameSubStateEnum.SuperEffectsIsPreparing;
                        }
                        else if (Window.inGameWindow.endGameBuyMenuActive == false)
                        {
                            Window.inGameWindow.endGameBuyMenuActive = true;
                        }
                    }
                    break;
            }
        }
    }
    #endregion

    /// <summary>
    /// Stores the next level number as current. Unless that level is a level-set level, it opens
    /// the list entry at index level, which is the next level, since the list counts from zero.
    /// </summary>
    public void SetCurrentLevel(int level)
    {
        PlayerPrefs.SetInt("current_level", level + 1);
        PPManager.Save();

        if (!GameLevelManagerScript.isLevelSetLevel(level + 1))
        {
            LevelsController.Instance.GetLevel(level).Open();
        }
    }

    /// <summary>
    /// Coroutine for a loss. If a bomb caused it, the first bomb found from the bottom row whose
    /// timer is 0 or less plays its explosion in 0.1-second steps; such a bomb must exist when
    /// IsEndOfGameCausedByBombExplosion reports true. After half a second the loss is recorded, the
    /// lose window opens, and one frame later the level is cleared.
    /// </summary>
    private IEnumerator EndGame()
    {
        // EndGame is not handled by the Update switch, so the board stays frozen while this
        // coroutine runs.
        gameSubState = GameSubStateEnum.EndGame;

        if (VictoryConditionManager.IsEndOfGameCausedByBombExplosion())
        {
            // Find a "master bomb"
            PlaneScript masterBomb = null;
            int tmpY = 0;
            int tmpX = 0;
            for (int y = 0; y < verticalSize; y++)
            {
                for (int x = 0; x < horisontalSize; x++)
                {
                    if (GameBricks[y, x] != null && GameBricks[y, x].BrickSuperType == PlaneScript.BrickSuperTypeEnum.Bomb)
                    {
                        int turns_left = Convert.ToInt32(GameBricks[y, x].bombTimerTextMesh.text);
                        if (turns_left <= 0 && masterBomb == null)
                        {
                            masterBomb = GameBricks[y, x];
                            tmpX = x;
                            tmpY = y;
                        }
                    }
                }
            }

            BombExplosionEffect myEffect = new BombExplosionEffect(this, tmpY, tmpX);
            masterBomb.myEffect = PlaneScript.EffectTypeEnum.Bomb;

            masterBomb.IsDying = true;
            while (myEffect.Play())
            {
                yield return new WaitForSeconds(0.1f);
            }

            masterBomb.myEffect = PlaneScript.EffectTypeEnum.None;
        }

        yield return new WaitForSeconds(0.5f);

        EndOfGame(VictoryConditionManager.VictoryState.Loose);
        GA.API.Design.NewEvent("Level:Lost:" + currentLevel.ToString("D3"));
        GA.API.Design.NewEvent("Level:" + currentLevel.ToString("D3") + ":Lost");
        // The current level is stored unchanged, so the same level is offered again.
        PlayerPrefs.SetInt("current_level", currentLevel);
        looseSound.Play();

        endOfGameBuyShown = false;
        Window.LoadWindow(Window.looseWindow.gameObject);
        gameState = GameStateEnum.Lost;

        yield return null;

        ClearLevelSettings();
    }

    /// <summary>
    /// Called when the player declines to buy a continuation. The flag keeps the Loose branch from
    /// reacting again until EndGame has finished.
    /// </summary>
    public void EndOfGameAfterCancelBuy()
    {
        endOfGameBuyShown = true;
        StartCoroutine(EndGame());
    }

    /// <summary>
    /// Picks the neighbour along the drag's dominant axis: a drag of (+12, -3) from (x, y) gives (x
    /// + 1, y). The upper bound is taken from brickSize, 10 - 1 = 9. At an edge it returns (-1,
    /// -1), and the caller's IsSelectable check decides whether the result is usable.
    /// </summary>
    private Vector2 NewSlideSelect(int x, int y, Vector2 currMousePos)
    {
        Vector2 vec = new Vector2(currMousePos.x - clickPosition.x, currMousePos.y - clickPosition.y);
        if (Mathf.Abs(vec.x) > Mathf.Abs(vec.y))
        {
            if (vec.x > 0)
            {
                if (x < (brickSize.x - 1))
                {
                    return new Vector2(x + 1, y);
                }
            }
            else
            {
                if (x > 0)
                {
                    return new Vector2(x - 1, y);
                }
            }
        }
        else
        {
            if (vec.y > 0)
            {
                if (y < (brickSize.y - 1))
                {
                    return new Vector2(x, y + 1);
                }
            }
            else
            {
                if (y > 0)
                {
                    return new Vector2(x, y - 1);
                }
            }
        }

        return new Vector2(-1, -1);
    }

    /// <summary>
    /// Fixed display colour per candy type, opaque white for any other type.
    /// </summary>
    public static Color TypeToColor(PlaneScript.BrickTypeEnum type)
    {
        switch (type)
        {
            case PlaneScript.BrickTypeEnum.BlueBrick:
                return new Color(0F, 0F, 1.0f, 1.0f);
            case PlaneScript.BrickTypeEnum.GreenBrick:
                return new Color(0f, 1.0f, 0f, 1.0f);
            case PlaneScript.BrickTypeEnum.RedBrick:
                return new Color(1.0f, 0f, 0f, 1.0f);
            case PlaneScript.BrickTypeEnum.MagentaBrick:
                return new Color(0.5f, 0f, 0.5f, 1.0f);
            case PlaneScript.BrickTypeEnum.YellowBrick:
                return new Color(0.5f, 0.5f, 0f, 1.0f);
            case PlaneScript.BrickTypeEnum.BrownBrick:
                return new Color(1.0f, 0.7f, 0.1f, 1.0f);
            case PlaneScript.BrickTypeEnum.Chocolate:
                return new Color(0.25f, 0.1f, 0.05f, 1.0f);
            default:
                return new Color(1.0f, 1.0f, 1.0f, 1.0f);
        }
    }

    /// <summary>
    /// Reuses a pooled candy, clearing its queued flag. When the pool is empty, it makes a new
    /// hidden one and adds it to CandiesReferences so DestroyAllBricks also reaches it.
    /// </summary>
    public PlaneScript GetElementFromPool()
    {
        if (CandiesPool.Count >= 1)
        {
            GameObject candy = CandiesPool.Dequeue();
            PlaneScript newBrick = (PlaneScript)candy.GetComponent("PlaneScript");
            newBrick.AddedToDestroyQueue = false;

            return newBrick;
        }

        Vector3 initialPostion = new Vector3(-100, -100, -100);

        GameObject go;
        go = (GameObject)Instantiate(CandyPrefab, initialPostion, Quaternion.Euler(0f, 180f, 0f));
        go.GetComponent<PlaneScript>().myGameController = GetComponent<GameControllerScript>();
        PlaneScript ps = (PlaneScript)go.GetComponent("PlaneScript");
        ps.name = "Candy" + ps.GetHashCode();
        ps.myRenderer.enabled = false;

        CandiesReferences.Add(ps);

        return ps;
    }

    /// <summary>
    /// Gives every colour candy that belongs to a run of three or more a Match object. Mega candies
    /// and coconut wheels are skipped. A run is scanned right or up from its first candy. If any
    /// run member already carries a Match, that object is reused, so L and T shapes share one Match
    /// whichever arm is found first. For example, red at columns 1–4 of row 2 gets one Match with
    /// horizontalSize 4. A red run up column 4 from row 2 then adds verticalSize 3 to that same
    /// Match. Each Match is then scored once.
    /// </summary>
    public void CheckFieldForCombinations()
    {
        foundedMatches.Clear();
        for (int i = 0; i < verticalSize; i++)
        {
            for (int j = 0; j < horisontalSize; j++)
            {
                if (GameBricks[i, j] != null && GameBricks[i, j].IsCandy() && GameBricks[i, j].BrickSuperType != PlaneScript.BrickSuperTypeEnum.MegaCandy
                    && GameBricks[i, j].BrickSuperType != PlaneScript.BrickSuperTypeEnum.CoconutWheel)
                {
                    Match match = GameBricks[i, j].match;
                    //check horisontal matches
                    if (match == null || match.horizontalSize == 0)
                    {
                        int k = j + 1;
                        for (; k < horisontalSize; k++)
                        {
                            if (GameBricks[i, k] == null || !GameBricks[i, j].isSameType(GameBricks[i, k]))
                                break;
                            if (match == null && GameBricks[i, k].match != null)
                            {
                                match = GameBricks[i, k].match;
                            }

                        }
                        int winSizeHorisontal = k - j;
                        if (winSizeHorisontal > 2)
                        {
                            if (match == null)
                            {
                                match = new Match();

                                match.pos = GetBrickPosition(j, i);
                                match.candyType = GameBricks[i, j].BrickType;

                                foundedMatches.Add(match);
                            }
                            match.horizontalSize = winSizeHorisontal;
                            for (k = j; k < j + winSizeHorisontal; k++)
                            {
                                GameBricks[i, k].match = match;
                            }

                        }
                    }
                    //check vertical matches
                    match = GameBricks[i, j].match;
                    if (match == null || match.verticalSize == 0)
                    {
                        int k = i + 1;
                        for (; k < verticalSize; k++)
                        {

                            if (GameBricks[k, j] == null || !GameBricks[i, j].isSameType(GameBricks[k, j]))
                                break;
                            if (match == null && GameBricks[k, j].match != null)
                            {
                                match = GameBricks[k, j].match;
                            }
                        }
                        int winSizeVertical = k - i;
                        if (winSizeVertical > 2)
                        {
                            if (match == null)
                            {
                                match = new Match();
                                match.pos = GetBrickPosition(j, i);
                                match.candyType = GameBricks[i, j].BrickType;

                                foundedMatches.Add(match);

                            }
                            match.verticalSize = winSizeVertical;
                            for (k = i; k < i + winSizeVertical; k++)
                            {
                                GameBricks[k, j].match = match;
                            }
                        }

                    }

                }
            }
        }
        for (int n = 0; n < foundedMatches.Count; n++)
        {
            ScoreManager.GetScoreManager().CalcMatch((Match)foundedMatches[n]);
        }

    }

    /// <summary>
    /// Returns a copy whose row i is row n - 1 - i of the input. With 9 rows, row 0 of the result
    /// is row 8 of the input.
    /// </summary>
    private string[,] InvertMatrixOnY(string[,] matrix)
    {
        int n = matrix.GetLength(0);
        int m = matrix.GetLength(1);
        string[,] result = new string[n, m];
        for (int i = 0; i < n; i++)
        {
            for (int j = 0; j < m; j++)
            {
                result[i, j] = matrix[n - 1 - i, j];
            }
        }
        return result;
    }

    /// <summary>
    /// Stores the current UTC time as a tick-count string. GetSavedTime reads it back and expects
    /// the key to have been written.
    /// </summary>
    private void SaveCurrentTime()
    {
        PlayerPrefs.SetString("lifeAddedTime", System.DateTime.UtcNow.Ticks.ToString());
    }

    public System.DateTime GetSavedTime()
    {
        return new System.DateTime(Convert.ToInt64(PlayerPrefs.GetString("lifeAddedTime")));
    }

    /// <summary>
    /// Exploded packed candies left by a previous pass go off in this pass. Their
    /// isAllowedForDestroy is forced true first, because UnmarkAllowedForDestroyJustCreatedCandies
    /// leaves that flag unchanged for them.
    /// </summary>
    private void AddExplodedPackedCandiesToDestroyQueue()
    {
        foreach (var gameBrick in GameBricks)
        {

            if (gameBrick != null && gameBrick.BrickSuperType == PlaneScript.BrickSuperTypeEnum.ExplodedPacked)
            {
                gameBrick.isAllowedForDestroy = true;
                addCandyToDestroyQueue(gameBrick);
            }
        }
    }

    /// <summary>
    /// Closes the turn for scoring and restarts the time-bonus count.
    /// </summary>
    private void EndOfTurn()
    {
        ScoreManager.GetScoreManager().EndOfTurn();
        oneTurnDestroedCandyForTimeBonus = 0;
    }

    /// <summary>
    /// After a swap in which no chocolate was destroyed, one random cell next to chocolate, or next
    /// to spawners once their hold has run out, becomes chocolate, and regular candies are
    /// preferred over specials. A cell next to two chocolates is listed twice, so it is twice as
    /// likely to be picked. The method then chooses the next sub-state.
    /// </summary>
    private void CheckIfNewChocolateShouldBeCreated()
    {
        if (!anyChocolateDestroyed && move_done)
        {
            List<VectorXY> candiesList = new List<VectorXY>();
            List<VectorXY> superCandiesList = new List<VectorXY>();

            for (int i = 0; i < verticalSize; i++)
            {
                for (int j = 0; j < horisontalSize; j++)
                {
                    if (GameBricks[i, j] != null && GameBricks[i, j].BrickSuperType == PlaneScript.BrickSuperTypeEnum.Chocolate)
                    {
                        AddMatrixElementToListOfCandidatesForConvertationToChocolate(i, j + 1, candiesList, superCandiesList);
                        AddMatrixElementToListOfCandidatesForConvertationToChocolate(i, j - 1, candiesList, superCandiesList);
                        AddMatrixElementToListOfCandidatesForConvertationToChocolate(i + 1, j, candiesList, superCandiesList);
                        AddMatrixElementToListOfCandidatesForConvertationToChocolate(i - 1, j, candiesList, superCandiesList);
                    }
                }
            }

            if (TurnsToHoldChocolateSpawners <= 0)
                foreach (VectorXY vector in ChocolateSpawners)
                {
                    AddMatrixElementToListOfCandidatesForConvertationToChocolate(vector.Y, vector.X + 1, candiesList, superCandiesList);
                    AddMatrixElementToListOfCandidatesForConvertationToChocolate(vector.Y, vector.X - 1, candiesList, superCandiesList);
                    AddMatrixElementToListOfCandidatesForConvertationToChocolate(vector.Y + 1, vector.X, candiesList, superCandiesList);
                    AddMatrixElementToListOfCandidatesForConvertationToChocolate(vector.Y - 1, vector.X, candiesList, superCandiesList);
                }

            if (candiesList.Count > 0)
            {
                ConvertToChocolate(candiesList.ElementAt(UnityEngine.Random.Range(0, candiesList.Count)));
            }
            else if (superCandiesList.Count > 0)
            {
                ConvertToChocolate(superCandiesList.ElementAt(UnityEngine.Random.Range(0, superCandiesList.Count)));
            }
        }

        // After a swap, bombs count down, chameleons change colour and tornadoes move. A destroy
        // pass follows in every case, since these changes can create new lines. A cake bomb
        // exploding without a swap also triggers a pass; otherwise the board goes idle.
        if (move_done)
        {
            UpdateBombsCounter(-1);
            SwitchChameleonCandies();
            if (ToffeeTornadosExists)
            {
                MoveTofeeTornadoes();
                gameSubState = GameSubStateEnum.TornadoIsMoving;
            }
            else
                gameSubState = GameSubStateEnum.BrickIsDestroing;
        }
        else if (AnyCakeBombDestroyed)
        {
            AnyCakeBombDestroyed = false;
            gameSubState = GameSubStateEnum.BrickIsDestroing;
        }
        else
            gameSubState = GameSubStateEnum.NoBricksSelected;

        move_done = false;
    }

    /// <summary>
    /// Adds value to every bomb's countdown, parsing it from and writing it back to the bomb's
    /// TextMesh text; for example, "3" with -1 becomes "2".
    /// </summary>
    public static void UpdateBombsCounter(int value)
    {
        for (int i = 0; i < verticalSize; i++)
        {
            for (int j = 0; j < horisontalSize; j++)
            {
                if (GameBricks[i, j] != null && GameBricks[i, j].BrickSuperType == PlaneScript.BrickSuperTypeEnum.Bomb)
                {
                    int turns_left = Convert.ToInt32(GameBricks[i, j].bombTimerTextMesh.text);
                    turns_left += value;
                    GameBricks[i, j].bombTimerTextMesh.text = turns_left.ToString();
                }
            }
        }
    }

    /// <summary>
    /// An existing candy keeps its object and becomes chocolate in place. Its bomb timer, time
    /// bonus and chameleon state are cleared so none of them goes on acting. An empty cell gets a
    /// new chocolate candy.
    /// </summary>
    public void ConvertToChocolate(VectorXY vectorXY)
    {
        if (GameBricks[vectorXY.Y, vectorXY.X] != null)
        {
            // The field counters are adjusted while the candy still has its old type, before it
            // becomes chocolate.
            DestroyController.AdjustCountOfSpecialElementsOnTheField(GameBricks[vectorXY.Y, vectorXY.X], this);
            GameBricks[vectorXY.Y, vectorXY.X].myRenderer.sprite = Chocolate;
            GameBricks[vectorXY.Y, vectorXY.X].BrickSuperType = PlaneScript.BrickSuperTypeEnum.Chocolate;
            GameBricks[vectorXY.Y, vectorXY.X].BrickType = PlaneScript.BrickTypeEnum.Chocolate;
            GameBricks[vectorXY.Y, vectorXY.X].bombTimerTextMesh.text = string.Empty;
            GameBricks[vectorXY.Y, vectorXY.X].TimeBonus = false;
            GameBricks[vectorXY.Y, vectorXY.X].IsChameleonCandy = false;
        }
        else
        {
            GameBricks[vectorXY.Y, vectorXY.X] = CreateGameBrick(vectorXY.Y, vectorXY.X, 0, PlaneScript.BrickTypeEnum.Chocolate,
                                                                PlaneScript.BrickSuperTypeEnum.Chocolate,
                                                                PlaneScript.BrickOrientationEnum.Horisontal);
        }
    }

    /// <summary>
    /// Adds a neighbour cell as a chocolate candidate when the field allows chocolate there and the
    /// candy in it may be converted. Regular candies go to the preferred list, others to the
    /// fallback list.
    /// </summary>
    public void AddMatrixElementToListOfCandidatesForConvertationToChocolate(int y, int x, List<VectorXY> candiesList, List<VectorXY> superCandiesList)
    {
        if (gameField.ChocolateCanBeCreatedHere(y, x) && GameBricks[y, x] != null && GameBricks[y, x].CanBeConvertedToChocolate())
        {
            VectorXY vector = new VectorXY(y, x);
            if (GameBricks[y, x].BrickSuperType == PlaneScript.BrickSuperTypeEnum.Regular)
            {
                candiesList.Add(vector);
            }
            else
            {
                superCandiesList.Add(vector);
            }
        }
    }

    /// <summary>
    /// Queues a coil candy at (y, x) if one is there; used for cells next to a hit.
    /// </summary>
    public void AddCoilCandiesWhichCanBeAffectedByHitToDestroyQueue(int y, int x)
    {
        if (ItemIsInMatrixAndNotNull(y, x) && GameBricks[y, x].BrickSuperType == PlaneScript.BrickSuperTypeEnum.CoilCandy)
        {
            addCandyToDestroyQueue(GameBricks[y, x]);
        }
    }

    /// <summary>
    /// Queues a chocolate at (y, x) if one is there; used for cells next to a hit.
    /// </summary>
    public void AddChocolateWhichCanBeAffectedByHitToDestroyQueue(int y, int x)
    {
        if (ItemIsInMatrixAndNotNull(y, x) && GameBricks[y, x].BrickSuperType == PlaneScript.BrickSuperTypeEnum.Chocolate)
        {
            addCandyToDestroyQueue(GameBricks[y, x]);
        }
    }

    public static bool ItemIsInMatrixAndNotNull(int y, int x)
    {
        if (ItemIsInMatrix(y, x) && GameBricks[y, x] != null)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// True only for indices inside the current board. With a size of 0 between levels, every index
    /// is outside.
    /// </summary>
    public static bool ItemIsInMatrix(int y, int x)
    {
        if (y >= 0 && y < verticalSize && x >= 0 && x < horisontalSize)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Adds the cell when it is on the board, and returns false when that cell holds a coil candy.
    /// A ray therefore includes the first coil candy it reaches and stops there.
    /// </summary>
    public static bool AddItemIfItemIsInMatrixOrFirstCoilCandy(int y, int x, List<VectorXY> coordinatesList)
    {
        if (ItemIsInMatrix(y, x))
        {
            coordinatesList.Add(new VectorXY(y, x));
            if (GameBricks[y, x] != null && GameBricks[y, x].BrickSuperType == PlaneScript.BrickSuperTypeEnum.CoilCandy)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Clears every selection, shows the end message and sets gameOver. A loss and an end with
    /// bonuses show the same text.
    /// </summary>
    private void EndOfGame(VictoryConditionManager.VictoryState gameWon)
    {
        selectedObject = secondSelectedObject = prisonSelectedObject = null;

        endOfGameMessage.gameObject.SetActive(true);

        switch (gameWon)
        {

            case VictoryConditionManager.VictoryState.Win:
                endOfGameMessage.text = "You win!";
                break;
            case VictoryConditionManager.VictoryState.Loose:
            case VictoryConditionManager.VictoryState.EndWithBonuses:
                endOfGameMessage.text = "End of game";
                break;
        }
        gameOver = true;
    }

    /// <summary>
    /// True for a cherry whose cell has a diamond trap. Such cherries are queued in every destroy
    /// pass even without a run, which is how they are collected.
    /// </summary>
    public bool CheckIfDiamondShouldBeAddedToDestroyQueue(PlaneScript candy)
    {
        if (candy != null && candy.BrickSuperType == PlaneScript.BrickSuperTypeEnum.Cherry)
            if (gameField.GameFieldElements[candy.positionY, candy.positionX] != null && gameField.GameFieldElements[candy.positionY, candy.positionX].HasDiamondTrap())
            {
                return true;
            }
        return false;
    }

    /// <summary>
    /// Adds (y, x) if it is on the board; shift_y and shift_x are not read.
    /// </summary>
    public static void GetShiftedItemsReachibleByDestroyRay(int y, int x, int shift_y, int shift_x, List<VectorXY> coordinatesList)
    {
        if (ItemIsInMatrix(y, x))
        {
            coordinatesList.Add(new VectorXY(y, x));
        }
    }

    /// <summary>
    /// The 3×3 block around the candy, without the centre and clipped to the board. In a corner
    /// this gives only 3 cells.
    /// </summary>
    public static void GetItemsAffectedByExplosionOfPackedCandy(int inY, int inX, List<VectorXY> coordinatesList)
    {
        for (int y = inY - 1; y <= inY + 1; y++)
        {
            for (int x = inX - 1; x <= inX + 1; x++)
            {
                if (ItemIsInMatrix(y, x))
                {
                    if (x != inX || y != inY)
                    {
                        coordinatesList.Add(new VectorXY(y, x));
                    }
                }
            }
        }
    }

    /// <summary>
    /// The full 5×5 square around the candy, without the centre: the inner ring of 8, then 12 edge
    /// cells of the outer ring, then its 4 corners, 24 cells before clipping to the board.
    /// </summary>
    public static void GetItemsAffectedByDoubleExplosionOfPackedCandy(int inY, int inX, List<VectorXY> coordinatesList)
    {
        GetItemsAffectedByExplosionOfPackedCandy(inY, inX, coordinatesList);

        for (int x = inX - 1; x <= inX + 1; x++)
        {
            GetShiftedItemsReachibleByDestroyRay(inY + 2, x, inY + 1, x, coordinatesList);
            GetShiftedItemsReachibleByDestroyRay(inY - 2, x, inY - 1, x, coordinatesList);
        }
        for (int y = inY - 1; y <= inY + 1; y++)
        {
            GetShiftedItemsReachibleByDestroyRay(y, inX + 2, y, inX + 1, coordinatesList);
            GetShiftedItemsReachibleByDestroyRay(y, inX - 2, y, inX - 1, coordinatesList);
        }
        GetShiftedItemsReachibleByDestroyRay(inY + 2, inX + 2, inY + 1, inX + 1, coordinatesList);
        GetShiftedItemsReachibleByDestroyRay(inY - 2, inX - 2, inY - 1, inX - 1, coordinatesList);
        GetShiftedItemsReachibleByDestroyRay(inY - 2, inX + 2, inY - 1, inX + 1, coordinatesList);
        GetShiftedItemsReachibleByDestroyRay(inY + 2, inX - 2, inY + 1, inX - 1, coordinatesList);
    }

    /// <summary>
    /// From the start cell, the start included, toward column 0, stopping after the first coil
    /// candy. The other three rays work the same way in their own directions.
    /// </summary>
    public static void GetLeftSideItemsReachibleByDestroyRay(int y, int inX, List<VectorXY> coordinatesList)
    {
        for (int x = inX; x >= 0; x--)
        {
            if (!AddItemIfItemIsInMatrixOrFirstCoilCandy(y, x, coordinatesList))
            {
                break;
            }
        }
    }

    public static void GetRightSideItemsReachibleByDestroyRay(int y, int inX, List<VectorXY> coordinatesList)
    {
        for (int x = inX; x < horisontalSize; x++)
        {
            if (!AddItemIfItemIsInMatrixOrFirstCoilCandy(y, x, coordinatesList))
            {
                break;
            }
        }
    }

    public static void GetDownSideItemsReachibleByDestroyRay(int inY, int x, List<VectorXY> coordinatesList)
    {
        for (int y = inY; y >= 0; y--)
        {
            if (!AddItemIfItemIsInMatrixOrFirstCoilCandy(y, x, coordinatesList))
            {
                break;
            }
        }
    }

    public static void GetUpSideItemsReachibleByDestroyRay(int inY, int x, List<VectorXY> coordinatesList)
    {
        for (int y = inY; y < verticalSize; y++)
        {
            if (!AddItemIfItemIsInMatrixOrFirstCoilCandy(y, x, coordinatesList))
            {
                break;
            }
        }
    }

    /// <summary>
    /// Finds the nearest candy at or below in_y in column x and asks it whether its path to in_y is
    /// clear. With no candy below, the result is true.
    /// </summary>
    public bool isCellEmpty(int in_y, int x)
    {
        for (int y = in_y; y >= 0; y--)
        {
            if (GameBricks[y, x] != null)
            {
                return GameBricks[y, x].PathIsClear(x, in_y);
            }
        }

        return true;
    }

    /// <summary>
    /// After a purchase, a timed level gets its timer reset with 15, and a moves level gets 5 more
    /// moves on both the victory manager and combinationsLimit. Bombs gain 5 turns. The game-over
    /// and bonus flags are cleared so play and the end sequence can run again.
    /// </summary>
    public void ContinueGameByPaid()
    {
        if (VictoryConditionManager.TimeConditionAvailable())
        {
            VictoryConditionManager.ResetTimer(15);
        }
        else
        {
            VictoryConditionManager.addTurns(5);
            combinationsLimit += 5;
        }

        if (VictoryConditionManager.BombConditionAvailable())
        {
            UpdateBombsCounter(5);
        }

        gameOver = false;
        bBonusCandiesConverted = false;
        if (VictoryConditionManager.isBonusesEndReached(this))
        {
            VictoryConditionManager.SetEarlyVictoryEnabled(VictoryConditionManager.EarlyVictoryMode.Limited);
        }
    }

    /// <summary>
    /// Does nothing in levels without a candy order goal.
    /// </summary>
    public static void UpdateCandyOrder(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType type, int count)
    {
        if (CandyOrderCondition != null)
        {
            CandyOrderCondition.UpdateCandyOrderElement(type, count);
        }
    }

    /// <summary>
    /// Regular candies and bombs count toward their colour's order. Striped, packed and mega
    /// candies count toward their own order kinds. Other types are not counted.
    /// </summary>
    public static void UpdateCandyOrderFromDestroyedCandy(PlaneScript candy)
    {
        switch (candy.BrickSuperType)
        {
            case PlaneScript.BrickSuperTypeEnum.Regular:
                UpdateCandyOrder(CandyOrderVictoryCondition.GetOrderTypeForRegularCandy(candy.BrickType), 1);
                break;
            case PlaneScript.BrickSuperTypeEnum.Striped:
                UpdateCandyOrder(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Striped, 1);
                break;
            case PlaneScript.BrickSuperTypeEnum.Packed:
                UpdateCandyOrder(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.Packed, 1);
                break;
            case PlaneScript.BrickSuperTypeEnum.MegaCandy:
                UpdateCandyOrder(CandyOrderVictoryCondition.CandyOrderElement.CandyOrderType.MegaCandy, 1);
                break;
            case PlaneScript.BrickSuperTypeEnum.Bomb:
                UpdateCandyOrder(CandyOrderVictoryCondition.GetOrderTypeForRegularCandy(candy.BrickType), 1);
                break;
        }
    }

    /// <summary>
    /// Index 0 is the fallback for any type without its own material.
    /// </summary>
    public Material GetTrailRendererMaterial(PlaneScript.BrickTypeEnum type)
    {
        switch (type)
        {
            case PlaneScript.BrickTypeEnum.BlueBrick:
                return trailMaterials[1];
            case PlaneScript.BrickTypeEnum.GreenBrick:
                return trailMaterials[2];
            case PlaneScript.BrickTypeEnum.RedBrick:
                return trailMaterials[3];
            case PlaneScript.BrickTypeEnum.MagentaBrick:
                return trailMaterials[4];
            case PlaneScript.BrickTypeEnum.YellowBrick:
                return trailMaterials[5];
            case PlaneScript.BrickTypeEnum.BrownBrick:
                return trailMaterials[6];
            default:
                return trailMaterials[0];
        }
    }

    /// <summary>
    /// Swaps each chameleon's current and alternate colour, so it alternates between two colours
    /// every turn. Only BrickType changes here, not the sprite.
    /// </summary>
    private void SwitchChameleonCandies()
    {
        for(int y = 0; y < verticalSize; y++)
        {
            for(int x = 0; x < horisontalSize; x++)
            {
                if(GameBricks[y,x] != null && GameBricks[y,x].IsChameleonCandy)
                {
                    PlaneScript.BrickTypeEnum oldType = GameBricks[y, x].BrickType;
                    GameBricks[y, x].BrickType = GameBricks[y, x].ChameleonBrickType;
                    GameBricks[y, x].ChameleonBrickType = oldType;
                }
            }
        }
    }

    /// <summary>
    /// Every cake bomb whose range covers the cell takes the hit.
    /// </summary>
    public void HitCandyBomb(int y, int x)
    {
        foreach (var item in CakeBombs)
        {
            if (item.InHitRange(y, x))
            {
                item.Hit(y, x);
            }
        }
    }

    /// <summary>
    /// Queues the explosion of at most one ready cake bomb per call. It returns right after
    /// removing that bomb, so the foreach does not continue over the changed list.
    /// </summary>
    public bool CheckIFAnyCakeBombDestroyed()
    {
        foreach (CakeBomb item in CakeBombs)
        {
            if (item.IsReadyToExplode())
            {
                CakeBombs.Remove(item);
                DestroyController.AddCoconutWheelDestroyEffect(new CakeBombDestroyEffect(item));
                 
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Returns the first tornado standing on the cell, or null.
    /// </summary>
    public ToffeeTornado CheckIfToffeeTornadoHere(int y, int x)
    {
        foreach (var item in ToffeeTornados)
        {
            if (item.positionX == x && item.positionY == y)
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// A crack in ToffeTornadoCracks at one call moves to ToffeTornadoCracks2, then to
    /// ToffeTornadoCracksToDelete at the next call, and its layer is removed at the call after
    /// that. On the first move, existing cracks skip the first stage.
    /// </summary>
    public void MoveTofeeTornadoes()
    {
        DestroyController.AddRegularCandyDestroyEffect(new FakeDestroyEffect());
        if (moves == 1)
        {
            ToffeTornadoCracks2.AddRange(ToffeTornadoCracks);
            ToffeTornadoCracks.Clear();
        }

        foreach (var item in ToffeTornadoCracksToDelete)
        {
            gameField.RemoveLayerAndAddActiveIfNull(item.Y, item.X, GameFieldElement.AbstractLayer.LayerType.ToffeeTornado);
        }

        foreach (var item in ToffeeTornados)
            item.MoveEnd(this);

        ToffeTornadoCracksToDelete.Clear();
        ToffeTornadoCracksToDelete.AddRange(ToffeTornadoCracks2);

        ToffeTornadoCracks2.Clear();
        ToffeTornadoCracks2.AddRange(ToffeTornadoCracks);

        ToffeTornadoCracks.Clear();
    }

    /// <summary>
    /// True when the striped candy stands in the given column, and also when there is no candy.
    /// </summary>
    public static bool CompareXCoordinates(PlaneScript stripedCandy, int coordinateX)
    {
        if (stripedCandy != null)
            return stripedCandy.positionX == coordinateX;
        return true;
    }

    /// <summary>
    /// Shows the cake effect offset from the cell by (5, -5, -10), starts all its particle systems
    /// and destroys the object after 2 seconds.
    /// </summary>
    public void PlayeCakeEffectAt(VectorXY pos)
    {
        GameObject go = (GameObject)Instantiate(_cakeEffetPrefab, Vector3.zero, Quaternion.identity);
        go.transform.position = GetBrickPosition(pos.X, pos.Y);
        go.transform.position += new Vector3(5, -5, -10);

        var particleSystems = go.GetComponentsInChildren<ParticleSystem>();
        foreach (var ps in particleSystems)
            ps.Play();

        Destroy(go, 2);
        go = null;
    }

    /// <summary>
    /// Creates a tornado object at the cell's position and returns its controller.
    /// </summary>
    public TornadoController GiveMeTornado(int y, int x)
    {
        GameObject go = (GameObject)Instantiate(_toffeePrefab, GetBrickPosition(x, y), Quaternion.identity);
        return go.GetComponent<TornadoController>();
    }




    //**********************************
    //*******System variables***********
    //**********************************
    // SV / SH Striped
    // P Packed
    // BB Bomb
    //MC Mystery Candy
    // Gr Green
    // Re Red
    // Br Brown
    // Bl Blue
    // Ma Magenta
    // Ye Yellow
    // Ch Cherry
    //
    //MCP - mega candy
    // JF_Gr - green jelly fish
    // JF_Re - red jelly fish
    // JF_Bl - blue jelly fish
    // JF_Br - brown jelly fish
    // JF_Ye - yellow jelly fish
    // JF_Ma - magenta jelly fish
    //
    // Rn - random allowed type
    //
    // CW - coconut wheel



    #region superclass properties and methods      
    public class VectorXY
    {
        public int X;
        public int Y;

        public VectorXY(int y, int x)
        {
            X = x;
            Y = y;
        }
    }


    public enum GameStateEnum
    {
        Playing, Lost, Won, LevelSelect, Start,
        PrePlay
    }

    /// <summary>
    /// States the Update switch does not list, such as EndGame, leave Update doing nothing while
    /// gameState is Playing.
    /// </summary>
    public enum GameSubStateEnum
    {
        NoBricksSelected,
        OneBrickSelected,
        BrickIsMovingDown,
        BrickIsMoving,
        BrickIsMovingDownAfterSwitch,
        BrickIsDestroing,
        BickIsReplacing,
        BrickIsFallingAfterSwitch,
        CheckingIfAnyCombinationIsAvailable,
        GameOver,
        NewLevel,
        SuperEffectIsPlaying,
        SuperEffectsIsPreparing,
        RegularEffectIsPlaying,
        RegularEffectsIsPreparing,
        TornadoIsMoving,
        EndGame
    }

    public enum SpecialEffectsEnum
    {
        StrippedEffect,
        MegaCandyEffect,
        PackedEffect,
        TwoMegaCandiesEffect,
        TwoPackedCandiesEffect,
        TwoStrippedCandiesEffect,

    }

    #endregion
}
