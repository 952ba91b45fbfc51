/*
 * Opens the URL in Link when clicked and does nothing when Link.IsNullOrEmpty() is true.
 */
using UnityEngine;

public class MenuLinkButton : MenuButton 
{
	public string Link;


	public override void OnClick()
	{
        if (!Link.IsNullOrEmpty())
        {
            Application.OpenURL(Link);
        }
	}
	
	public override void OnMouseOver()
	{
	}
}
