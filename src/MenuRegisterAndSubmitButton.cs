/*
 * Clicking hands this button's menu to IdNetManager and opens a login dialog under the button's
 * parent object.
 */
using UnityEngine;

public class MenuRegisterAndSubmitButton : MenuButton {
	[Header("Not saved")]
	public string MenuName;
	
	public override void OnClick()
	{
        IdNetManager.I.Menu = Menu;
        IdNetManager.I.OpenLoginDialog(gameObject.transform.parent.gameObject, "ScoreScreenIdNet");
    }
    public override void OnMouseOver() { }
}
