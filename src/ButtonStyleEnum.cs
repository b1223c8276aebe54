/// <summary>
/// How an UpgradedButton behaves: a plain button, or a toggle that flips its checked state.
/// </summary>
public enum ButtonStyleEnum
{
    Normal,
    TogleButton
}
