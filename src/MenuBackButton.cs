/*
 * Goes back from the current screen by trying three targets in order. It first looks for a
 * MenuExitButton among the parent's children, then an OptionsScreen on the parent, and finally
 * uses PreviousMenuScreen or "Main".
 */
using UnityEngine;

public class MenuBackButton : MenuButton 
{
    public MenuScreen PreviousMenuScreen;

    public override void OnClick()
    {
        // The first two cases hand control to that component's ReturnMenu and leave the enclosing
        // MenuScreen active.
        if (transform.parent.GetComponentInChildren<MenuExitButton>() != null)
        {
            transform.parent.GetComponentInChildren<MenuExitButton>().ReturnMenu();
        }
        else if (transform.parent.GetComponent<OptionsScreen>() != null)
        {
            transform.parent.GetComponent<OptionsScreen>().ReturnMenu();
        }
        else
        {
            // Only this fallback deactivates the enclosing MenuScreen itself before switching.
            if (PreviousMenuScreen != null)
            {
                this.gameObject.GetComponentInParent<MenuScreen>().Active = false;
                // The target is looked up by the GameObject name of PreviousMenuScreen.
                this.Menu.Activate(PreviousMenuScreen.name);
            }
            else
            {
                this.gameObject.GetComponentInParent<MenuScreen>().Active = false;
                Menu.Activate("Main");
            }
        }
    }
    
    public override void OnMouseOver()
    {
    }
}
