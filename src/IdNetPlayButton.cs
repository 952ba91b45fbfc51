/*
 * Follows the same steps as the guest button but calls StartGame(true). It reloads level data when
 * P_Levels.I exists, then opens Levels if scene index 2 is loaded, otherwise the loading screen.
 */
using UnityEngine;

public class IdNetPlayButton : MenuButton
{
    public override void OnClick()
    {
        IdNetManager.I.StartGame(true);
        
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
