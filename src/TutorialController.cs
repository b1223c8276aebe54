/*
 * Runs the scripted tutorial for six levels. Tables built in Awake, indexed by level and step, set
 * where blocker sprites sit, whether a tap button shows, where an animated arrow points and which
 * tip text appears. PrepareTutorial decides whether a level gets the tutorial and resets the step
 * and brick counters. NextStep then shows the current step, and StepFinished hides it and
 * advances, so the two calls alternate. Finishing a level's last step stores a pass flag in
 * PlayerPrefs. GetType hands out scripted brick types for a caller's first few requests on a
 * tutorial level.
 */
using UnityEngine;

public class TutorialController : MonoBehaviour
{
	/// <summary>
	/// Blockers are positioned by index: entry i takes element i of the current step's table and of
	/// _offPos, and both hold ten entries, so this array must not be longer than ten.
	/// </summary>
	[SerializeField] Transform[] _blockers;
	[SerializeField] GameObject _holder;
	[SerializeField] GameObject _tapButton;
	Vector3 [] _offPos;
	/// <summary>
	/// Indexed [level][step][blocker]. The step counts per level here (4, 4, 3, 1, 3, 2) define
	/// each level's tutorial length, and _taps, _tips, _arrowPositions and _arrowStates are laid
	/// out to match.
	/// </summary>
	Vector3[][][] _blockerStepsPos;
	/// <summary>
	/// Scripted brick types per level, handed out in order by GetType.
	/// </summary>
	PlaneScript.BrickTypeEnum [][] _bricks;
	bool [][] _taps;
	SpriteRenderer[] _renderers;
	TextMesh[] _textRenderers;
	int _tutorialLevel;
	int _tutorialStep;
	int _tutorialBrickNum;
	/// <summary>
	/// Each sprite's authored alpha, saved in Awake so NextStep can restore it after everything
	/// starts fully transparent.
	/// </summary>
	float[] _renderersAlphas;
	/// <summary>
	/// True while a step is on screen. It makes repeated NextStep calls do nothing and makes
	/// StepFinished ignore calls when nothing is shown.
	/// </summary>
	bool _isStepSet;
	bool _waitingForTap;
	[SerializeField] Animator _arrowAnimator;
	Vector3[][] _arrowPositions;
	int[][] _arrowStates;
	[SerializeField] TextMesh _tipTextMesh;
	string[][] _tips;
	[SerializeField] GameObject _tipSecondary;
	[SerializeField] private Transform _tipMain;
	[SerializeField] private Transform _girlImage;
	[SerializeField] private GameObject _skipBtn;
	
	/// <summary>
	/// Assigned in Awake, so it is usable only after this object has woken.
	/// </summary>
	public static TutorialController Instance;
	
	public bool IsTutorialActive {get; private set;}
	public bool ShowMatchesIsAllowed{get; private set;}

	void Awake()
	{
		TutorialController.Instance = this;
		IsTutorialActive = true;
		ShowMatchesIsAllowed = false;
		_tipSecondary.SetActive(false);
		// Both arrays follow child hierarchy order, so the fixed renderer indices 4 and 9 used in
		// NextStep and StepFinished depend on that order.
		_renderers = GetComponentsInChildren<SpriteRenderer>();
		_textRenderers = GetComponentsInChildren<TextMesh>();
		_tipTextMesh.text = string.Empty;

		// Everything starts invisible. Sprites keep their authored alpha for later, while text is
		// later restored to full alpha instead.
		_renderersAlphas = new float[_renderers.Length];
		for(int i = 0; i < _renderers.Length; i++)
		{
			_renderersAlphas[i] = _renderers[i].color.a;
			Color color = _renderers[i].color; 
			color.a = 0;
			_renderers[i].color = color;
		}
		foreach(var textRenderer in _textRenderers)
		{
			Color color = textRenderer.color; 
			color.a = 0;
			textRenderer.color = color;
		}

		InitBlockerSteps ();
		InitBrickTypes ();
		InitTaps ();
		InitArrow ();
		InitTips ();
		
		_holder.transform.localPosition = new Vector3(0f,0f,0f);
		_holder.SetActive(false);

		// Parking position for each blocker between steps, matched by index to _blockers.
		_offPos = new Vector3[] 
		{new Vector3(0,90,0),
			new Vector3(80f,0,0),
			new Vector3(80f,0,0),
			new Vector3(80f,0,0),
			new Vector3(80f,0,0),
			new Vector3(0,-90,0),
			new Vector3(-80f,0,0),
			new Vector3(-80f,0,0),
			new Vector3(-80f,0,0),
			new Vector3(-80f,0,0)};
	}

