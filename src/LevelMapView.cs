using UnityEngine;

/// <summary>
/// One map of the level map's scroll: it shows a location and its level buttons.
/// </summary>
public class LevelMapView : MonoBehaviour, IViewUpdate
{
    public ScrollController myMainScrollController;
    public int positionInPack;

    public void UpdateView(int index)
    {
        // TODO(#8)
    }

    public void UnloadResources()
    {
        // TODO(#8)
    }
}
