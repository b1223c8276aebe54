/*
 * Base type for boosters whose round count is stored in PlayerPrefs under the booster's Name.
 * BoosterManager holds the instances. Execute spends one round: it runs the subclass's
 * ApplyBooster, saves the lower count, flags the in-game booster UI for refresh and raises an
 * event. Subclasses supply the Active flag, the effect, the canEffect check and the display texts.
 */
using UnityEngine;

public abstract class AbstractBooster
{
    public enum BoosterTypeEnum { ApplyOnStart, UserActivate };

    public BoosterTypeEnum BoosterType = BoosterTypeEnum.UserActivate;

    public int Count;
    public string Name;
    public bool OnStartActive;
    public abstract bool Active { get; set; }
    public Sprite mySprite;

    protected AbstractBooster(string nameIn)
    {
        // This runs the subclass setter; with false, the setters shown skip their first-use grant.
        Active = false;
        Name = nameIn;
        OnStartActive = false;
        // A missing key yields 0 rounds.
        Count = PlayerPrefs.GetInt(Name, 0);
    }

    protected void GrantStarterRounds()
    {
        // This is a one-time grant: three rounds are given only if the next level has no stars
        // key, and the _known marker stops it from repeating.
        if (!PlayerPrefs.HasKey(Name + "_known"))
        {
            if (!PlayerPrefs.HasKey("stars_" + (GameControllerScript.currentLevel + 1)))
            {
                BoosterManager.AddBoosterRounds(Name, 3);
            }
            PlayerPrefs.SetInt(Name + "_known", 0);
            PPManager.Save();
        }
    }

    public abstract void ApplyBooster(GameControllerScript gameController);
    public abstract bool canEffect(GameControllerScript gameController);

    public void Execute(GameControllerScript gameController)
    {
        // With no rounds left the call does nothing, so there is no effect, event or save.
        if (Count > 0)
        {
            ApplyBooster(gameController);
            Count--;

            Window.updateInGameBoostersNow = true;

            BoosterUpdate boosterUpdate = new BoosterUpdate();
            boosterUpdate.boosterName = Name;
            Events.instance.Raise(boosterUpdate);
            PlayerPrefs.SetInt(Name, Count);
        }
    }

    public void AddRounds(int rounds)
    {
        Count += rounds;
        PlayerPrefs.SetInt(Name, Count);
    }

    public virtual string GetCaption()
    {
        return "This is a booster";
    }

    public virtual string GetIntroText()
    {
        return "Use it and enjoy";
    }

    public virtual string GetShopText()
    {
        return "This is a booster.\nUse it and enjoy";
    }

    public virtual string GetName()
    {
        return "Some booster";
    }
}