	void Start()
	{
		Events.instance.AddListener<ButtonPress> (OnButtonPressed);
		// When this GUI flag is set, the holder, tip, secondary tip, image and skip button move to
		// a second fixed layout.
		if(GUIScript.Instance.switchToQ)
		{
			_holder.transform.localPosition = new Vector3(11f,16f,0f);
			_girlImage.localPosition = new Vector3(-12f, -32f, -1f);
			_tipMain.localPosition = new Vector3(45f, 0f, -1f);
			_tipSecondary.transform.localPosition = new Vector3(35f, 85f, -1f);
			_skipBtn.transform.localPosition = new Vector3(74f, -25f, -6f);
		}
	}

	private void OnButtonPressed(ButtonPress e)
	{
		switch (e.buttonName)
		{
			case "tuttorial_tap_btn":
			{
				// Tap presses count only for steps that asked for one; StepFinished hides the
				// current step and advances.
				if(_waitingForTap)
				{
					StepFinished ();
					_waitingForTap = false;
				}
				break;
			}

			case "tutorial_skip_btn":
			{
				// Forcing the step index to the level's step count ends the tutorial. StepFinished
				// then marks the level passed. If no step is shown, StepFinished returns early,
				// but NextStep still shows nothing more because the index is no longer below the
				// count.
				GA.API.Design.NewEvent("Tutorial:Skiped:" + _tutorialLevel + ":" + _tutorialStep);
				_tutorialStep = _blockerStepsPos[_tutorialLevel].Length;
				StepFinished();							
				break;
			}
		}
	}

