using UnityEngine;

/// <summary>
/// One map of the level map's scroll: it shows a location and its level buttons.
/// </summary>
public class LevelMapView : MonoBehaviour, IViewUpdate
{
    public ScrollController myMainScrollController;
    public int positionInPack;

    /// <summary>
    /// At least as many as the longest location holds (20); the ones a location doesn't use are
    /// hidden.
    /// </summary>
    public Button[] levelButtons;

    /// <summary>
    /// The button at the top of a location that opens the key level starting the next location.
    /// </summary>
    public Button questButton;

    public Sprite lockedLevel;

    /// <summary>
    /// One look per Level.LevelType, in the enum's order.
    /// </summary>
    public Sprite[] levelSprites;

    /// <summary>
    /// Indexed by the stars won, 0 to 3.
    /// </summary>
    public Sprite[] starsSprites;

    /// <summary>
    /// -1 while nothing is shown.
    /// </summary>
    private int location = -1;

    void Awake()
    {
        LevelsController.Instance.OnlevelStateChange += OnLevelStateChange;
    }

    /// <summary>
    /// Every item of the scroll gets the same index, so the item's place in the pack picks its
    /// location.
    /// </summary>
    public void UpdateView(int index)
    {
        location = index + positionInPack;
        Level[] levels = LevelsController.Instance.GetLevels(location);
        for (int i = 0; i < levelButtons.Length; i++)
        {
            if (i < levels.Length)
            {
                levelButtons[i].gameObject.SetActive(true);
                SetLevelButton(levelButtons[i], levels[i]);
            }
            else
            {
                levelButtons[i].gameObject.SetActive(false);
            }
        }
        SetQuestButton();
    }

    /// <summary>
    /// Hides the buttons until the map is shown again; UpdateView fills them anew.
    /// </summary>
    public void UnloadResources()
    {
        location = -1;
        foreach (Button button in levelButtons)
        {
            button.gameObject.SetActive(false);
        }
        questButton.gameObject.SetActive(false);
    }

    /// <summary>
    /// A level opened or won while the map shows (a quest button, an unlocked set) is drawn at
    /// once; the quest button of this location waits on the next location's first level.
    /// </summary>
    private void OnLevelStateChange(Level level)
    {
        if (location != -1 && (level.Location == location || level.Location == location + 1))
        {
            UpdateView(location - positionInPack);
        }
    }

    /// <summary>
    /// Key levels raise questlevel_btn, the others level_btn; so does a level set still waiting on
    /// its quests, which the unlock window answers. A locked level shows the lock with no number;
    /// it stays pressable, and the windows that answer check that it is open.
    /// </summary>
    private void SetLevelButton(Button button, Level level)
    {
        button.name = level.KeyLevel && !GameLevelManagerScript.isLevelSetLevel(level.Number) ? "questlevel_btn" : "level_btn";
        button.level = level.Number;
        button.transform.localPosition = new Vector3(level.Position.x, level.Position.y, button.transform.localPosition.z);
        if (level.IsOpen)
        {
            button.buttonOffSprite = levelSprites[(int)level.Type];
            button.buttonOnSprite = levelSprites[(int)level.Type];
            button.buttonText = level.Number.ToString();
            button.starsIcon.sprite = starsSprites[level.Stars];
            button.starsIcon.gameObject.SetActive(true);
        }
        else
        {
            button.buttonOffSprite = lockedLevel;
            button.buttonOnSprite = lockedLevel;
            button.buttonText = string.Empty;
            button.starsIcon.gameObject.SetActive(false);
        }
        button.Reset();
    }

    /// <summary>
    /// Shown once the level before a closed key level is won: it stands at the location's button
    /// place and carries the key level's number.
    /// </summary>
    private void SetQuestButton()
    {
        Level[] next = LevelsController.Instance.GetLevels(location + 1);
        bool show = next.Length > 0 && next[0].KeyLevel && !next[0].IsOpen
                    && LevelsController.Instance.GetLevel(next[0].Number - 2).Stars > 0;
        questButton.gameObject.SetActive(show);
        if (show)
        {
            Vector2 position = LevelsController.Instance.GetButtonPosition(location);
            questButton.level = next[0].Number;
            questButton.transform.localPosition = new Vector3(position.x, position.y, questButton.transform.localPosition.z);
        }
    }
}
