/*
 * Static helpers that forward to FacebookAPI for the player's own id, a friend's name and the
 * friend count; the own id is fetched once and then cached.
 */
using UnityEngine;

public class SocialFeaturesHelper : MonoBehaviour
{
    public TestUser testUser;
    private static string _selfID = string.Empty;
    static SocialFeaturesHelper Instance;
    void Awake()
    {
    }

    public static string SelfID 
    {
        get
        {
            // An empty cache means the id is unfetched, so an empty SelfId is requested again on
            // the next read.
            if (_selfID != string.Empty)
                return _selfID;
            _selfID = FacebookAPI.SelfId;
            return _selfID;
        }
    }

    public static string GetFriendsName(string ID)
    {
        return FacebookAPI.GetFriendsNameByID(ID);
    }

    public static int GetFriendsCount()
    {
        return FacebookAPI.FacebookFriends.Count;
    }
}