	void InitBlockerSteps()
	{
		// Six tutorial levels with 4, 4, 3, 1, 3 and 2 steps; every step lists ten local
		// positions, one per blocker.
		_blockerStepsPos = new Vector3[6][][];

		// level0
		_blockerStepsPos[0] = new Vector3[4][];

		_blockerStepsPos[0][0] = new Vector3[]
		{new Vector3(0,10,0),
			new Vector3(-5,5,0),
			new Vector3(5,-5,0),
			new Vector3(-5,-15,0),
			new Vector3(80f,-5,0),
			new Vector3(0,-20,0),
			new Vector3(-15,5,0),
			new Vector3(-15,-5,0),
			new Vector3(-15,-15,0),
			new Vector3(-80,-5,0)};	

		_blockerStepsPos[0][1] = new Vector3[]
		{new Vector3(0,30,0),
			new Vector3(35,25,0),
			new Vector3(35,15,0),
			new Vector3(80,0,0),
			new Vector3(80,-5,0),
			new Vector3(0,10,0),
			new Vector3(5,25,0),
			new Vector3(25,15,0),
			new Vector3(-80,-15,0),
			new Vector3(-80,-5,0)};	

		_blockerStepsPos[0][2] = new Vector3[]
		{new Vector3(0,0,0),
			new Vector3(-15,-5,0),
			new Vector3(-15,-15,0),
			new Vector3(-15,-25,0),
			new Vector3(80f,-5,0),
			new Vector3(0f,-30,0),
			new Vector3(-25,-5,0),
			new Vector3(-35,-15,0),
			new Vector3(-25,-25,0),
			new Vector3(-80,-5,0)};

		_blockerStepsPos[0][3] = new Vector3[]
		{new Vector3(0f,0,0),
			new Vector3(80f,0,0),
			new Vector3(80f,0,0),
			new Vector3(80f,0,0),
			new Vector3(80,-5,0),
			new Vector3(0,0,0),
			new Vector3(-80f,0,0),
			new Vector3(-80f,0,0),
			new Vector3(-80f,0,0),
			new Vector3(-80f,-5,0)};



		// level1
		_blockerStepsPos[1] = new Vector3[4][];
		
		_blockerStepsPos[1][0] = new Vector3[]
		{new Vector3(0,5,0),
			new Vector3(25f,0,0),
			new Vector3(15f,-10,0),
			new Vector3(80f,0,0),
			new Vector3(15f,0,0),
			new Vector3(0f,-15,0),
			new Vector3(-15,0,0),
			new Vector3(5f,-10,0),
			new Vector3(-80,0,0),
			new Vector3(5,0,0)};	
		
		_blockerStepsPos[1][1] = new Vector3[]
		{new Vector3(0,5,0),
			new Vector3(15,0,0),
			new Vector3(80,0,0),
			new Vector3(80,0,0),
			new Vector3(80,0,0),
			new Vector3(0,-5,0),
			new Vector3(5,0,0),
			new Vector3(-80,0,0),
			new Vector3(-80,0,0),
			new Vector3(-80,0,0)};	
		
		_blockerStepsPos[1][2] = new Vector3[]
		{new Vector3(0f,15,0),
			new Vector3(25f,10,0),
			new Vector3(15f,0,0),
			new Vector3(80f,0,0),
			new Vector3(80f,0,0),
			new Vector3(0f,-5,0),
			new Vector3(-5,10,0),
			new Vector3(5,0,0),
			new Vector3(-80,0,0),
			new Vector3(-80,0,0)};
		
		_blockerStepsPos[1][3] = new Vector3[]
		{new Vector3(0f,0,0),
			new Vector3(80f,0,0),
			new Vector3(80f,0,0),
			new Vector3(80f,0,0),
			new Vector3(80,-5,0),
			new Vector3(0,0,0),
			new Vector3(-80f,0,0),
			new Vector3(-80f,0,0),
			new Vector3(-80f,0,0),
			new Vector3(-80f,-5,0)};



		// level2
		_blockerStepsPos[2] = new Vector3[3][];
		
		_blockerStepsPos[2][0] = new Vector3[]
		{new Vector3(0,0,0),
			new Vector3(80f,0,0),
			new Vector3(80f,0,0),
			new Vector3(80f,0,0),
			new Vector3(80f,0,0),
			new Vector3(0f,0,0),
			new Vector3(-80f,0,0),
			new Vector3(-80f,0,0),
			new Vector3(-80f,0,0),
			new Vector3(-80f,0,0)};	
		
		_blockerStepsPos[2][1] = new Vector3[]
		{new Vector3(0,15,0),
			new Vector3(15,10,0),
			new Vector3(15,0,0),
			new Vector3(35,-10,0),
			new Vector3(15,-10,0),
			new Vector3(0,-15,0),
			new Vector3(5,10,0),
			new Vector3(5,0,0),
			new Vector3(-5,-10,0),
			new Vector3(15,5,0)};	
		
		_blockerStepsPos[2][2] = new Vector3[]
		{new Vector3(0f,25,0),
			new Vector3(15f,20,0),
			new Vector3(15f,10,0),
			new Vector3(15f,0,0),
			new Vector3(15f,-10,0),
			new Vector3(0f,-15,0),
			new Vector3(5,20f,0),
			new Vector3(5f,10,0),
			new Vector3(5f,0,0),
			new Vector3(5,-10,0)};


		// level3
		_blockerStepsPos[3] = new Vector3[1][];
		
		_blockerStepsPos[3][0] = new Vector3[]
		{new Vector3(0,5,0),
			new Vector3(10,0,0),
			new Vector3(10,-10,0),
			new Vector3(8f*10,0,0),
			new Vector3(80f,0,0),
			new Vector3(0,-15,0),
			new Vector3(0,0,0),
			new Vector3(0,-10,0),
			new Vector3(-80,0,0),
			new Vector3(-80f,0,0)};	


		// level4
		_blockerStepsPos[4] = new Vector3[3][];
		
		_blockerStepsPos[4][0] = new Vector3[]
		{new Vector3(0,-5,0),
			new Vector3(5,-10,0),
			new Vector3(25f,-20,0),
			new Vector3(8f*10,0,0),
			new Vector3(5f,-20,0),
			new Vector3(0,-25,0),
			new Vector3(-5,-10,0),
			new Vector3(-25,-20,0),
			new Vector3(-80f,0,0),
			new Vector3(-5f,-20,0)};	
		
		_blockerStepsPos[4][1] = new Vector3[]
		{new Vector3(0,-5,0),
			new Vector3(5,-10,0),
			new Vector3(5,-20,0),
			new Vector3(80,0,0),
			new Vector3(80,0,0),
			new Vector3(0,-25,0),
			new Vector3(-5,-10,0),
			new Vector3(-5,-20,0),
			new Vector3(-80f,0,0),
			new Vector3(-80f,0,0)};	
		
		_blockerStepsPos[4][2] = new Vector3[]
		{new Vector3(0f,0,0),
			new Vector3(80f,0,0),
			new Vector3(80f,0,0),
			new Vector3(80f,0,0),
			new Vector3(80f,0,0),
			new Vector3(0f,0,0),
			new Vector3(-80f,0,0),
			new Vector3(-80f,0,0),
			new Vector3(-80f,0,0),
			new Vector3(-80f,0,0)};



		// level5
		_blockerStepsPos[5] = new Vector3[2][];
		
		_blockerStepsPos[5][0] = new Vector3[]
		{new Vector3(0,35,0),
			new Vector3(15,30,0),
			new Vector3(15,20,0),
			new Vector3(15,10,0),
			new Vector3(0,0,0),
			new Vector3(0,-5,0),
			new Vector3(-15,30,0),
			new Vector3(-15,20,0),
			new Vector3(-15,10,0),
			new Vector3(0f,0,0)};

		_blockerStepsPos[5][1] = new Vector3[]
		{new Vector3(0,25,0),
			new Vector3(15,20,0),
			new Vector3(5,10,0),
			new Vector3(80f,0,0),
			new Vector3(80f,0,0),
			new Vector3(0,5,0),
			new Vector3(-15,20,0),
			new Vector3(-5,10,0),
			new Vector3(-80,0,0),
			new Vector3(-80,0,0)};	
	}
	
