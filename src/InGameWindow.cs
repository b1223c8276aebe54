/*
 * Drives the in-game HUD around a match-3 round: score and star bars, moves, cherry and timer
 * counters, candy-order targets, booster buttons and the end-of-game buy menu. Start picks one of
 * two layouts, keeping the Z10 references or overwriting them with the Q10 ones when
 * MyGuiScript.switchToQ is set, and then registers four event listeners. When a ChangeWindowState
 * names this object, the panels slide in and UpdateLabels polls the static game state every frame
 * until windowActive turns false. "play_btn" resets the HUD and builds the order panel, then
 * StartGame takes a life and sets the game state to Playing. The endGameBuyMenuActive flag is the
 * shared state that the button handlers, the purchase callback and the polling loop use to show or
 * hide the buy menu.
 */
using UnityEngine;
using System.Collections;
/**
 * 
 * InGameWindow.cs - все элементы окна внутриигрового меню
 * 
 **/
public class InGameWindow : Window
{
	// панели GUI - в меню пересекающиеся (используется блюр), в уровнях не пересекающиеся!
	public GameObject topPanel, bottomPanel;
    /// <summary>
    /// The off positions are read in Start from where the panels sit in the scene, and they are
    /// restored instantly when another window takes over. The on positions are the slide targets
    /// set on the component.
    /// </summary>
    private Vector3 bottomPanelOffPos;
    private Vector3 topPanelOffPos;
	public Vector3 bottomPanelOnPos; //на уровнях нижняя панель увеличена на 2 ячейки
	public Vector3 topPanelOnPos;	

