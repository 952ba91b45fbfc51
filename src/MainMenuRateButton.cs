/*
 * A menu button whose click and mouse-over overrides both have empty bodies.
 */
using UnityEngine;

public class MainMenuRateButton : MenuButton 
{

	public override void OnClick()
	{
	}
	
	public override void OnMouseOver()
	{
	}
}
