/*
 * Keeps the Id.net sign-in state in PlayerPrefs, where a stored "nickname" key means signed in.
 * The login and register dialogs ask IdNet for user data and store its nickname. LevelsKey names
 * the pref that holds unlocked levels: one shared key for guests and one key per nickname
 * otherwise. StartGame sets guest mode, so it has to run before P_Levels reads the key.
 */
using System.Text.Json;
using UnityEngine;

public class IdNetManager : MonoBehaviour
{
    public static IdNetManager I;

    // Where a login switches screens; when null it loads the menu scene.
    public Menu Menu;

    bool guest;

    /// <summary>
    /// For example, a nickname stored as "bob" with its quotes gives the key levels"bob", while a
    /// guest gets levels.
    /// </summary>
    public string LevelsKey => guest ? "levels" : "levels" + PlayerPrefs.GetString("nickname");

    void Awake()
    {
        I = this;
    }

    public static bool IsEnabled()
    {
        return I != null;
    }

    public bool IsLogedIn()
    {
        return PlayerPrefs.HasKey("nickname");
    }

    public void OpenLoginDialog(GameObject parent, string screenName)
    {
        MenuScreen parentScreen = parent.GetComponent<MenuScreen>();
        parentScreen.Active = false;
        // The screen stays hidden during the dialog and comes back only when sign-in fails, such
        // as on a cancelled dialog.
        if (!SignIn(IdNet.AskUser("login")))
            parentScreen.Active = true;
        else if (Menu != null)
            Menu.Activate(screenName);
        else
            MenuLoading.Instance.Load();
    }

    public void OpenRegisterDialog(GameObject parent)
    {
        SignIn(IdNet.AskUser("register"));
    }

    // The raw JSON value, quotes included, is what MenuProfileActivateButton reads.
    bool SignIn(string userData)
    {
        if (userData == null)
            return false;
        // Parse throws on text that is not JSON, and GetProperty throws when there is no nickname;
        // a later sign-in overwrites the stored player.
        PlayerPrefs.SetString("nickname", JsonDocument.Parse(userData).RootElement.GetProperty("nickname").GetRawText());
        return true;
    }

    public void OpenLeaderBoardDialog()
    {
        IdNet.OpenDialog("leaderboard");
    }

    public void LogOff()
    {
        PlayerPrefs.DeleteKey("nickname");
    }

    public void StartGame(bool signedIn)
    {
        guest = !signedIn;
    }

    public void ResetLevels()
    {
        PlayerPrefs.DeleteKey(LevelsKey);
        if (P_Levels.I != null)
            P_Levels.I.LoadLevelsData();
    }
}
