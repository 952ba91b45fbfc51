/*
 * A menu button that forwards its click to LinkManager.I.MoreGames().
 */
using UnityEngine;

public class MenuMoreGamesButton : MenuButton 
{

	public override void OnClick()
	{
		LinkManager.I.MoreGames();
	}
	
	public override void OnMouseOver()
	{
	}
}
