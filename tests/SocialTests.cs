using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using UnityEngine;
using Xunit;

public class SocialTests
{
    /// <summary>Runs a body with the game's web server stand-in up and the sign-in account set.</summary>
    internal static void Online(string account, Action<GameServer> body)
    {
        using (var server = new GameServer())
        {
            Environment.SetEnvironmentVariable("GAME_SERVER_URL", server.Url);
            Environment.SetEnvironmentVariable("GAME_SIGN_IN", account);
            try
            {
                Device.Start();
                // The body runs inside the try, so both variables are cleared even when one of its
                // assertions throws.
                body(server);
            }
            finally
            {
                Environment.SetEnvironmentVariable("GAME_SERVER_URL", null);
                Environment.SetEnvironmentVariable("GAME_SIGN_IN", null);
            }
        }
    }

    /// <summary>A friend's game sends a message through the server.</summary>
    static void Send(GameServer server, string sender, string receiver, string text, int arg = 0, string hash = null)
    {
        var form = new Dictionary<string, string>
        {
            { "action", "SendMessage" }, { "sender", sender }, { "amount", "1" },
            { "hash", hash ?? Encryptor.SHA256Hash("HASH_KEY_PLACEHOLDER-" + sender + "-HASH_KEY2_PLACEHOLDER") },
            { "receiver_0", receiver }, { "message_0", text }, { "message_arg_0", arg.ToString() }
        };
        using (var client = new HttpClient())
        {
            // .Result blocks until the post completes. EnsureSuccessStatusCode throws on a
            // non-success status, which fails the test.
            client.PostAsync(server.Url + "social", new FormUrlEncodedContent(form)).Result.EnsureSuccessStatusCode();
        }
    }

    static void Click(string name, int n = 1)
    {
        Assert.True(Program.Click(name, n), name + " is not on the screen");
        // Half a second of game time lets the window change from the click settle.
        Device.Wait(0.5f);
    }

    static bool OnScreen(string button)
    {
        // Substring(9) drops the nine characters of "buttons: ". The rest is split on ", ", so
        // names must match whole, not as substrings.
        return Program.Show().Split('\n').First(l => l.StartsWith("buttons: ")).Substring(9).Split(", ").Contains(button.Trim());
    }

    static string[] Sent(GameServer server, string receiver)
    {
        // Each entry reads "sender: message arg", for example "alice: Lives request 0" for a lives
        // request with the default argument.
        return server.Messages.Where(m => m.receiver == receiver).Select(m => m.sender + ": " + m.message + " " + m.messageArg).ToArray();
    }

    [Fact]
    public void SignInAskAFriendForALifeGetItAndSignOut()
    {
        Device.Run(AskForALife);
    }

    static void AskForALife()
    {
        Online("alice:bob,carol", server =>
        {
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            // PubnubAdapter.CurrentTime, in Unix seconds, must be within a minute of the system
            // clock.
            Assert.InRange(PubnubAdapter.CurrentTime, now - 60, now + 60);
            // One life is taken so that the accepted answer later fills the lives back to MAX.
            LivesCounter.MinusLife();
            Click("selectlevel_btn");
            Click("btn_connect_to_facebook");
            Assert.True(OnScreen("btn_log_out"));

            Click("lives_btn");
            Click("lives_pn_btn");
            Assert.Contains("text contact_btn/nameLabel: bob", Program.Show());
            Click("contact_btn", 1);
            Click("requestlives_pn_btn");
            Assert.Equal(new[] { "alice: Lives request 0" }, Sent(server, "bob"));
            // Only "Social:" events are compared, in the order they were sent.
            Assert.Equal(new[] { "Social:Opened:LivesRequest", "Social:Requested:Life" }, GA.API.Design.Sent.FindAll(e => e.StartsWith("Social:")));

            Send(server, "bob", "alice", "Lives answer");
            Click("close_pn_btn");
            Click("close_buylives_btn");
            // Bob's answer shows as one message on the envelope.
            Assert.Contains("text btn_envelope_pn/Caption: 1", Program.Show());
            Click("btn_envelope_pn");
            Click("contact_btn");
            Click("accept_pn_btn");
            Click("close_pn_btn");
            Assert.Contains("text lives_btn/Lives Count: MAX", Program.Show());
            Assert.False(OnScreen("btn_envelope_pn"));

            Click("menu_btn");
            Click("btn_log_out");
            // Signing out leaves SelfId empty and brings back the connect button.
            Assert.Equal("", FacebookAPI.SelfId);
            Assert.True(OnScreen("btn_connect_to_facebook"));
        });
    }

