using UnityEngine;

public static partial class Scene
{
    static void InGame(Transform ui)
    {
        Fill(NewWindow<InGameWindow>(ui, "In Game Window"));
    }

    static void Tutorial(Transform ui)
    {
        Fill(Add<TutorialController>(Child(ui, "Tutorial")));
    }
}
