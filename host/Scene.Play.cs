using UnityEngine;

public static partial class Scene
{
    static void PrePlay(Transform ui)
    {
        Fill(NewWindow<PrePlayWindow>(ui, "Pre Play Window"));
    }

    static void Win(Transform ui)
    {
        Fill(NewWindow<WinWindow>(ui, "Win Window"));
    }

    static void Loose(Transform ui)
    {
        Fill(NewWindow<LooseWindow>(ui, "Loose Window"));
    }

    static void LevelSelect(Transform ui)
    {
        Fill(NewWindow<LevelSelectWindow>(ui, "Level Select Window"));
    }
}
