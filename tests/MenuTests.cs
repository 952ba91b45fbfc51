/*
 * Drives the whole menu through Program.Build and Program.Run. Each test types button labels as
 * input lines and checks the text that the stubs write, mostly the screen list after the last "==
 * " header. PlayerPrefs, the singletons and Application.quitting are static and outlive a run, so
 * the constructor clears prefs and the one-argument Run clears IdNetManager.I before building.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// One class: the engine's state is static.
public class MenuTests
{
    public MenuTests()
    {
        // xUnit makes a new instance for each test, so each test starts with no prefs; a test that
        // needs a clean state part way through calls DeleteAll itself, as the login test does.
        PlayerPrefs.DeleteAll();
    }

    static string Run(string clicks, params string[] args)
    {
        // With "noidnet" Build leaves this field alone, so clearing it keeps an earlier build's
        // manager out of reach.
        IdNetManager.I = null;
        return Run(Program.Build(args), clicks);
    }

    static string Run(GameObject root, string clicks)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        // Each line is one click, and the stub IdNet dialogs read their nickname answer from the
        // same input; the run ends when the lines run out.
        Console.SetIn(new StringReader(clicks));
        Program.Run(root);
        return output.ToString();
    }

    /// <summary>
    /// Run always draws once more before it finds that input has ended, so the text after the last
    /// "== " is the state after the last click.
    /// </summary>
    static string LastDrawing(string output) => output.Split("== ").Last();

    /// <summary>
    /// The first line of that drawing is the active screen names joined by " + ".
    /// </summary>
    static string Shown(string output) => LastDrawing(output).Split('\n')[0];

    static void Shows(string screen, string clicks, params string[] args) => Assert.Equal(screen, Shown(Run(clicks, args)));

    [Fact]
    public void ScreenButtonsShowTheirScreenWithTheDoorSound()
    {
        Shows("Exit", "Exit\n");
        string output = Run("Score\n");
        Assert.Equal("ScoreScreen", Shown(output));
        Assert.Contains("PlayOneShot(door_open)", output);
    }

    [Fact]
    public void BackButtonReturnsInItsFourOrders()
    {
        GameObject root = Program.Build();
        GameManager.I.inGame = true;
        // This reuses the root built above, so the inGame value set before the run is the one the
        // menu sees.
        Assert.Equal("Main", Shown(Run(root, "Exit\nBack\n")));
        Assert.False(GameManager.I.inGame);
        Shows("Main", "Options\nBack\n");
        // Guest opens Levels, and the Back button on Levels returns to the play menu set as its
        // PreviousMenuScreen in Program.
        Shows("IdNetPlayMenu", "Play\nGuest\nBack\n");
        Shows("Main", "Score\nBack\n");
    }

    [Fact]
    public void QuitSendsTheSessionToAnalyticsThenEndsTheRun()
    {
        // Exit opens the Exit screen and Quit fires quitting, so the run stops after that pass;
        // the third line is never read, and the output ends with the analytics line and the quit
        // line.
        Assert.Matches(@"Analytics: session of \d+ s\nApplication.Quit\(\)\n$", Run("Exit\nQuit\nExit\n"));
    }

    [Fact]
    public void OptionsOpenOverTheScreenAndGiveInGameBack()
    {
        GameObject root = Program.Build();
        GameManager.I.inGame = true;
        Assert.Equal("Main + Options", Shown(Run(root, "Options\n")));
        Assert.False(GameManager.I.inGame);
        // Same root again, so the true saved by the first Options click is given back.
        Assert.Equal("Main", Shown(Run(root, "Options\n")));
        Assert.True(GameManager.I.inGame);
    }

    [Fact]
    public void ControlerTogglesAreOneChoice()
    {
        // Cursor starts on. Tilt turns on and turns Cursor off, then Wheel turns on and turns Tilt
        // off, which leaves only Wheel on.
        Assert.EndsWith("[Cursor] off\n[Tilt] off\n[Wheel] on\n[Back]\n", Run("Options\nTilt\nWheel\n"));
    }

    [Fact]
    public void LinkButtonOpensItsLinkAndAnEmptyOneNothing()
    {
        Assert.Contains("OpenURL(https://example.com/)", Run("Website\n"));
        GameObject root = Program.Build();
        // Website is the only MenuLinkButton in the tree.
        root.GetComponentInChildren<MenuLinkButton>().Link = "";
        Assert.DoesNotContain("OpenURL", Run(root, "Website\n"));
    }

    [Fact]
    public void MainPlayOpensTheIdNetPlayMenuOrLevels()
    {
        string output = Run("Play\n");
        Assert.Equal("IdNetPlayMenu", Shown(output));
        Assert.NotNull(IdNetManager.I.Menu);
        Assert.Contains("door_open", output);
        Shows("IdNetPlayMenu", "Play\n", "1");
        Assert.Null(IdNetManager.I.Menu);
        Shows("Levels", "Play\n", "2", "noidnet");
        Assert.Contains("door_open)\nApplication.LoadLevel(2)", Run("Play\n", "1", "noidnet"));
    }

    [Fact]
    public void LoginGoesOnToLevelsOrLoadsTheSceneAndCancelShowsThePlayMenu()
    {
        // The third line answers the login dialog's nickname prompt.
        Shows("Levels", "Play\nLogin\nbob\n");
        // The nickname is stored as raw JSON, quotes included.
        Assert.Equal("\"bob\"", PlayerPrefs.GetString("nickname"));
        Assert.Contains("LoadLevel(2)", Run("Play\nLogin\nbob\n", "1"));
        PlayerPrefs.DeleteAll();
        // An empty answer cancels, so SignIn fails and the play menu comes back.
        Shows("IdNetPlayMenu", "Play\nLogin\n\n");
        Assert.False(IdNetManager.I.IsLogedIn());
    }

    [Fact]
    public void RegisterSignsInOnThePlayMenu()
    {
        Shows("IdNetPlayMenu", "Play\nRegister\nann\n");
        Assert.True(IdNetManager.I.IsLogedIn());
    }

    [Fact]
    public void GuestAndSignedInPlayLoadTheirOwnLevels()
    {
        PlayerPrefs.SetInt("levels", 3);
        // These keys match LevelsKey for a guest and for the nickname "bob" stored with quotes.
        PlayerPrefs.SetInt("levels\"bob\"", 5);
        string output = Run("Play\nGuest\nBack\nLogin\nbob\nBack\nPlay\n");
        // As a guest the count comes from "levels", which is 3; after logging in as bob it comes
        // from levels"bob", which is 5.
        Assert.Contains("Unlocked levels: 3\n== Levels", output);
        Assert.Contains("Unlocked levels: 5\n== Levels", output);
        Assert.Contains("LoadLevel(2)", Run("Play\nGuest\n", "1"));
    }

    [Fact]
    public void ProfileButtonNamesThePlayerAndOpensProfile()
    {
        string output = Run("User: Guest\n");
        Assert.Contains("[User: Guest]", output);
        Assert.Equal("Profile", Shown(output));
        PlayerPrefs.SetString("nickname", "\"bob\"");
        // Empty input draws the menu once and clicks nothing.
        Assert.Contains("[User: bob]", Run(""));
        PlayerPrefs.SetString("nickname", "\"abcdefghijklmn\"");
        // A 14-letter nickname is shown as its first 10 letters and "...".
        Assert.Contains("[User: abcdefghij...]", Run(""));
    }

    [Fact]
    public void LogOffAndResetLevels()
    {
        PlayerPrefs.SetString("nickname", "\"bob\"");
        Run("User: bob\nLog off\n");
        Assert.False(IdNetManager.I.IsLogedIn());
        PlayerPrefs.SetString("nickname", "\"bob\"");
        Assert.Equal("Main", Shown(Run("User: bob\nLog off...\nConfirm\n")));
        Assert.False(IdNetManager.I.IsLogedIn());
        PlayerPrefs.SetString("nickname", "\"bob\"");
        PlayerPrefs.SetInt("levels\"bob\"", 5);
        PlayerPrefs.SetInt("levels", 3);
        // Confirm deletes only bob's key and reloads the count, which falls back to 1; the guest
        // key keeps its 3, and bob stays signed in.
        string output = Run("User: bob\nReset levels\nConfirm\n");
        Assert.Contains("== ProfileResetData\n", output);
        Assert.Contains("Unlocked levels: 1\n== Main\n", output);
        Assert.True(IdNetManager.I.IsLogedIn());
        Assert.Equal(3, PlayerPrefs.GetInt("levels"));
    }

    [Fact]
    public void LeaderboardsFollowTheLogin()
    {
        // With no nickname the Leaderboard button opens the guest board.
        Shows("IdNetLeaderBoardGuest", "Leaderboard\n");
        PlayerPrefs.SetString("nickname", "\"bob\"");
        string output = Run("Leaderboard\nScores\n");
        Assert.Equal("IdNetLeaderBoard", Shown(output));
        Assert.Contains("Id.net leaderboard dialog open", output);
    }

    [Fact]
    public void RegisterAndSubmitLogsInThenShowsTheIdNetScore()
    {
        // Here "bob" answers the register prompt.
        Shows("ScoreScreenIdNet", "Score\nRegister and submit\nbob\n", "1");
    }

    [Fact]
    public void SoundToggleTurnsSoundAndMusicOffAndOn()
    {
        // The first drawing shows Sound on; after Sound is clicked, the Score click plays no door
        // sound.
        string output = Run("Options\nSound\nScore\n");
        Assert.Contains("[Sound] on", output);
        Assert.Contains("PlayOneShot(click)", output);
        Assert.DoesNotContain("door_open", output);
        Assert.False(SoundManager.Instance.On || MusicManager.Instance.On);
        // Two clicks turn sound and music off and then on again.
        Run("Options\nSound\nSound\n");
        Assert.True(SoundManager.Instance.On && MusicManager.Instance.On);
    }

    [Fact]
    public void SharingOpensThePageOnceThenHidesTheButton()
    {
        string output = Run("Facebook\nTwitter\nFacebook\nTwitter\n");
        // Uri.EscapeDataString writes ":" as %3A, "/" as %2F and a space as %20.
        Assert.Contains("sharer.php?u=https%3A%2F%2Fexample.com%2Fgame)", output);
        Assert.Contains("tweet?text=Playing%20https%3A%2F%2Fexample.com%2Fgame)", output);
        // Only two pages open, so the second Facebook and Twitter lines click nothing.
        Assert.Equal(2, output.Split("OpenURL").Length - 1);
        Assert.DoesNotMatch(@"\[(Facebook|Twitter)\]", LastDrawing(output));
    }

    [Fact]
    public void LogosAndMoreGamesOpenTheirOwnLinks()
    {
        // (?s) lets .* cross lines, so this checks that the three links open in click order.
        Assert.Matches("(?s)OpenURL.https://example.com/logo.*/idnet.*/more", Run("Logo\nId.net logo\nMore games\n"));
    }
}