    // Zuma
    //--------------
    public GameObject headerZ10;
    /// <summary>
    /// Under the Q10 layout, Start overwrites this field and the other Z10-named fields below with
    /// their Q10 counterparts. The rest of the class then works on whichever set is visible without
    /// checking the layout again.
    /// </summary>
    public GameObject diamondCover, timerCover;
    /// <summary>
    /// Its x scale is used as a fill amount. Start records the full width, and UpdateLabels sets it
    /// between 0 and that width in proportion to the score.
    /// </summary>
    public Transform mainScoreBar;
    /// <summary>
    /// There are three segments, one per star threshold. Each fills from 0 to starBarInitialScale
    /// across the score range between the previous threshold and its own.
    /// </summary>
    public Transform[] starBars;
	//счет и остаток до цели
	public TextMesh targetScore;
	public TextMesh score;
    public TextMesh diamondCounter; //счетчик вишенок
    /// <summary>
    /// These are the full x scales read in Start from starBars[0] and mainScoreBar. Every star bar
    /// is scaled against the width of starBars[0].
    /// </summary>
    private float starBarInitialScale,scoreBarInitialScale;
    public TextMesh timerCounter;
    /// <summary>
    /// These are the two halves of the radial timer dial. TimerTik rotates them and moves half2
    /// between z 6 and z 4 to change which half is drawn in front.
    /// </summary>
    public Transform darkHalf, half2;
    /// <summary>
    /// Holds the largest remaining time seen since the last ResetTimer and serves as the
    /// denominator of the dial fraction. A value of 0 means it has not been sampled yet.
    /// </summary>
    internal float allTime;
    public SpriteRenderer[] starEffectsSprites;
    public ParticleSystem[] starEffectPartSys;
    /// <summary>
    /// Each flag is set the first time its star threshold is reached, so StarEffect plays once per
    /// star.
    /// </summary>
    public bool[] starEffectPlayed = new bool[3];
    // Q10
    //--------------
    public GameObject sidePanelQ10;
    public TextMesh diamondCounterQ10; //счетчик вишенок
    public TextMesh timerCounterQ10;
    public Transform darkHalfQ10, half2Q10;
    public GameObject diamondCoverQ10, timerCoverQ10;
    public TextMesh movesCounterQ10;
    /// <summary>
    /// Start copies this into boosterButtons when the Q10 layout is used.
    /// </summary>
    public Button[] boosterButtonsQ10;
    //--------------
    public GameObject footerZ10;
    public TextMesh movesLabel;
    public TextMesh movesCounter;
    public Button[] boosterButtons;
    public GameObject footerQ10;
    public Transform mainScoreBarQ10;
    public Transform[] starBarsQ10;
    public TextMesh targetScoreQ10;
    public TextMesh scoreQ10;
    public SpriteRenderer[] starEffectsSpritesQ10;
    public ParticleSystem[] starEffectPartSysQ10;
    //------------------------
    // окно с сообщением об окончании игры
    public bool endGameBuyMenuActive = false;
    public TextMesh endOfGameBuyMenuText;
    public GameObject endOfGameBuyMenu, endOfGameBuyMenuSub;
    public TextMesh endofGameLabel;
    //меню последней надежды
    public GameObject eogbmWindow, eogbmBombCase;
    public Transform eogbmOthersHolder;
    public SpriteRenderer eogbmBoosterIconRend;
    public Sprite movesBooster, timeBooster;
    //интро
    public GameObject intro;
    public TextMesh preplayIntroLabel;
    public GameObject[] introImages;
    public TextMesh preplayIntroTitle;
    //save old r and stars score
    int savedLevelScore;
    int savedLevelStarsNum;
    // Candy Order Victory Texture
    public Sprite[] candyOrderSprites;
    public GameObject candOrdPanelQ;
    public SpriteRenderer[] cOQrender;
    public TextMesh[] cOQText;
    public SpriteRenderer[] candyOrderRenderer;
    public TextMesh[] candyOrderTextMesh;
    public GameObject candyOrderPanel;
    /// <summary>
    /// A snapshot of the level's order elements, taken on "play_btn". UpdateLabels reads the live
    /// counts through these elements every frame, so the array must be filled before a round with a
    /// candy-order condition is polled.
    /// </summary>
    private CandyOrderVictoryCondition.CandyOrderElement[] orders;
    public GameObject candieOrderBlock;
    public SpriteRenderer[] candieOrderIcons;
    public TextMesh[] candieOrderLabels;
    /// <summary>
    /// Holds six slots: index 0 is used for one order, indices 1 and 2 for two orders, and indices
    /// 3 to 5 for three orders. Start fills it with the Z10 values or the Q10 values.
    /// </summary>
    private Vector3[] candyOrderLabelsPos;
//------------------------------
	//===  Purchase 
	[SerializeField] private PurchaseButton _buyContinueGameButton;
	private PurchaseContainer _purchase;
	//=== Purchase  END
	void Start ()
	{
		// Stores this instance in the static slot on Window. The buy-menu code below reads
		// candyOrderSprites back through that slot.
		inGameWindow=this;
		// Gives the game controller its own reference to the end-of-game label, which this class
		// hides on leaving the window and when the buy menu opens.
		MyGameControllerScript.endOfGameMessage = endofGameLabel;
        // позиции order - определяют позицию лейблов  ДЛЯ Z10! 
        candyOrderLabelsPos = new Vector3[] {   new Vector3(1.8f,-1f,-1f),
                                                new Vector3(1.8f,1f,-1f),
                                                new Vector3(1.8f,-5f,-1f),
                                                new Vector3(1.8f,4f,-1f),
                                                new Vector3(1.8f,-2f,-1f),
                                                new Vector3(1.8f,-8f,-1f)
        };                      

        // These depths are the defaults for the Z10 layout. The Q10 branch below moves the buy
        // menu again.
        endOfGameBuyMenu.transform.localPosition=new Vector3(0f, 0f, -7f);
        eogbmWindow.transform.localPosition = new Vector3(0f, 0f, -10f);
        // The layout swap happens once, before the listeners are added and before the bar widths
        // are read. As a result, every handler and the scale capture at the end of Start work on
        // the Q10 objects.
        if (MyGuiScript.switchToQ)
        {
            //---------------------
            // позиции order - определяют позицию лейблов  ДЛЯ Q10! 
            candyOrderLabelsPos = new Vector3[] {   new Vector3(4,-1,-1),
                                                    new Vector3(4, 1f, -1),
                                                    new Vector3(4, -3.5f, -1),
                                                    new Vector3(4, 3f, -1),
                                                    new Vector3(4, -1.2f, -1),
                                                    new Vector3(4, -5.5f, -1)
            }; 
            // The Q10 order panel, renderers and texts replace the Z10 ones, so the "play_btn"
            // setup and UpdateLabels fill the set that is actually shown.
            candyOrderPanel=candOrdPanelQ;
            candyOrderRenderer=cOQrender;
            candyOrderTextMesh=cOQText;
            //-----------------------------
            headerZ10.SetActive(false);
            sidePanelQ10.SetActive(true);
            footerZ10.SetActive(false);
            footerQ10.SetActive(true);
            //-----------
            mainScoreBar = mainScoreBarQ10;
            starBars=starBarsQ10;
            targetScore = targetScoreQ10;
            score = scoreQ10;
            diamondCounter = diamondCounterQ10;
            timerCounter = timerCounterQ10;
            darkHalf = darkHalfQ10;
            half2 = half2Q10;
            diamondCover = diamondCoverQ10;
            timerCover = timerCoverQ10;
            movesCounter = movesCounterQ10;
            boosterButtons = boosterButtonsQ10;
            //интро
            intro.transform.localPosition=new Vector3(11f, 10f, -6);
            //окно с сообщением об окончании игры
            endOfGameBuyMenu.transform.localPosition=new Vector3(11f, 0f, -10f);
            endofGameLabel.transform.localPosition=new Vector3(51f, 57f, -10f);
            //звезды
            starEffectsSprites = starEffectsSpritesQ10;
            starEffectPartSys = starEffectPartSysQ10;
        }

		//слушаем эвенты
        Events.instance.AddListener<ChangeWindowState>(OnWindowChange);
        Events.instance.AddListener<ButtonPress>(OnButtonPressed);
		Events.instance.AddListener<BoosterUpdate>(OnBoosterUpdate);
		Events.instance.AddListener<PurchaseButtonPress>(OnPurchaseButtonPressed);
        
        // These widths are read after the swap, so they come from the objects that are visible.
        // Every later fill calculation scales against them.
        starBarInitialScale = starBars[0].localScale.x; 
        scoreBarInitialScale = mainScoreBar.localScale.x;

        // The panels' starting scene positions become the hidden positions that OnWindowChange
        // snaps back to.
        topPanelOffPos = topPanel.transform.localPosition;
        bottomPanelOffPos = bottomPanel.transform.localPosition;
        eogbmWindow.SetActive(false);
        endOfGameBuyMenu.SetActive(false);
        _buyContinueGameButton.AdditionalPriceText("Buy ");
    }

