/*
 * Builds the whole menu on one root GameObject and runs it as a text session. The root carries the
 * managers and the Menu. Each screen is a child object and each control is a grandchild, so a
 * control finds its screen and the Menu by searching its parents. Run alternates a drawing pass
 * and a click pass of OnGUI over the tree, reading one input line per click. It stops when input
 * ends or after a click pass in which Application.quitting fired.
 */
using System;
using System.Linq;
using UnityEngine;

// Does the engine's part: builds the scene, sends Start, draws the active screens and clicks the
// label typed on each line of standard input, until the input ends or Application.Quit.
public static class Program
{
    public static void Main(string[] args) => Run(Build(args));

    // Arguments: the scene index (2 when none), and "noidnet" to leave Id.net out.
    public static GameObject Build(params string[] args)
    {
        // int.Parse throws on a first argument that is not a number. The level is set before any
        // component is added, and in the stub each AddComponent runs Awake at once, so every Awake
        // already sees it.
        Application.loadedLevel = args.Length > 0 ? int.Parse(args[0]) : 2;
        GameObject root = new GameObject("Menu");
        Menu menu = root.AddComponent<Menu>();
        root.AddComponent<GameManager>();
        SoundManager sound = root.AddComponent<SoundManager>();
        // Sound and music get separate AudioSources, so muting the music source through
        // MusicManager.On leaves the sound source playing.
        sound.Source = root.AddComponent<AudioSource>();
        sound.DoorOpen = new AudioClip { name = "door_open" };
        sound.Click = new AudioClip { name = "click" };
        root.AddComponent<MusicManager>().Source = root.AddComponent<AudioSource>();
        root.AddComponent<GameFacebookManager>().Link = "https://example.com/game";
        root.AddComponent<GameTwitterManager>().Message = "Playing https://example.com/game";
        LinkManager links = root.AddComponent<LinkManager>();
        links.LogoLink = "https://example.com/logo";
        links.IdNetLogoLink = "https://example.com/idnet";
        links.MoreGamesLink = "https://example.com/more";
        root.AddComponent<AnalyticsManager>();
        root.AddComponent<P_Levels>();
        root.AddComponent<MenuLoading>();
        // With "noidnet" this build does not set IdNetManager.I, and the field keeps whatever an
        // earlier build left; callers that build more than once clear it first, as the tests do.
        if (!args.Contains("noidnet"))
            root.AddComponent<IdNetManager>();

        // Screens become children of the root in this order, which is the order Menu.Activate
        // walks them and Run lists them, as in "Main + Options".
        MenuScreen main = Add<MenuScreen>(menu, "Main");
        IdNetPlayMenuScreen playMenu = Add<IdNetPlayMenuScreen>(menu, "IdNetPlayMenu");
        MenuScreen levels = Add<MenuScreen>(menu, "Levels");
        ProfileScreen profile = Add<ProfileScreen>(menu, "Profile");
        MenuScreen logOff = Add<MenuScreen>(menu, "ProfileLogOff");
        MenuScreen resetData = Add<MenuScreen>(menu, "ProfileResetData");
        OptionsScreen options = Add<OptionsScreen>(menu, "Options");
        MenuScreen board = Add<MenuScreen>(menu, "IdNetLeaderBoard");
        MenuScreen guestBoard = Add<MenuScreen>(menu, "IdNetLeaderBoardGuest");
        MenuScreen score = Add<MenuScreen>(menu, "ScoreScreen");
        MenuScreen scoreIdNet = Add<MenuScreen>(menu, "ScoreScreenIdNet");
        MenuScreen exit = Add<MenuScreen>(menu, "Exit");

        Add<MainMenuPlayButton>(main, "Play").PlayMenuScreen = playMenu;
        Add<MenuProfileActivateButton>(main, "Profile").ProfileScreen = profile;
        Add<OptionsButton>(main, "Options");
        Add<IdNetLeaderboardButton>(main, "Leaderboard");
        Add<MainMenuChangeMenuScreenButton>(main, "Score").MenuScreenName = "ScoreScreen";
        Add<MainMenuFacebookButton>(main, "Facebook");
        Add<MainMenuTwitterButton>(main, "Twitter");
        Add<MainMenuRateButton>(main, "Rate");
        Add<MenuLinkButton>(main, "Website").Link = "https://example.com/";
        Add<MenuLogoLinkButton>(main, "Logo");
        Add<MenuLogoLinkButton>(main, "Id.net logo").MenuLogoType = MenuLogoLinkButton.LogoType.IDNET;
        Add<MenuMoreGamesButton>(main, "More games");
        Add<MenuActivationButton>(main, "Exit").MenuName = "Exit";

        Add<IdNetLoginButton>(playMenu, "Login");
        Add<IdNetRegisterButton>(playMenu, "Register");
        Add<IdNetGuestButton>(playMenu, "Guest");
        Add<IdNetPlayButton>(playMenu, "Play");
        Add<MenuBackButton>(playMenu, "Back");
        Add<MenuBackButton>(levels, "Back").PreviousMenuScreen = playMenu;

        Add<IdNetLogOffButton>(profile, "Log off");
        Add<IdNetResetLevelsButton>(profile, "Reset levels");
        Add<MenuActivationButton>(profile, "Log off...").MenuName = "ProfileLogOff";
        Add<MenuBackButton>(profile, "Back");
        Add<ProfileLogOffConfirmButton>(logOff, "Confirm");
        Add<MenuBackButton>(logOff, "Back").PreviousMenuScreen = profile;
        Add<ProfileResetDataConfirmButton>(resetData, "Confirm");
        Add<MenuBackButton>(resetData, "Back").PreviousMenuScreen = profile;

        Add<OptionsSoundToggle>(options, "Sound");
        // This sets the field directly rather than calling Toggle, so Cursor starts on without
        // OnToggle running; Tilt and Wheel start off.
        Add<ControlerCursorToggle>(options, "Cursor").Toggled = true;
        Add<ControlerTiltToggle>(options, "Tilt");
        Add<ControlerWheelToggle>(options, "Wheel");
        Add<MenuBackButton>(options, "Back");

        Add<LeaderBoardButton>(board, "Scores");
        Add<MenuBackButton>(board, "Back");
        Add<MenuBackButton>(guestBoard, "Back");
        Add<MenuRegisterAndSubmitButton>(score, "Register and submit");
        Add<MenuBackButton>(score, "Back");
        Add<MenuBackButton>(scoreIdNet, "Back");
        Add<MenuExitButton>(exit, "Quit");
        Add<MenuBackButton>(exit, "Back");

        // Leaves only Main active; every other screen added above starts with Active false.
        menu.Activate("Main");
        return root;
    }

