// Stand-in for the social network's sign-in SDK (namespace SignInSdk): the account service can't
// be reached here. The GAME_SIGN_IN setting, "user:friend1,friend2", names the account this
// device signs in with and that account's friends (a friend's name is their id); without it
// there is no account and a sign-in fails. What the signed-in user posts is logged.
using System;
using System.Collections.Generic;

namespace SignInSdk
{
    public class Friend
    {
        public string Id;
        public string Name;
    }

    public static class Account
    {
        public const string Setting = "GAME_SIGN_IN";

        public static readonly List<Friend> Friends = new List<Friend>();

        /// <summary>The signed-in user's id; null when signed out.</summary>
        public static string UserId { get; private set; }

        public static void LogIn(Action<bool> onDone)
        {
            string account = Environment.GetEnvironmentVariable(Setting);
            Friends.Clear();
            UserId = null;
            if (string.IsNullOrEmpty(account) || account.Split(':')[0].Trim() == "")
            {
                UnityEngine.Debug.Log("SignIn: no account on this device");
                onDone(false);
                return;
            }
            string[] parts = account.Split(':');
            UserId = parts[0].Trim();
            if (parts.Length > 1)
            {
                foreach (string id in parts[1].Split(','))
                {
                    if (id.Trim() != "")
                    {
                        Friends.Add(new Friend { Id = id.Trim(), Name = id.Trim() });
                    }
                }
            }
            UnityEngine.Debug.Log("SignIn: " + UserId + " with " + Friends.Count + " friends");
            onDone(true);
        }

        public static void LogOut()
        {
            UserId = null;
            Friends.Clear();
        }

        /// <summary>Posts on the signed-in user's wall; fails when signed out.</summary>
        public static void Post(string message, Action<bool> onDone)
        {
            if (UserId == null)
            {
                onDone(false);
                return;
            }
            UnityEngine.Debug.Log("SignIn: " + UserId + " posted \"" + message + "\"");
            onDone(true);
        }
    }
}
