/*
 * Handles the main-menu Play click based on two checks: whether scene index 2 is loaded and
 * whether IdNetManager is enabled. When enabled, both branches prepare PlayMenuScreen and open
 * "IdNetPlayMenu". When disabled, it opens Levels or the loading screen.
 */
using UnityEngine;

public class MainMenuPlayButton : MenuButton
{
    public IdNetPlayMenuScreen PlayMenuScreen;
    
    public override void OnClick()
    {
        SoundManager.Instance.PlayDoorOpen();
        
        if (Application.loadedLevel == 2)
        {
            if (IdNetManager.IsEnabled())
            {
                // Only this branch hands the current Menu to IdNetManager.
                IdNetManager.I.Menu = Menu; 
                PlayMenuScreen.ActivateMenu();
                Menu.Activate("IdNetPlayMenu");
            }
            else
            {
                Menu.Activate("Levels");
            }
        }
        else
        {
            if (IdNetManager.IsEnabled())
            {
                // Outside scene index 2, the manager's Menu reference is cleared instead.
                IdNetManager.I.Menu = null;
                PlayMenuScreen.ActivateMenu();
                Menu.Activate("IdNetPlayMenu");
            }
            else
            {
                MenuLoading.Instance.Load();
            }
        }
    }

	public override void OnMouseOver()
	{
	}
}
