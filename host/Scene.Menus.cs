using UnityEngine;

public static partial class Scene
{
    static void SubMenu(Transform ui)
    {
        Fill(NewWindow<SubMenuWindow>(ui, "Sub Menu Window"));
    }

    static void BoosterWheel(Transform ui)
    {
        Fill(NewWindow<BoosterWheelWindow>(ui, "Booster Wheel Window"));
    }

    static void PubNub(Transform ui)
    {
        Fill(NewWindow<PubNubWindow>(ui, "Pub Nub Window"));
    }

    static void Messages(Transform ui)
    {
        Fill(NewWindow<MessageWindow>(ui, "Message Window"));
        Fill(NewWindow<MessageBoxWindow>(ui, "Message Box Window"));
        Fill(NewWindow<ThankYouWindow>(ui, "Thank You Window"));
    }
}
