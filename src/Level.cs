using System;
using UnityEngine;

/// <summary>
/// One level of the map: its number, location and place on the map, its colour, whether it is
/// open and the stars won on it.
/// </summary>
public class Level
{
    public enum LevelType
    {
        Blue,
        Green,
        Red,
        Magenta,
        Orange
    }

    public readonly int Number;
    public readonly int Location;
    public readonly Vector2 Position;
    public readonly LevelType Type;

    private bool isOpen;
    private int stars;

    public event Action<Level> OpenLevelEvent;
    public event Action<Level> CompleteLevelEvent;

    public Level(int number, int location, Vector2 position, LevelType type)
    {
        Number = number;
        Location = location;
        Position = position;
        Type = type;
    }

    public bool IsOpen
    {
        get { return isOpen; }
    }

    /// <summary>
    /// A key level is the first of a level set, opened by the set's quests (21, 36, ...).
    /// </summary>
    public bool KeyLevel
    {
        get { return GameLevelManagerScript.keyLevels != null && Array.IndexOf(GameLevelManagerScript.keyLevels, Number) >= 0; }
    }

    /// <summary>
    /// Setting stars above 0 completes the level.
    /// </summary>
    public int Stars
    {
        get { return stars; }
        set
        {
            stars = value;
            if (stars > 0 && CompleteLevelEvent != null)
            {
                CompleteLevelEvent(this);
            }
        }
    }

    public void Open()
    {
        isOpen = true;
        if (OpenLevelEvent != null)
        {
            OpenLevelEvent(this);
        }
    }
}
