using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class SavesTests
{
    /// <summary>Runs launches of the game with the player's account on a server.</summary>
    internal static void Online(string serverUrl, Action launches)
    {
        // Every WWW request goes to this base URL, with its path kept.
        Environment.SetEnvironmentVariable("GAME_SERVER_URL", serverUrl);
        Environment.SetEnvironmentVariable("GAME_SIGN_IN", "alice01:bob001");
        try
        {
            launches();
        }
        finally
        {
            // Cleared in finally, so a failing test leaves later tests offline.
            Environment.SetEnvironmentVariable("GAME_SERVER_URL", null);
            Environment.SetEnvironmentVariable("GAME_SIGN_IN", null);
        }
    }

    static void SignIn()
    {
        LevelFlowTests.ToMap();
        Assert.True(Program.Click("btn_connect_to_facebook"));
        Device.Wait(1f);
    }

    static void Click(string name)
    {
        Assert.True(Program.Click(name), name + " is not on the screen");
        Device.Wait(1f);
    }

    [Fact]
    public void ProgressLostOnThePhoneComesBackFromTheBackupAndOnANewPhoneFromTheServer()
    {
        using (var server = new GameServer())
        {
            Online(server.Url, () =>
            {
                // Both launches share one data folder: the same phone, quit and started again.
                Device.Run(WinAndQuit, LosePrefsAndStart);
                // Coins the player holds on the server, bought on another phone.
                server.Players["alice01"].Coins = 250;
                // A new Device.Run makes a new data folder, which stands for another phone with
                // only the server's data behind it.
                Device.Run(FirstStartSignedOut, NewPhone);
            });
        }
    }

    static void WinAndQuit()
    {
        SignIn();
        Click("1");
        Click("play_btn");
        LevelFlowTests.Win(1500);
        // Back on the map the game signs in again and sends the win up.
        Click("nextLevel_btn");
        Click("selectlevel_btn");
        Engine.Shutdown();
    }

    static void LosePrefsAndStart()
    {
        // Removes the PlayerPrefs file from this phone's data folder, before the game starts.
        File.Delete(Path.Combine(Environment.GetEnvironmentVariable("GAME_DATA_PATH"), "PlayerPrefs"));
        LevelFlowTests.ToMap();
        Click("1");
        Assert.Contains("highScoreLabel: Highscore: 1500", Program.Show());
    }

    static void FirstStartSignedOut()
    {
        LevelFlowTests.ToMap();
        Engine.Shutdown();
    }

    static void NewPhone()
    {
        LevelFlowTests.ToMap();
        // A button for level 2 would show as "[2,"; signed out, the map has none.
        Assert.DoesNotContain("[2,", Program.Show());
        Assert.True(Program.Click("btn_connect_to_facebook"));
        Device.Wait(1f);
        Assert.Contains("level_btn [2, 0 stars]", Program.Show());
        // The first sync, not the first start, takes the server's coins.
        Assert.Equal(250, PurchaseManager.Instance.Coins);
        Click("1");
        Assert.Contains("highScoreLabel: Highscore: 1500", Program.Show());
    }

    [Fact]
    public void DataNotSignedWithTheDataKeyIsNotTaken()
    {
        // A server that answers the sync with coins and levels signed with another key.
        string body = "<players><player><entry_id>1</entry_id><coins>900</coins><levels>1;5000;3|2;4000;3|</levels></player></players>";
        // Binding port 0 makes the system pick a free port. The probe is stopped so that the
        // HttpListener can take that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        using (var listener = new HttpListener())
        {
            listener.Prefixes.Add(url);
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    // The loop ends when the using block closes the listener, GetContext then
                    // throws, and the empty catch ends the thread.
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        // Only the sync path gets an answer; every other request gets 404 with an
                        // empty body.
                        bool sync = context.Request.Url.AbsolutePath == "/candydatasync_new";
                        context.Response.StatusCode = sync ? 200 : 404;
                        // The body is followed by a hash of the body joined with a different key.
                        byte[] answer = Encoding.UTF8.GetBytes(sync ? body + Encryptor.SHA256Hash(body + "-OTHER_KEY") : "");
                        context.Response.OutputStream.Write(answer, 0, answer.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
            Online(url, () => Device.Run(ForgedAnswer));
        }
    }

    static void ForgedAnswer()
    {
        SignIn();
        // Nothing from the answer is taken: no coins, no button for level 2 and no saved level 1.
        Assert.Equal(0, PurchaseManager.Instance.Coins);
        Assert.DoesNotContain("[2,", Program.Show());
        Assert.False(PlayerPrefs.HasKey("level_1"));
    }
}
