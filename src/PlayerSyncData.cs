/*
 * Plain data containers for a player's synced state: an id, a coin count and each level's number,
 * score and stars.
 */
using UnityEngine;

public struct LevelData
{
    public int lvlNum;
    public int lvlScore;
    public int lvlStars;

    public LevelData(int levelNumber, int levelScore, int levelStarsAmount)
    {
        lvlNum = levelNumber;
        lvlScore = levelScore;
        lvlStars = levelStarsAmount;
    }
}

public class PlayerSyncData  {

	public string Id;
	public int Coins;

	public LevelData[] LevelsData;
}
