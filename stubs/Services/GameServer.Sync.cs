// Stand-in for the game's web server, its score sync part: /candydatasync_new keeps each
// player's coins and levels under their id. RetrieveData answers the player's record (a new one,
// with no coins and no levels, for an id it has not seen) as the XML XmlParser reads, signed with
// the data key; UpdateData stores the coins and, when sent, the levels. Both check the request's
// hash, and UpdateData the hash of its data; a refusal starts with "Error". Kept in memory while
// the server runs.
using System.Collections.Generic;
using System.Linq;
using System.Text;

public partial class GameServer
{
    // The placeholder data key of SyncScoresManager.cs.
    const string DataKey = "DATA_KEY_PLACEHOLDER";

    /// <summary>Each player's record by their id.</summary>
    public readonly Dictionary<string, PlayerSyncData> Players = new Dictionary<string, PlayerSyncData>();

    string CandyDataSync(Dictionary<string, string> form)
    {
        string action = Field(form, "action");
        string userID = Field(form, "userID");
        if (Field(form, "hash") != Encryptor.SHA256Hash(HashKey + "-" + userID + "-" + action + "-" + HashKey2))
        {
            return "Error: hash doesn't match";
        }
        PlayerSyncData player;
        switch (action)
        {
            case "RetrieveData":
                if (!Players.TryGetValue(userID, out player))
                {
                    player = new PlayerSyncData { Id = (Players.Count + 1).ToString(), LevelsData = new LevelData[0] };
                    Players[userID] = player;
                }
                string body = "<players><player><entry_id>" + player.Id + "</entry_id><coins>" + player.Coins
                    + "</coins><levels>" + Levels(player.LevelsData) + "</levels></player></players>";
                return body + Encryptor.SHA256Hash(body + "-" + DataKey);

            case "UpdateData":
                if (!Players.TryGetValue(userID, out player))
                {
                    return "Error: no data for this user";
                }
                string coins = Field(form, "coins");
                string dataHash = DataKey + "-" + coins;
                if (form.ContainsKey("levels"))
                {
                    dataHash += "-" + form["levels"];
                }
                if (Field(form, "dataHash") != Encryptor.SHA256Hash(dataHash))
                {
                    return "Error: data hash doesn't match";
                }
                int.TryParse(coins, out player.Coins);
                if (form.ContainsKey("levels"))
                {
                    player.LevelsData = form["levels"].Split('|').Where(level => level != "").Select(level =>
                    {
                        int[] numbers = level.Split(';').Select(int.Parse).ToArray();
                        return new LevelData(numbers[0], numbers[1], numbers[2]);
                    }).ToArray();
                }
                return "Data was updated successfully!";

            default:
                return "Error: unknown action";
        }
    }

    /// <summary>The levels as "num;score;stars|" each, the form the game sends and reads.</summary>
    static string Levels(LevelData[] levels)
    {
        var text = new StringBuilder();
        foreach (LevelData level in levels)
        {
            text.Append(level.lvlNum).Append(';').Append(level.lvlScore).Append(';').Append(level.lvlStars).Append('|');
        }
        return text.ToString();
    }
}
