using UnityEngine;

public class IdNetResetLevelsButton : MenuButton 
{

	/// <summary>
	/// This button only opens the "ProfileLogOff" screen; it changes no level data itself.
	/// </summary>
	public override void OnClick()
	{
        Menu.Activate("ProfileLogOff");
	}
	
	public override void OnMouseOver()
	{
	}
}
