/*
 * A menu button that opens the leaderboard dialog through IdNetManager.I when clicked.
 */
using UnityEngine;

public class LeaderBoardButton : MenuButton 
{

	public override void OnClick()
	{
        IdNetManager.I.OpenLeaderBoardDialog();
	}
	
	public override void OnMouseOver()
	{
	}
}
