/// <summary>
/// An item of a ScrollController: it shows the content at an index, and lets its resources go
/// when it scrolls away.
/// </summary>
public interface IViewUpdate
{
    void UpdateView(int index);

    void UnloadResources();
}
