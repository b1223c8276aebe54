/*
 * Static registry of booster instances shared by the game, the GUI and the booster wheel. Init
 * must run first, because every other method walks or indexes the Boosters list it fills. The Init
 * order fixes the indexes, so index 2 is DestroyCandyBooster. Players pick a booster with
 * SelectBooster and the game spends it through ApplySelectedBooster; start-of-level boosters run
 * through ApplyOnStartBoosters.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class BoosterManager
{
    public static List<AbstractBooster> Boosters = new List<AbstractBooster>();
    public static GUIScript myGUIScript;
    public static AbstractBooster selectedBooster;

    private static GameControllerScript myGameController;

    public static void Init(GameControllerScript gameController)
    {
        // Each call appends another full set of eight boosters to the shared list.
        myGameController = gameController;
        Boosters.Add(new Add5MovesBooster());
        Boosters.Add(new Add5SecondBooster());
        Boosters.Add(new DestroyCandyBooster());
        Boosters.Add(new FreeMoveCandyBooster());
        Boosters.Add(new StartWithChocolateCandyBooster());
        Boosters.Add(new StartWithStripedAndWrapedCandyBooster());
        Boosters.Add(new BombChillerBooster());
        Boosters.Add(new ChocolateBlockerBooster());
    }

    public static void SetBoosterState(string boosterName, bool state)
    {
        foreach (var booster in Boosters)
        {
            // Stops at the first booster with that name.
            if (booster.Name == boosterName)
            {
                booster.Active = state;
                return;
            }
        }
    }
    public static void ResetBoosters()
    {
        foreach (var booster in Boosters)
        {
            booster.Active = false;
        }
    }
    public static void AddBoosterRounds(string boosterName, int rounds)
    {
        foreach (var booster in Boosters)
        {
            // Unlike SetBoosterState, this grants rounds to every booster with the name.
            if (booster.Name == boosterName)
            {
                booster.AddRounds(rounds);
            }
        }
    }

    public static void ApplyOnStartBoosters()
    {
        foreach (var booster in Boosters)
        {
            // Execute does nothing when the count is zero, but Active is still cleared afterwards.
            if (booster != null && booster.BoosterType == AbstractBooster.BoosterTypeEnum.ApplyOnStart  &&  booster.OnStartActive)
            {
                booster.Execute(myGameController);
                booster.Active = false;
            }
        }
    }

    public static bool ApplySelectedBooster()
    {
        if ((selectedBooster != null) &&  selectedBooster.canEffect(myGameController))
        {
            selectedBooster.Execute(myGameController);
            selectedBooster = null;
            return true;
        }
        // DestroyCandyBooster's canEffect only looks at selectedObject, so this branch lets a
        // selected prison object be destroyed as well.
        if (selectedBooster == Boosters[2] && myGameController.prisonSelectedObject != null)
        {
            selectedBooster.Execute(myGameController);
            selectedBooster = null;
            return true;
        }
        return false;
    }
    public static void SelectBooster(string boosterName)
    {
        AbstractBooster booster = Boosters.Find(ab => ab.Name == boosterName);

        // A booster that is not active cannot be selected, and the previous selection stays in
        // place.
        if (booster != null && booster.Active)
        {
            selectedBooster = booster;
        }
    }

    public static void UnSelectBooster()
    {
        selectedBooster = null;
    }

    public static string GiveRandomBooster()
    {
        // The integer Range upper bound is exclusive, so each index from 0 to Count-1 is equally
        // likely.
        int randomBoosterIndex = UnityEngine.Random.Range(0, Boosters.Count);

        Boosters[randomBoosterIndex].AddRounds(1);

        return Boosters[randomBoosterIndex].Name;
    }

    public static int GetBoosterIndex(string boosterName)
    {
        for (int i = 0; i < Boosters.Count; ++i)
            if (Boosters[i].Name == boosterName)
                return i;
        // -1 means no booster has this name.
        return -1;
    }
}
