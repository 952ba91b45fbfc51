/*
 * Posts through GameFacebookManager when clicked. It stops drawing itself once the "facebook"
 * PlayerPrefs value is above zero.
 */
using UnityEngine;

public class MainMenuFacebookButton : MenuButton 
{
   	public override void OnDraw()
    {
        bool isAlreadyPosted = (PlayerPrefs.GetInt("facebook", 0) > 0);

        if (isAlreadyPosted)
            return;

		base.OnDraw ();
	}

	public override void OnClick()
	{
        GameFacebookManager.I.Post();
	}
	
	public override void OnMouseOver()
	{
	}
}
