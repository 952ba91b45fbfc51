/*
 * Notifies AnalyticsManager and then quits the application when clicked. ReturnMenu lets back
 * buttons reopen backMenu ("Main") and restore GameManager's inGame flag from wasInGame.
 */
using UnityEngine;

public class MenuExitButton : MenuButton 
{
    bool wasInGame = false;

    [HideInInspector]
    private string backMenu = "Main";

    private void Update()
    {
    }

    public override void OnClick()
    {
        AnalyticsManager.I.OnApplicationQuit();
        Application.Quit();
    }

    public void ReturnMenu()
    {
        Menu.Activate(backMenu);
        if (GameManager.I != null)
        {
            GameManager.I.inGame = wasInGame;
        }
    }
    
    public override void OnMouseOver()
    {
    }
}