    /// <summary>
    /// Runs on every window change. When this object is the new window, the panels slide in and
    /// polling starts. Otherwise the panels snap back, the lives timer restarts, and the buy menu
    /// and end label are brought into line.
    /// </summary>
    private void OnWindowChange(ChangeWindowState e)
    {
		if (e.newWindow == gameObject)
		{
			// The lives timer is paused while the game window is shown and is restarted in the
			// other branch when the window is left.
			LivesCounter.StopUpdateLivesTimer();
			_buyContinueGameButton.SetButton(PurchaseManager.Instance.GetContainerBuySkuName("Continue_Game"));
            // UpdateInGameBoosters also sets BoosterManager.selectedBooster to null, so no booster
            // stays selected when the level view opens.
            UpdateInGameBoosters();
            // This guard keeps a repeated change event to this same window from restarting the
            // slide. The coroutines are started by name so that the StopCoroutine calls with the
            // same name can cancel a slide that is still running.
            if (!windowActive)
            {
                StopCoroutine("MoveTop");
                StopCoroutine("MoveBottom");
                StartCoroutine("MoveBottom", bottomPanelOnPos);
                StartCoroutine("MoveTop", topPanelOnPos);
                windowActive = true;
            }
			// The loop inside runs only while windowActive stays true. Leaving the window sets it
			// to false, and the loop ends on its next frame.
			StartCoroutine(UpdateLabels());
		}
		else
		{
			LivesCounter.StartUpdateLivesTimer();
            if (windowActive)
            {
                StopCoroutine("MoveTop");
                StopCoroutine("MoveBottom");
                // On leaving, the panels jump straight back to their off positions with no
                // animation.
                bottomPanel.transform.localPosition=bottomPanelOffPos;
                topPanel.transform.localPosition=topPanelOffPos;
                windowActive = false;
            }
            //окно последней надежды и сообщение об окончании игры
            if (endGameBuyMenuActive != endOfGameBuyMenu.activeSelf)
            {
				endOfGameBuyMenu.SetActive(endGameBuyMenuActive);
                string lastHopeMessage= string.Empty;
                if (VictoryConditionManager.TimeConditionAvailable())
                {
                    lastHopeMessage = "Out of time";
                }
                else
                {
                    lastHopeMessage = "Out of moves";
                }
                // The text is the reason on the first line and the loose-conditions tooltip on the
                // second line, for example "Out of time\n" followed by the tooltip.
                endOfGameBuyMenuText.text=lastHopeMessage+"\n"+VictoryConditionManager.GetLooseConditionsTooltip();
            }
            if (endofGameLabel.gameObject.activeSelf)
            {
                endofGameLabel.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Each frame this moves the top panel one MoveWindow step toward the target. The loop ends
    /// when Unity's Vector3 equality, which allows a tiny tolerance, reports that the target is
    /// reached.
    /// </summary>
    IEnumerator MoveTop(Vector3 position)
    {
        while (topPanel.transform.localPosition != position)
        {
            topPanel.transform.localPosition = MoveWindow(topPanel.transform.localPosition, position);
            yield return null;
        }
    }

    /// <summary>
    /// Works the same way as MoveTop, but for the bottom panel.
    /// </summary>
    IEnumerator MoveBottom(Vector3 position)
    {
        while (bottomPanel.transform.localPosition != position)
        {
            bottomPanel.transform.localPosition = MoveWindow(bottomPanel.transform.localPosition, position);
            yield return null;
        }
    }

	// To update labels
	IEnumerator UpdateLabels()
	{
		
        // The HUD is refreshed by polling the static game state once per frame rather than by
        // events. The polling stops when windowActive turns false.
        while (windowActive)
        {
            // Shows the cherries still needed. For example, needing 10 and having 3 shows "7".
            if (diamondCounter.gameObject.activeSelf) {
                diamondCounter.text=(MyGameControllerScript.cherryNeed-MyGameControllerScript.cherrysHave).ToString();
            }

            score.text = "Score: "+GameControllerScript.score.ToString();
            // Empty text marks a level without a moves limit, because "play_btn" blanks it when
            // GetMovesLimit is 0. This check keeps the counter blank for such levels.
            if (movesCounter.text != string.Empty)
            {
                movesCounter.text=(MyGameControllerScript.combinationsLimit-GameControllerScript.moves).ToString();
            }

            // смотрим - сколько выпелнено ПЕРВЫХ звезд
            // для ПЕРВОЙ звезды
            if (savedLevelStarsNum >= 1)
            {
                if (GameControllerScript.score < savedLevelScore)
                {
                    mainScoreBar.localScale = new Vector3((scoreBarInitialScale/savedLevelScore)*GameControllerScript.score, mainScoreBar.localScale.y, mainScoreBar.localScale.z);
                }
                else
                {
                    mainScoreBar.localScale = new Vector3(scoreBarInitialScale, mainScoreBar.localScale.y, mainScoreBar.localScale.z);
                }
            }
            else if (VictoryConditionManager.firstStar> GameControllerScript.score)
            {
                mainScoreBar.transform.localScale = new Vector3((scoreBarInitialScale/VictoryConditionManager.firstStar)*GameControllerScript.score, mainScoreBar.localScale.y, mainScoreBar.localScale.z);
            }                
            else
            {
                mainScoreBar.transform.localScale = new Vector3(scoreBarInitialScale, mainScoreBar.localScale.y, mainScoreBar.localScale.z);
            }

            // для Z10
            // смотрим - сколько сделано ВТОРЫХ звезд
            if (GameControllerScript.score < VictoryConditionManager.firstStar)
            {
                starBars[0].localScale=new Vector3(starBarInitialScale*((float)GameControllerScript.score/(float)VictoryConditionManager.firstStar), starBars[0].localScale.y, starBars[0].localScale.z);
            }
            else 
            { 
                // The first time the score reaches or passes a threshold, the matching star
                // sprite's effect is started and its flag is set, so the effect does not replay on
                // later frames.
                if (!starEffectPlayed[0]){
                    StartCoroutine(StarEffect(starEffectsSprites[0]));
                    starEffectPlayed[0]=true;
                }

                if (GameControllerScript.score < VictoryConditionManager.secondStar)
                {
                    starBars[0].localScale=new Vector3(starBarInitialScale, starBars[0].localScale.y, starBars[0].localScale.z);
                    starBars[1].localScale=new Vector3(starBarInitialScale*((float)(GameControllerScript.score-VictoryConditionManager.firstStar)/(float)(VictoryConditionManager.secondStar-VictoryConditionManager.firstStar)), starBars[1].localScale.y, starBars[1].localScale.z);
                }
                else 
                {
                    if (!starEffectPlayed[1]){
                        StartCoroutine(StarEffect(starEffectsSprites[1]));
                        starEffectPlayed[1]=true;
                    }

                    if (GameControllerScript.score < VictoryConditionManager.thirdStar)                
                    {                
                        starBars[0].localScale=new Vector3(starBarInitialScale, starBars[0].localScale.y, starBars[0].localScale.z);
                        starBars[1].localScale=new Vector3(starBarInitialScale, starBars[1].localScale.y, starBars[1].localScale.z);
                        starBars[2].localScale=new Vector3(starBarInitialScale*((float)(GameControllerScript.score-VictoryConditionManager.secondStar)/(float)(VictoryConditionManager.thirdStar-VictoryConditionManager.secondStar)), starBars[2].localScale.y, starBars[2].localScale.z);
                    }
                    else 
                    {
                        if (!starEffectPlayed[2]){
                            StartCoroutine(StarEffect(starEffectsSprites[2]));
                            starEffectPlayed[2]=true;
                        }
                        
                        starBars[0].localScale=new Vector3(starBarInitialScale, starBars[0].localScale.y, starBars[0].localScale.z);
                        starBars[1].localScale=new Vector3(starBarInitialScale, starBars[1].localScale.y, starBars[1].localScale.z);
                        starBars[2].localScale=new Vector3(starBarInitialScale, starBars[2].localScale.y, starBars[2].localScale.z);
                    }
                }
            }

            // Updates the timer text and the dial every frame along with the score.
            TimerTik();

            // for Order Victory Condition
            if (GameControllerScript.CandyOrderCondition!=null) 
            {
                int i=0;
                foreach (CandyOrderVictoryCondition.CandyOrderElement order in orders) 
                {
                    candyOrderTextMesh[i].text=Mathf.Clamp(order.CountToColect-order.CountCollected, 0, 1000).ToString();
                    i++;
                }
            }

            //окно последней надежды и сообщение об окончании игры
            if (endGameBuyMenuActive != endOfGameBuyMenu.activeSelf)
            {
                endOfGameBuyMenu.SetActive(endGameBuyMenuActive);
                endofGameLabel.gameObject.SetActive(false);
                if (candieOrderBlock.activeSelf)
                {
                    candieOrderBlock.SetActive(false);
                }

                string lastHopeMessage= string.Empty;
                if (VictoryConditionManager.BombConditionAvailable() && VictoryConditionManager.IsEndOfGameCausedByBombExplosion())
                {
                    lastHopeMessage = "Bomb counter is zero";
                }
                else if (VictoryConditionManager.TimeConditionAvailable())
                {
                    lastHopeMessage = "Out of time";
                }
                else
                {
                    lastHopeMessage = "Out of moves";
                }               

                // Fills the order summary inside the buy menu with up to three icons. A label with
                // an amount of "0" gets one color, and any unfinished amount gets another. Unused
                // icon slots are hidden.
                if (VictoryConditionManager.HasCandieOrderCondition())
                {
                    candieOrderBlock.SetActive(true);

                    if (GameControllerScript.CandyOrderCondition!=null) 
                    {
                        for (int i=0; i<3; i++) 
                        {
                            if (i<GameControllerScript.CandyOrderCondition.CandyOrderElements.Count) 
                            {
                                int cnty=GameControllerScript.CandyOrderCondition.CandyOrderElements[i].MyTypeToInt();
                                CandyOrderVictoryCondition.CandyOrderElement order= GameControllerScript.CandyOrderCondition.CandyOrderElements[i];
                                string amount = Mathf.Clamp(order.CountToColect-order.CountCollected, 0, 1000).ToString();;
                                if (amount == "0"){
                                    candieOrderLabels[i].color=new Color(0.19f, 0.412f, 0.949f, 1f);
                                }
                                else {
                                    candieOrderLabels[i].color=new Color(0.906f, 0.137f, 0.137f, 1f);
                                }
                                candieOrderLabels[i].text= amount;
                                candieOrderIcons[i].gameObject.SetActive(true);
                                candieOrderIcons[i].sprite=Window.inGameWindow.candyOrderSprites[cnty];
                            }    
                            else {
                                candieOrderIcons[i].gameObject.SetActive(false);
                            }    

                        }
                    }
                    // Spreads the icons by count: one icon at x 3, two at x -7 and 13, three at x
                    // -21, 1 and 23. Any other count leaves the positions as they are.
                    switch (GameControllerScript.CandyOrderCondition.CandyOrderElements.Count) 
                    {
                        case 1:
                        {
                            candieOrderIcons[0].transform.localPosition=new Vector3(3f, -20f, 0f);
                            break;
                        }
                        case 2:
                        {
                            candieOrderIcons[0].transform.localPosition=new Vector3(-7f, -20f, 0f);
                            candieOrderIcons[1].transform.localPosition=new Vector3(13f, -20f, 0f);
                            break;
                        }
                        case 3:
                        {
                            candieOrderIcons[0].transform.localPosition=new Vector3(-21f, -20f, 0f);
                            candieOrderIcons[1].transform.localPosition=new Vector3(1f, -20f, 0f);
                            candieOrderIcons[2].transform.localPosition=new Vector3(23f, -20f, 0f);
                            break;
                        }
                    }

                }
                // The message is built the same way as in OnWindowChange, with the reason on the
                // first line and the tooltip on the second.
                endOfGameBuyMenuText.text=lastHopeMessage+"\n"+VictoryConditionManager.GetLooseConditionsTooltip();

            }

            yield return null;
        }
    }

	/// <summary>
	/// Dispatches HUD button presses by the name carried in the event. Names that are not listed
	/// here are ignored.
	/// </summary>
	void OnButtonPressed(ButtonPress e)
	{
		switch (e.buttonName)
		{
			// Resets every bar to zero width and sets up the counters and the order panel from the
			// victory conditions. The round itself starts only if at least one life is left.
			case "play_btn":
                TutorialController.Instance.PrepareTutorial(GameControllerScript.currentLevel-1);
                 //Zuma
                //----------------------
                mainScoreBar.localScale=new Vector3(0f, mainScoreBar.localScale.y, mainScoreBar.localScale.z);
                foreach (Transform starBarItem in starBars) 
                {
                    starBarItem.localScale=new Vector3(0f, starBarItem.localScale.y, starBarItem.localScale.z);
                }
                // When GetCherryNeed is 0, the counter text is empty and the cover object is shown
                // over it. The timer cover works the same way for levels without a time condition.
                diamondCounter.text=VictoryConditionManager.GetCherryNeed()>0? MyGameControllerScript.cherryNeed.ToString():string.Empty;
                diamondCover.SetActive(VictoryConditionManager.GetCherryNeed()<=0);
                timerCover.SetActive(!VictoryConditionManager.TimeConditionAvailable());
                Window.timerStop=false;
                ResetTimer();

                // The moves label and the counter are both blanked for levels without a moves
                // limit. That empty text is the marker UpdateLabels checks each frame.
                movesLabel.text=VictoryConditionManager.GetMovesLimit()!=0? "Moves:": string.Empty;
                movesCounter.text=VictoryConditionManager.GetMovesLimit()!=0? (MyGameControllerScript.combinationsLimit-GameControllerScript.moves).ToString():string.Empty;
                // The target shows the stored best score if there is one. Otherwise it shows the
                // first-star threshold, for example "Target: 1000".
                targetScore.text= GameControllerScript.LoadScore(GameControllerScript.currentLevel)>0 ? ("Target: "+GameControllerScript.LoadScore(GameControllerScript.currentLevel).ToString()): ("Target: "+VictoryConditionManager.firstStar.ToString());
				//===========
                // CandyOrder
                if (GameControllerScript.CandyOrderCondition!=null)
                {
                    // The loop below walks three renderer slots. Each slot with a matching element
                    // gets that element's sprite and its full target count, and any remaining slot
                    // is hidden.
                    orders = new CandyOrderVictoryCondition.CandyOrderElement[GameControllerScript.CandyOrderCondition.CandyOrderElements.Count];
                	candyOrderPanel.SetActive(true);
                    for (int i=0; i<3; i++) 
                    {
                        if (i<GameControllerScript.CandyOrderCondition.CandyOrderElements.Count) 
                        {
                            orders[i] = GameControllerScript.CandyOrderCondition.CandyOrderElements[i];
                            int cnty=GameControllerScript.CandyOrderCondition.CandyOrderElements[i].MyTypeToInt();
                            candyOrderRenderer[i].gameObject.SetActive(true);
                            candyOrderRenderer[i].sprite=candyOrderSprites[cnty];
                            candyOrderTextMesh[i].text=GameControllerScript.CandyOrderCondition.CandyOrderElements[i].CountToColect.ToString();
                        }
                        else { 
                            candyOrderRenderer[i].gameObject.SetActive(false);
                        }
                    }
                    // Places the visible renderers using the candyOrderLabelsPos slots for the
                    // given count. These slots differ between the Z10 and Q10 layouts.
                    switch (GameControllerScript.CandyOrderCondition.CandyOrderElements.Count) 
                    {
                        case 1:
                        {
                            candyOrderRenderer[0].transform.localPosition=candyOrderLabelsPos[0];
                            break;
                        }
                        case 2:
                        {
                            candyOrderRenderer[0].transform.localPosition=candyOrderLabelsPos[1];
                            candyOrderRenderer[1].transform.localPosition=candyOrderLabelsPos[2];
                            break;
                        }
                        case 3:
                        {
                            candyOrderRenderer[0].transform.localPosition=candyOrderLabelsPos[3];
                            candyOrderRenderer[1].transform.localPosition=candyOrderLabelsPos[4];
                            candyOrderRenderer[2].transform.localPosition=candyOrderLabelsPos[5];
                            break;
                        }
                    }
                }
                else {
                    candyOrderPanel.SetActive(false);
                }
                // CandyOrder

                //------------------------
				// Игра начинается только в том случае, когда
				// мы не находимся в резиме ожидания жизней
				if (LivesCounter.CurrLives > 0)
					StartCoroutine(StartGame());
				break;
			// Selects or deselects a booster. With nothing selected, a click selects the booster
			// and shows the on sprite. Clicking the same booster again restores all buttons
			// through UpdateInGameBoosters, which also clears the selection. Clicking a different
			// booster first resets the others and then selects the new one.
			case "applyBooster_btn":
                int boosterButtonIndex=BoosterManager.GetBoosterIndex(e.buttonScript.buttonFunction);
                //first click - active now
                if (BoosterManager.selectedBooster==null){
                    BoosterManager.selectedBooster=BoosterManager.Boosters[boosterButtonIndex];
                    e.buttonScript.myRenderer.sprite=e.buttonScript.buttonOnSprite;
                }                    
                //second click - deactivate now
                else if (BoosterManager.selectedBooster==BoosterManager.Boosters[boosterButtonIndex])
                {
					e.buttonScript.myRenderer.sprite=e.buttonScript.buttonOffSprite;
   					UpdateInGameBoosters();
                }
                else 
                {
                    UpdateInGameBoosters();
                    BoosterManager.selectedBooster=BoosterManager.Boosters[boosterButtonIndex];
                    e.buttonScript.myRenderer.sprite=e.buttonScript.buttonOnSprite;
                }
            break;
            // Hands the end of the game to the controller and clears the flag, so the next sync
            // hides the buy menu.
            case "endOfGameBuyMenuCancel_btn":
                MyGameControllerScript.EndOfGameAfterCancelBuy();
                endGameBuyMenuActive=false;
                break;
            // Opens the purchase panel over the buy menu and hides the menu's sub-panel. When a
            // bomb condition exists, the bomb case is shown and the other items shift right to x
            // 57. The booster icon shows time for timed levels and moves for all others.
            case "endOfGameBuyMenu_btn":
				_buyContinueGameButton.SetButton(PurchaseManager.Instance.GetContainerBuySkuName("Continue_Game"));            
                endOfGameBuyMenuSub.SetActive(false);
                eogbmWindow.SetActive(true);
                if (VictoryConditionManager.BombConditionAvailable())
                {
                    eogbmBombCase.SetActive(true);
                    eogbmOthersHolder.localPosition = new Vector3(57f, 60f, -1f);
                }
                else 
                {
                    eogbmBombCase.SetActive(false);
                    eogbmOthersHolder.localPosition = new Vector3(40f, 60f, -1f);
                }
                if (VictoryConditionManager.TimeConditionAvailable()) 
                {
                    eogbmBoosterIconRend.sprite= timeBooster;

                
                }
                else 
                {
                    eogbmBoosterIconRend.sprite= movesBooster;
                }
            break;
            // Records that this level's intro has been shown under the key "InGameIntroShown
            // <level>". SetPrePlayIntro(0) then has no level-0 case and falls to the default
            // branch, which hides the intro when that method's checks pass.
            case "closeInGameIntro_btn":
                PlayerPrefs.SetInt("InGameIntroShown "+GameControllerScript.currentLevel,1);
                SetPrePlayIntro(0);
            break;
            // Goes back from the purchase panel to the buy menu's sub-panel.
            case "eOGBMCancel_btn":
                endOfGameBuyMenuSub.SetActive(true);
                eogbmWindow.SetActive(false);
                break;
		}
	}

	/// <summary>
	/// Only "eOGBMBuy_btn" is handled here. The game resumes inside the callback given to
	/// ShowMessage, which is itself passed to DoPurchase, not directly after the press.
	/// </summary>
	void OnPurchaseButtonPressed(PurchaseButtonPress e)
	{
		switch(e.Button.name)
		{
			case "eOGBMBuy_btn":
				PurchaseManager.Instance.DoPurchase(PurchaseManager.Instance.GetContainerBuySkuName("Continue_Game"),()=>{
					// After the message, the game continues as paid, the buy menu flag is cleared,
					// the panels are restored, the coins button is hidden and the boosters are
					// refreshed.
					Window.ThankYouWindow.ShowMessage(()=>{
						MyGameControllerScript.ContinueGameByPaid();
						endGameBuyMenuActive=false;
						endOfGameBuyMenuSub.SetActive(true);
						eogbmWindow.SetActive(false);
						Window.backgroundWindow.HideCoinsButton();
						UpdateInGameBoosters();

						return;
					});
                });
				break;
		}
	}
		// запуск игры
		IEnumerator StartGame ()
		{
			yield return null;
			// уменьшаем количество жизней на 1
			LivesCounter.MinusLife();

			// 1) 
			// проверяем - нужно ли отображать рекламный баннер
			// во время загрузки уровня?
			AdsManager.TryShowInterstitial(GameControllerScript.currentLevel);

            // сохраняем в памяти ТЕКУЩИЕ артефакты для текущего рекорда
            // они пригодяться когда мы будем определяем сколько набрано результата сейчас
            savedLevelScore = GameControllerScript.LoadScore(GameControllerScript.currentLevel);
            savedLevelStarsNum = GameControllerScript.LoadStars(GameControllerScript.currentLevel);
        	PlayerPrefs.SetInt("current_level", GameControllerScript.currentLevel);
			PPManager.Save();
			//===== GameAnalytics
			// StartGame - Stars_Level Started
			GA.API.Design.NewEvent(("Level:Started:"+GameControllerScript.currentLevel.ToString("D3")));			
			GA.API.Design.NewEvent(("Level:"+GameControllerScript.currentLevel.ToString("D3"))+":Started");			
			IAmActive();
			SetPrePlayIntro(GameControllerScript.currentLevel);
			// The game state is set to Playing last, after the start-of-round boosters, the
			// condition timer and the jelly count have been prepared.
			Window.startGame=true;
            endOfGameBuyMenuSub.SetActive(true);
			BoosterManager.ApplyOnStartBoosters();
			VictoryConditionManager.ResetTimer ();
			VictoryConditionManager.SetJellyCount(MyGameControllerScript);
			GameControllerScript.gameState = GameControllerScript.GameStateEnum.Playing;
			GameControllerScript.gameSubState =	GameControllerScript.GameSubStateEnum.BrickIsMovingDown;
		}

    private void OnBoosterUpdate(BoosterUpdate e)
    {
        UpdateInGameBoosters();
    }

    /// <summary>
    /// Writes the remaining time as mm:ss. For example, 125.7 becomes 125, which is 2 minutes and 5
    /// seconds, shown as "02:05". Negative values show "00:00". The dial is then updated only when
    /// a time condition exists.
    /// </summary>
    void TimerTik()
    {
        if (timerCounter!=null && Window.timerStop==false)
        {
            int totalSeconds=((int) VictoryConditionManager.GetRemainingTime());
            if (totalSeconds>=0)
            {
                int minutes=totalSeconds/60;
                int seconds=totalSeconds-(minutes*60);
                timerCounter.text = string.Format("{0:D2}:{1:D2}", minutes,seconds);
            }
            else {
                timerCounter.text = "00:00";
            }
        }

        if (VictoryConditionManager.TimeConditionAvailable()) 
        {
            // allTime is sampled the first time after a reset. It is raised again whenever the
            // remaining time grows above it, so the fraction curTimer/allTime stays at 1 or below.
            if (allTime==0f) {
                allTime=VictoryConditionManager.GetRemainingTime();
            } 
            
            if (allTime<VictoryConditionManager.GetRemainingTime())
            {
                allTime=VictoryConditionManager.GetRemainingTime();
            }
            
            float curTimer = VictoryConditionManager.GetRemainingTime();
            if (curTimer <=0)
            {
                half2.localPosition=new Vector3(half2.localPosition.x, half2.localPosition.y, 4f);
                half2.rotation=Quaternion.Euler(0f, 0f, 180f);
            }
            else
            {
                // Above half the time, darkHalf turns by (fraction-1)*360, so a fraction of 0.75
                // gives -90 degrees. Below half, half2 moves behind and turns by
                // (fraction-1)*360-180 instead. At zero, it is fixed at 180 degrees.
                if (curTimer/allTime>0.5)
                {
                    half2.localPosition=new Vector3(half2.localPosition.x, half2.localPosition.y, 6f);
                    half2.rotation=Quaternion.identity;
                    darkHalf.rotation=Quaternion.identity;
                    darkHalf.rotation=Quaternion.Euler(0f, 0f, ((curTimer/allTime)-1f)*360f);
                }
                else 
                {
                    half2.localPosition=new Vector3(half2.localPosition.x, half2.localPosition.y, 4f);
                half2.rotation=Quaternion.Euler(0f, 0f, ((curTimer/allTime)-1f)*360f-180f);
                }
            }
        }
    }        

    /// <summary>
    /// Shows a booster intro for levels 7, 9, 18, 96 and 156, but only when that level's intro flag
    /// is unset and no stars are stored for the level after the current one. If those stars exist,
    /// the level is marked as shown without displaying anything.
    /// </summary>
    private void SetPrePlayIntro (int level)
    {
        // Show IN GAME INTRO for beginners
        if (PlayerPrefs.GetInt("InGameIntroShown "+level, 0) == 0) {
            if (!PlayerPrefs.HasKey("stars_" + (GameControllerScript.currentLevel + 1)))
            {
                switch (level)
                {
                    case 7:
                    {
                        intro.SetActive(true);
                        introImages[0].SetActive(true);
                        preplayIntroTitle.text="New Booster\nAvailable!";
                        preplayIntroLabel.text="Destory Candy\n\nTouch a candy\nto destroy it";
                        break;
                    }
                    case 9:
                    {
                        intro.SetActive(true);
                        introImages[1].SetActive(true);
                        preplayIntroTitle.text="New Booster\nAvailable!";
                        preplayIntroLabel.text="+5 moves\n\nGives 5 extra\nmoves";
                        break;
                    }
                    case 18:
                    {
                        intro.SetActive(true);
                        introImages[3].SetActive(true);
                        preplayIntroTitle.text="New Booster\nAvailable!";
                        preplayIntroLabel.text="Free Move\nAllows you to switch\ntwo candies\nwithout match";
                        break;
                    }
                    case 96:
                    {
                        intro.SetActive(true);
                        introImages[2].SetActive(true);
                        preplayIntroTitle.text="New Booster\nAvailable!";
                        preplayIntroLabel.text="Bomb Chiller\n\n+5 to bomb counter";
                        break;
                    }
                    case 156:
                    {
                        intro.SetActive(true);
                        introImages[4].SetActive(true);
                        preplayIntroTitle.text="New Booster\nAvailable!";
                        preplayIntroLabel.text="Chocolate Blocker\n\nRemoves chocolate\n and turns off \nchocolate spawners";
                        break;
                    }
                    default:{
                        // Any other level hides the intro and every intro image that is still
                        // active.
                        if (intro.activeSelf) {
                            foreach (GameObject introImage in introImages) 
                            {
                                if (introImage.activeSelf){
                                    introImage.SetActive(false);
                                }
                            }
                            intro.SetActive(false);
                        }
                        break;
                    }
                }
            }
            else
            {
                PlayerPrefs.SetInt("InGameIntroShown "+level, 1);
            }
        }     
    }        
    /// <summary>
    /// Puts the dial back to its full position. Setting allTime to 0 makes the next TimerTik
    /// resample the total time.
    /// </summary>
    public void ResetTimer()
    {
        half2.localPosition=new Vector3(half2.localPosition.x, half2.localPosition.y, 6f);
        half2.rotation=Quaternion.identity;
        darkHalf.rotation=Quaternion.identity;
        allTime=0f;
    }

    #region Booster Tools
    /// <summary>
    /// Clears the selected booster and then refreshes each button from BoosterManager. A button
    /// whose booster is inactive is hidden. An active one is shown, reset if it was hidden, set to
    /// the off sprite, and labeled with its count, or with an enlarged "+" when the count is 0 or
    /// below.
    /// </summary>
    internal void UpdateInGameBoosters()
    {
        BoosterManager.selectedBooster=null;
        foreach (Button boosterButton in boosterButtons) 
        {
            int boosterButtonIndex=BoosterManager.GetBoosterIndex(boosterButton.buttonFunction);
            bool activeBooster =BoosterManager.Boosters      [boosterButtonIndex].Active;
            if (activeBooster) {
                if (!boosterButton.gameObject.activeSelf){
                    boosterButton.gameObject.SetActive(true);
                    boosterButton.Reset();
                }
                
                boosterButton.myRenderer.sprite=boosterButton.buttonOffSprite;
                if (BoosterManager.Boosters[boosterButtonIndex].Count<=0)
                {
                    boosterButton.myTextMesh.transform.localScale=new Vector3(2.3f, 2.3f, 1f); 
                    boosterButton.myTextMesh.text="+";
                    boosterButton.buttonText="+";
                }
                else 
                {
                    boosterButton.myTextMesh.transform.localScale=new Vector3(1f, 1f, 1f); 
                    boosterButton.myTextMesh.text=BoosterManager.Boosters[boosterButtonIndex].Count.ToString();
                    boosterButton.buttonText=BoosterManager.Boosters[boosterButtonIndex].Count.ToString();
                }
            }
            else {
                if (boosterButton.gameObject.activeSelf) {
                    boosterButton.gameObject.SetActive(false);
                }
            }
        }
    }
    #endregion
    /// <summary>
    /// Enlarges the star by 2 on every axis, plays its child particle system, and then raises alpha
    /// toward 1 with Lerp at a rate of deltaTime*50. Each frame it adds (1-alpha)*2 to the scale.
    /// For example, at alpha 0 with t 0.83, alpha becomes 0.83 and the scale grows by 0.34. When
    /// alpha reaches 1, the scale is set to 1.
    /// </summary>
    IEnumerator StarEffect(SpriteRenderer star)
    {
        int effectStrength=2;
        star.transform.localScale+=new Vector3(effectStrength,effectStrength,effectStrength);
        star.gameObject.GetComponentInChildren<ParticleSystem>().Play();
        while (star.color.a!=1f)
        {
            float myAlpha=star.color.a;
            myAlpha=Mathf.Lerp(myAlpha, 1f, Time.deltaTime*50);
            star.color=new Color(star.color.r, star.color.g, star.color.b, myAlpha);
            star.transform.localScale+=new Vector3(effectStrength,effectStrength,effectStrength)-new Vector3(myAlpha, myAlpha, myAlpha)*effectStrength;
            yield return null;
        }
        star.transform.localScale= new Vector3 (1f, 1f, 1f);
    }
}
