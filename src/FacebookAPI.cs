using System.Collections.Generic;
using SignInSdk;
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

    /// <summary>
    /// What the last sign-in stored stands until the next one answers, so messages can be read
    /// with the player's id even while the sign-in fails.
    /// </summary>
    void Awake()
    {
        WasConnectedOnce = PPManager.GetFBWasConnectedOnce();
        SelfId = PPManager.GetSelfID();
        FacebookFriends.Clear();
        int count = PPManager.GetFriendCount();
        for (int i = 0; i < count; i++)
        {
            FacebookFriends.Add(PPManager.GetFriend(i));
        }
    }

    public static void Login()
    {
        Account.LogIn(OnLogin);
    }

    private static void OnLogin(bool success)
    {
        if (!success)
        {
            // The social window's wait label hides itself when its timer runs out.
            DebugConsole.Log("sign-in failed");
            return;
        }

        SelfId = Account.UserId;
        PPManager.SetSelfID(SelfId);
        FacebookFriends.Clear();
        foreach (Friend friend in Account.Friends)
        {
            FacebookFriends.Add(friend.Id);
        }
        StoreFriends();

        WasConnectedOnce = true;
        PPManager.SetFBWasConnectedOnce(true);
        FriendsCollected = true;
        UnlockNewLevelsWindow.hasFriends = FacebookFriends.Count > 0;

        // With the friends collected the login button gives way to the logout button.
        Window.backgroundWindow.ShowLoginButton = true;

        // Signed in, the player's coins and levels meet those the server keeps under their id.
        SyncScoresManager.Instance.Sync();

        if (PubNubWindow.pubnubWindowCalledType != PubnubWindowType.None)
        {
            Window.pubNubWindow.ShowPubnubWindowAfterFBLogin();
        }
    }

    private static void StoreFriends()
    {
        int stored = PPManager.GetFriendCount();
        for (int i = FacebookFriends.Count; i < stored; i++)
        {
            PPManager.DeleteFriend(i);
        }
        for (int i = 0; i < FacebookFriends.Count; i++)
        {
            PPManager.SetFriend(i, FacebookFriends[i]);
        }
        PPManager.SetFriendCount(FacebookFriends.Count);
    }

    /// <summary>
    /// Signs out and forgets the player's id and friends, so the next map does not sign in again.
    /// </summary>
    public static void CallFBLogout()
    {
        Account.LogOut();

        SelfId = string.Empty;
        PPManager.SetSelfID(SelfId);
        FacebookFriends.Clear();
        StoreFriends();

        WasConnectedOnce = false;
        PPManager.SetFBWasConnectedOnce(false);
        FriendsCollected = false;
        UnlockNewLevelsWindow.hasFriends = false;
    }

    public static void Post(string message)
    {
        Account.Post(message, success => Window.pubNubWindow.ShowMessage(success
            ? PubNubWindow.FACEBOOK_POST_WAS_PUBLISHED_SUCCESSFULLY
            : PubNubWindow.FACEBOOK_POST_WAS_FAILED));
    }

    /// <summary>
    /// The friend's name as the sign-in gives it; the id itself for someone it does not know.
    /// </summary>
    public static string GetFriendsNameByID(string id)
    {
        foreach (Friend friend in Account.Friends)
        {
            if (friend.Id == id)
                return friend.Name;
        }
        return id;
    }
}