    [Fact]
    public void FriendsRequestsAreAnsweredAndTheirKeysFillAQuest()
    {
        Device.Run(AnswerRequests);
    }

    static void AnswerRequests()
    {
        Online("alice:bob", server =>
        {
            Click("selectlevel_btn");
            Click("btn_connect_to_facebook");
            Send(server, "bob", "alice", "Lives request");
            Send(server, "bob", "alice", "Unblock request", 51);
            Send(server, "bob", "alice", "Unblock answer", 51);
            // The forged hash keeps this fourth message out, so the envelope reads 3.
            Send(server, "bob", "alice", "Lives answer", 0, "forged");
            Click("menu_btn");
            Click("selectlevel_btn");
            Assert.Contains("text btn_envelope_pn/Caption: 3", Program.Show());

            // RemoveInboxMessage(null) must leave the count at 3.
            Window.pubNubWindow.contactManager.RemoveInboxMessage(null);
            Assert.Equal(3, ContactManager.InboxMessagesCount());

            // The inbox opens from the pre-play screen too.
            Click("1");
            Assert.True(Window.prePlayWindow.WindowActive);
            Click("btn_envelope_pn");
            Click("selectall_pn_btn");
            Click("accept_pn_btn");
            // Answering bob's two requests sends back a lives answer and an unblock answer
            // carrying the level-set argument 51. Bob's own unblock answer for 51 stores him as
            // the first quest key of that set.
            Assert.Equal(new[] { "alice: Lives answer 0", "alice: Unblock answer 51" }, Sent(server, "bob"));
            // The level set is padded to three digits in the event name, so 51 becomes "051".
            Assert.Contains("Social:Accepted:KeyRequest:051", GA.API.Design.Sent);
            Assert.Equal("bob", PlayerPrefs.GetString("LU51quest1ID"));
            Assert.Equal(5, LivesCounter.CurrLives);

            // What was received once does not come again.
            Click("close_pn_btn");
            Click("menu_btn");
            Click("selectlevel_btn");
            Assert.Equal(0, ContactManager.InboxMessagesCount());
            Assert.False(OnScreen("btn_envelope_pn"));
        });
    }

    [Fact]
    public void ALifeIsAskedOnceADayAndAKeyOncePerLevelSet()
    {
        Device.Run(RequestRules);
    }

    static void RequestRules()
    {
        Online("alice:bob,carol", server =>
        {
            Click("selectlevel_btn");
            Click("btn_connect_to_facebook");
            ContactManager contacts = Window.pubNubWindow.contactManager;
            // Joins, with commas, the IDs of the contacts that can still be asked in a window
            // type, for example "bob,carol" when neither has been asked.
            Func<PubnubWindowType, string> selectable = type => string.Join(",", contacts.GetCurrentSelectableContacts(type).Select(c => c.ID));

            // A lives request sent to bob now keeps him out of the list.
            contacts.AddOutboxMessage("bob", "outbox_lives_request_");
            Assert.Equal("carol", selectable(PubnubWindowType.LivesRequestWindow));
            // The pref key is the prefix with the contact ID appended, holding DateTime ticks.
            // Backdating it by 25 hours, more than a day, makes bob selectable again.
            PlayerPrefs.SetString("outbox_lives_request_bob", DateTime.UtcNow.AddHours(-25).Ticks.ToString());
            Assert.Equal("bob,carol", selectable(PubnubWindowType.LivesRequestWindow));

            // Key requests are limited per level set. One sent to carol in set 51 hides her there,
            // but not in set 66.
            Window.levelSet = 51;
            contacts.AddOutboxMessage("carol", "outbox_unblock_request_");
            Assert.Equal("bob", selectable(PubnubWindowType.UnblockRequestWindow));
            Window.levelSet = 66;
            Assert.Equal("bob,carol", selectable(PubnubWindowType.UnblockRequestWindow));
        });
    }
}