	void InitBrickTypes()
	{
		// Each level lists a fixed number of types; once they are used up, GetType passes the
		// caller's own type through.
		_bricks = new PlaneScript.BrickTypeEnum[6][];
		
		_bricks[0] = new PlaneScript.BrickTypeEnum[] 
		{PlaneScript.BrickTypeEnum.BlueBrick,PlaneScript.BrickTypeEnum.MagentaBrick,PlaneScript.BrickTypeEnum.BlueBrick,
			PlaneScript.BrickTypeEnum.BrownBrick,PlaneScript.BrickTypeEnum.RedBrick,PlaneScript.BrickTypeEnum.BrownBrick,
			PlaneScript.BrickTypeEnum.BlueBrick,PlaneScript.BrickTypeEnum.GreenBrick,PlaneScript.BrickTypeEnum.MagentaBrick};
		
		
		_bricks[1] = new PlaneScript.BrickTypeEnum[] 
		{PlaneScript.BrickTypeEnum.RedBrick,PlaneScript.BrickTypeEnum.YellowBrick,
			PlaneScript.BrickTypeEnum.BlueBrick,PlaneScript.BrickTypeEnum.BrownBrick};
		
		
		_bricks[2] = new PlaneScript.BrickTypeEnum[] 
		{PlaneScript.BrickTypeEnum.BrownBrick,PlaneScript.BrickTypeEnum.GreenBrick,
			PlaneScript.BrickTypeEnum.BlueBrick,PlaneScript.BrickTypeEnum.BrownBrick};


		_bricks[3] = new PlaneScript.BrickTypeEnum[] 
		{PlaneScript.BrickTypeEnum.BrownBrick};


		_bricks[4] = new PlaneScript.BrickTypeEnum[] 
		{PlaneScript.BrickTypeEnum.BrownBrick};

		_bricks[5] = new PlaneScript.BrickTypeEnum[] 
		{PlaneScript.BrickTypeEnum.BrownBrick};
	}

