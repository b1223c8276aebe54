/// <summary>
/// The screen shapes the layout knows, named by their long to short side.
/// </summary>
public enum ScreenRatio
{
    None,
    R16x10,
    R16x9,
    R5x3,
    R4x3,
    R1x1,
    R3x2,
    Custom
}
