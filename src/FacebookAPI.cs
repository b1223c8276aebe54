using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's sign-in: logs the player in, keeps their id and their friends, and posts for them.
/// </summary>
public class FacebookAPI : MonoBehaviour
{
    public static string SelfId = string.Empty;
    public static bool FriendsCollected;
    public static bool WasConnectedOnce;
    public static List<string> FacebookFriends = new List<string>();

    public static void Login()
    {
        // TODO(#11)
    }

    public static void CallFBLogout()
    {
        // TODO(#11)
    }

    public static void Post(string message)
    {
        // TODO(#11)
    }

    public static string GetFriendsNameByID(string id)
    {
        // TODO(#11)
        return string.Empty;
    }
}