	void InitTaps()
	{
		// One flag per step. True shows the tap button and secondary tip and makes the step wait
		// for a tap. Otherwise the step ends only through a direct StepFinished call or a skip.
		// Level 3 gets a single false step from new bool[1].
		_taps = new bool[6][];
		
		_taps[0] = new bool[] 
		{false,false,false,true};
		
		
		_taps[1] = new bool[] 
		{false,true,false,true};
		
		
		_taps[2] = new bool[] 
		{true,false,false};

		_taps[3] = new bool[1];

		_taps[4] = new bool[] 
		{false,false,true};

		_taps[5] = new bool[]
		{true,false};
	}


	void InitArrow()
	{
		// Per-step arrow placement and animator state. An x of -100 is where StepFinished parks
		// the arrow, and every such entry is paired with state 0, which disables the animator.
		_arrowPositions = new Vector3[6][];
		_arrowStates = new int[6][];

		_arrowPositions[0] = new Vector3[]
		{new Vector3(34f,34f,-1f), new Vector3(69f,59f,-1f), new Vector3(14f,24f,-1f), new Vector3(-100f,0f,-1f)};

		_arrowPositions[1] = new Vector3[]
		{new Vector3(49f,34f,-1f), new Vector3(-100f,0f,-1f), new Vector3(49f,44f,-1f), new Vector3(-100f,0f,-1f)};

		_arrowPositions[2] = new Vector3[]
		{new Vector3(-100f,0f,-1f), new Vector3(44f,29f,-1f), new Vector3(49f,34f,-1f)};

		_arrowPositions[3] = new Vector3[]
		{new Vector3(44f,34f,-1f)};

		_arrowPositions[4] = new Vector3[]
		{new Vector3(39f,24f,-1f), new Vector3(39f,24f,-1f), new Vector3(-100f,0f,-1f)};

		_arrowPositions[5] = new Vector3[]
		{new Vector3(-100f,0f,-1f), new Vector3(39f,54f,-1f)};

		_arrowStates[0] = new int[]{1,2,1,0};
		_arrowStates[1] = new int[]{2,0,2,0};
		_arrowStates[2] = new int[]{0,1,2};
		_arrowStates[3] = new int[]{2};
		_arrowStates[4] = new int[]{2,2,0};				
		_arrowStates[5] = new int[]{0,2};	
	}

	void InitTips()
	{
		// One tip per step; a step past the end of its level's list gets an empty tip.
		_tips = new string[6][];
		
		_tips[0] = new string[]
		{"To match 3 similar candies\nswipe highlighted\ncandy to the left!",
		"To match 3 similar candies\nswipe this candy down!",
		"To match 3 similar candies\nswipe this candy right!",
		"You need 2 more matches to\ncomplete the level!",};
		
		_tips[1] = new string[]
		{"Give a shot matching \n4 candies!",
		"...to receive an exclusive \ncandy!",
		"Combine it to blast a line!",
		"Match and get even higher \nscores! After gaining\n1500 point level will \nbe completed.",};
		
		_tips[2] = new string[]
		{"Obtain 1800 point before \nyou are out of moves!",
		"Give a chance to T and \nL-shaped matches!",
		"...to receive an exclusive \ncandy! Get letter-shaped \nmatches to get rid \nof more candies!"};
		
		_tips[3] = new string[]
		{"Giant candy appears when \nyou combine 2 exclusive \ncandies!",};


		_tips[4] = new string[]
		{"Match 5 candies to get an \nexclusive candy!",
		"Combine it with any other \ncandy to clear all candies \nof the same colour!",
		"To get surprising effects\ncombine all types of \nexclusive candies!"};


		_tips[5] = new string[]
		{"Clear away jellies to \ncomplete the level!",
		"Try to remove three jellies \nby matching over them!"};
	}


