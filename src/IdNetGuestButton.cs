/*
 * Starts the game with IdNetManager.I.StartGame(false) and reloads level data when P_Levels.I is
 * set. It then opens the Levels menu if scene index 2 is loaded, otherwise the loading screen.
 */
using UnityEngine;

public class IdNetGuestButton : MenuButton
{
    public override void OnClick()
    {
        IdNetManager.I.StartGame(false);

        if (P_Levels.I != null)
        {
            P_Levels.I.LoadLevelsData();
        }

        if (Application.loadedLevel == 2)
        {
            Menu.Activate("Levels");
        }
        else
        {
            MenuLoading.Instance.Load();
        }
    }

    public override void OnMouseOver()
    {
    }
}
