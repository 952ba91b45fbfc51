/*
 * Activates the menu screen whose name is stored in MenuName when clicked.
 */
using UnityEngine;

public class MenuActivationButton : MenuButton 
{
	[Header("Not saved")]
	public string MenuName;

	public override void OnClick()
	{
		Menu.Activate(MenuName);
	}
	
	public override void OnMouseOver()
	{
	}
}