	/// <summary>
	/// Reads the pass key with the level number as given, whereas PrepareTutorial and StepFinished
	/// use the index plus one. The two agree when this receives the zero-based index plus one, e.g.
	/// 3 for tutorial level 2. A positive stars_7 value, or any level above 6, counts as passed.
	/// </summary>
	public bool IsTutorialPassedOnThisLevel(int level)
	{
		if(level > 6)
		{
			return true;
		}

		if(PlayerPrefs.GetInt("stars_7",0) > 0)
		{
			return true;
		}
		
		return PlayerPrefs.HasKey("tutorial_passed_" + level);
	}
	
	public void PrepareTutorial(int level)
	{
		// A level past the table, a set pass key or a positive stars_7 value disables the tutorial
		// and allows matches to be shown.
		if(level > 5 || PlayerPrefs.HasKey("tutorial_passed_" + (level+1).ToString()) || PlayerPrefs.GetInt("stars_7",0) > 0 )
		{
			_holder.SetActive(false);
			IsTutorialActive = false;
			ShowMatchesIsAllowed = true;
			return;
		}
		
		ShowMatchesIsAllowed = false;
		IsTutorialActive = true;
		_holder.SetActive(true);
		
		foreach(var renderer in _renderers)
		{
			Color color = renderer.color; 
			color.a = 0;
			renderer.color = color;
		}
		foreach(var textRenderer in _textRenderers)
		{
			Color color = textRenderer.color; 
			color.a = 0;
			textRenderer.color = color;
		}
		
		
		_tutorialLevel = level;
		_tutorialStep = 0;
		_tutorialBrickNum = 0;
		// A step left showing when the level was left is shown again from the start.
		_isStepSet = false;

		// The funnel event lists every level index up to this one, e.g. level 2 sends
		// TutorialStepFunnel:0:1:2.
		string text = string.Empty;
		for(int i = 0; i <= _tutorialLevel; i++)
		{
			text += ":" + i;
		}
		GA.API.Design.NewEvent("TutorialStepFunnel" + text);
	}

	

	public void NextStep()
	{
		if(!_isStepSet)
		{
			if(_tutorialLevel < _blockerStepsPos.Length)
			{
				if(_tutorialStep < _blockerStepsPos[_tutorialLevel].Length)
				{
					// Global step number for analytics: the steps of all earlier levels plus this
					// one, counted from 1. For example, level 2 step 0 gives 4 + 4 + 1 = 9.
					int step = 0;
					for(int i = 0; i < _blockerStepsPos.Length; i++)
					{
						if(i < _tutorialLevel)
						{
							step += _blockerStepsPos[i].Length;
						}
					}
					step += (_tutorialStep+1);
					GA.API.Design.NewEvent("Tutorial:Step:" + step);

					for(int i = 0; i < _blockers.Length; i++)
					{
						_blockers[i].localPosition = _blockerStepsPos [_tutorialLevel] [_tutorialStep] [i];
					}
					
					// _taps is read without a bounds check, so it needs an entry for every step
					// listed in _blockerStepsPos.
					_tapButton.SetActive(_taps[_tutorialLevel][_tutorialStep]);
					_waitingForTap = _taps[_tutorialLevel][_tutorialStep];
					_tipSecondary.SetActive(_taps[_tutorialLevel][_tutorialStep]);
					
					for(int i = 0; i < _renderers.Length; i++)
					{
						// Renderers 4 and 9 stay transparent on level 1 step 0, level 2 step 1 and
						// level 4 step 0. On level 2 step 1, renderer 9 is also rescaled to 120 by
						// 20, and StepFinished sets it back to 120 by 10.
						if(_tutorialLevel == 2 && _tutorialStep == 1)
						{
							if(i == 9 || i == 4)
							{
								if(i == 9)
								{
									_renderers[i].transform.localScale = new Vector3(120,20,1);
								}
								continue;
							}
						}
						
						if(_tutorialLevel == 4 && _tutorialStep == 0 && (i == 9 || i == 4))
						{
							continue;
						}
						
						if(_tutorialLevel == 1 && _tutorialStep == 0 && (i == 9 || i == 4))
						{
							continue;
						}
						
						Color color = _renderers[i].color; 
						color.a = _renderersAlphas[i];
						_renderers[i].color = color;
					}
					// Text is set to full opacity rather than to a saved alpha.
					foreach(var textRenderer in _textRenderers)
					{						
						Color color = textRenderer.color; 
						color.a = 1;
						textRenderer.color = color;
					}

					// Arrow lookups are bounds-checked; a missing entry parks the arrow at x -100
					// with the animator disabled.
					if(_tutorialLevel < _arrowPositions.Length && _tutorialStep < _arrowPositions[_tutorialLevel].Length)
					{
						_arrowAnimator.transform.localPosition = _arrowPositions[_tutorialLevel] [_tutorialStep];
					}
					else
					{
						_arrowAnimator.transform.localPosition = new Vector3(-100,0,0);
					}

					if(_tutorialLevel < _arrowStates.Length && _tutorialStep < _arrowStates[_tutorialLevel].Length)
					{
						// State 0 means no animation: the parameter is cleared and the animator
						// switched off. Any other value enables the animator first and then sets
						// State.
						if(_arrowStates[_tutorialLevel][_tutorialStep] == 0)
						{
							_arrowAnimator.SetInteger("State", 0);
							_arrowAnimator.enabled = false;
						}
						else
						{
							_arrowAnimator.enabled = true;
							_arrowAnimator.SetInteger("State", _arrowStates[_tutorialLevel][_tutorialStep]);
						}
					}
					else
					{
						_arrowAnimator.SetInteger("State", 0);
						_arrowAnimator.enabled = false;
					}

					_tipTextMesh.text = (_tutorialStep < _tips[_tutorialLevel].Length)? _tips[_tutorialLevel][_tutorialStep] : string.Empty;
										
					_isStepSet = true;
				}
			}
		}
	}

