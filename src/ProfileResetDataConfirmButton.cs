/*
 * Resets level data on click, then shows Main; ReturnMenu reopens backMenu and restores inGame
 * when a GameManager exists.
 */
using UnityEngine;

public class ProfileResetDataConfirmButton : MenuButton
{
	[HideInInspector]
	string backMenu = "Main";
	
	bool wasInGame;
	
	void Update () 
	{		
	
	}
	
	public override void OnClick()
	{
		IdNetManager.I.ResetLevels();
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
