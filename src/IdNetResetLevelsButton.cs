using UnityEngine;

public class IdNetResetLevelsButton : MenuButton 
{

	/// <summary>
	/// This button only opens the "ProfileResetData" screen; it changes no level data itself.
	/// </summary>
	public override void OnClick()
	{
        Menu.Activate("ProfileResetData");
	}
	
	public override void OnMouseOver()
	{
	}
}
