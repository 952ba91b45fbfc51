/*
 * Turning the toggle on activates the options screen under the grandparent; turning it off returns
 * from it.
 */
using UnityEngine;

public class OptionsButton : MenuToggle
{
    public override void OnToggle(bool toggled)
    {
		OptionsScreen options = transform.parent.parent.GetComponentInChildren<OptionsScreen>();
		
		if(toggled)
			options.ActivateMenu();
		else
			options.ReturnMenu();
    }
    public override void OnMouseOver() { }
}