	public void StepFinished()
	{
		if(!_isStepSet)
		{
			return;
		}

		// Everything goes back to full transparency, the blockers move to _offPos, and the arrow,
		// tip and tap button are cleared before the step index advances.
		for(int i = 0; i < _renderers.Length; i++)
		{
			if(_tutorialLevel == 2 && _tutorialStep == 1 && i== 9)
			{
				_renderers[i].transform.localScale = new Vector3(120,10,1);
			}
			
			var image = _renderers[i];
			Color color = image.color;
			color.a = 0;
			image.color = color;
		}
		foreach(var textRenderer in _textRenderers)
		{
			Color color = textRenderer.color; 
			color.a = 0;
			textRenderer.color = color;
		}

		for(int i = 0; i < _blockers.Length; i++)
		{
			_blockers[i].localPosition = _offPos [i];
		}

		_arrowAnimator.SetInteger("State", 0);
		_arrowAnimator.enabled = false;
		_arrowAnimator.transform.localPosition = new Vector3(-100,0,0);

		_tipTextMesh.text = string.Empty;
		_tapButton.SetActive(false);
		_tipSecondary.SetActive(false);

		_waitingForTap = false;
		_isStepSet = false;
		_tutorialStep ++;

		// While steps remain, the tap button is turned back on; NextStep then sets it from _taps
		// for the new step.
		if(_tutorialStep < _blockerStepsPos[_tutorialLevel].Length)
		{
			_tapButton.SetActive(true);
		}

		
		// The pass key uses the zero-based level plus one. For example, finishing level 0 writes
		// tutorial_passed_1, which makes a later PrepareTutorial(0) skip the tutorial.
		if(_tutorialStep >= _blockerStepsPos[_tutorialLevel].Length)
		{
			PlayerPrefs.SetInt("tutorial_passed_" + (_tutorialLevel+1).ToString(),1);
		}
	}
	
	/// <summary>
	/// Each call consumes one scripted type for the current level and returns it; once the list is
	/// used up, the given type comes back. For example, on level 3 the first call gives BrownBrick
	/// and every later call returns its argument. The counter resets only when PrepareTutorial
	/// starts a tutorial.
	/// </summary>
	public PlaneScript.BrickTypeEnum GetType(PlaneScript.BrickTypeEnum type)
	{
		if(_tutorialBrickNum < _bricks[_tutorialLevel].Length)
		{
			_tutorialBrickNum++;
			return _bricks[_tutorialLevel][_tutorialBrickNum - 1];
		}
		else
		{
			return type;
		}
	}
}
