/*
 * Runs two launches on the same data folder. The first plays level 8, opens the pause menu and
 * checks that time stops and swaps on the board are ignored. It then turns music and sound off,
 * pages through the help, opens the privacy link and resumes play. Engine.Shutdown ends it; the
 * second launch checks that music and sound stay off and that the quit button asks the engine to
 * quit.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class PauseMenuTests
{
    [Fact]
    public void ThePauseMenuPausesInPlayTakesThePressesOnTheBoardKeepsMusicAndSoundAndPagesTheHelp()
    {
        Device.Run(PauseMenu, MusicAndSoundKeptThenQuit);
    }

    /// <summary>The help pages on the screen, by number.</summary>
    static int[] Pages()
    {
        GameObject[] pages = Window.subMenuWindow.helpWins;
        // Indices of the help pages now shown; empty when help is closed.
        return Enumerable.Range(0, pages.Length).Where(i => pages[i].activeInHierarchy).ToArray();
    }

    static void PauseMenu()
    {
        Board.Play(8);
        Assert.True(Program.Click("menu_btn"));
        // The menu stops game time by setting the time scale to zero.
        Assert.Equal(0f, Time.timeScale);
        // A matching swap on the board under the menu is not taken.
        Device.Wait(1f);
        VictoryTests.Match(3, 0);
        Assert.Equal(0, GameControllerScript.moves);
        Assert.True(Program.Click("music_btn"));
        Assert.True(Program.Click("sound_btn"));
        Assert.False(GUIScript.Instance.backgroundMusic.isPlaying);
        // Sound off sets the listener's volume to zero.
        Assert.Equal(0f, AudioListener.volume);

        Assert.True(Program.Click("help_btn"));
        Assert.Equal(new[] { 0 }, Pages());
        Assert.True(Program.Click("nextHelpPage_btn"));
        Assert.Equal(new[] { 1 }, Pages());
        Assert.True(Program.Click("prevHelpPage_btn"));
        Assert.True(Program.Click("prevHelpPage_btn"));
        // Going back from page 0 wraps round to page 3.
        Assert.Equal(new[] { 3 }, Pages());
        Assert.True(Program.Click("closeHelp_btn"));
        Assert.Empty(Pages());

        Assert.True(Program.Click("privacy"));
        Assert.Contains(Engine.Log, line => line.StartsWith("OpenURL: http"));
        Assert.True(Program.Click("subback_btn"));
        // Leaving the menu restores the normal time scale, and the board takes swaps again.
        Assert.Equal(1f, Time.timeScale);
        Assert.DoesNotContain("subback_btn", Program.Show());
        VictoryTests.Match(3, 0);
        Assert.Equal(1, GameControllerScript.moves);
        // Ends this launch so the next one starts from the saved settings.
        Engine.Shutdown();
    }

    static void MusicAndSoundKeptThenQuit()
    {
        Device.Start();
        Assert.False(GUIScript.Instance.backgroundMusic.isPlaying);
        Assert.Equal(0f, AudioListener.volume);
        Assert.True(Program.Click("menu_btn"));
        // Opening the menu alone does not ask the engine to quit.
        Assert.False(Engine.QuitRequested);
        Assert.True(Program.Click("appquit_btn"));
        Assert.True(Engine.QuitRequested);
    }
}
