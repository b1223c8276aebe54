/// <summary>
/// The timed events whose last time is kept in PlayerPrefs ("LastAddedTime" + name).
/// </summary>
public enum TimeType
{
    Lives
}
