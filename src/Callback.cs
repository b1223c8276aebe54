/// <summary>
/// A reference to a method that takes no arguments and returns nothing.
/// </summary>
public delegate void Callback();
