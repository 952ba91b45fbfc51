/*
 * Logs the profile off on click, then shows Main; ReturnMenu reopens backMenu and restores inGame
 * from wasInGame.
 */
using UnityEngine;

public class ProfileLogOffConfirmButton : MenuButton
{
	[HideInInspector]
	string backMenu = "Main";
	
	bool wasInGame;
	
	void Update () 
	{
	
	}
	
	public override void OnClick()
	{
		IdNetManager.I.LogOff();
		Menu.Activate("Main");
	}
	
	public void ReturnMenu()
	{
		Menu.Activate(backMenu);
		if(GameManager.I != null)
			GameManager.I.inGame = wasInGame;
	}
	
	public override void OnMouseOver() { }
}