    public static void Run(GameObject root)
    {
        bool quit = false;
        // The flag is read only at the top of the loop, so a Quit clicked during a click pass ends
        // the run right after that pass, with no further header or drawing.
        Application.quitting += () => quit = true;
        root.BroadcastMessage("Start");
        while (!quit)
        {
            Console.WriteLine("== " + string.Join(" + ", root.GetComponentsInChildren<MenuScreen>().Where(s => s.Active).Select(s => s.name)));
            GUILayout.click = null;
            root.BroadcastMessage("OnGUI");
            // ReadLine gives null at the end of input, so the run ends after a drawing pass and
            // without a click pass.
            GUILayout.click = Console.ReadLine();
            if (GUILayout.click == null)
                return;
            // Once a control matches, GUILayout sets click to an empty string, so one line clicks
            // at most one control. This holds even when a click activates a later screen with a
            // control of the same label, such as Play on Main and on the play menu.
            root.BroadcastMessage("OnGUI");
        }
    }

    /// <summary>
    /// Makes a named child under parent's object. For a MenuButton the label is the object name,
    /// set after AddComponent, so Awake still sees Text as null.
    /// </summary>
    static T Add<T>(Component parent, string name) where T : Component, new()
    {
        GameObject child = new GameObject(name);
        child.transform.parent = parent.transform;
        T component = child.AddComponent<T>();
        if (component is MenuButton button)
            button.Text = name;
        return component;
    }
}
