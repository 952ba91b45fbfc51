/*
 * Posts through GameTwitterManager when clicked. It skips drawing once the "twitter" PlayerPrefs
 * value is greater than zero.
 */
using UnityEngine;

public class MainMenuTwitterButton : MenuButton 
{
    public override void OnDraw()
    {
        bool isAlreadyPosted = (PlayerPrefs.GetInt("twitter", 0) > 0);

        if (isAlreadyPosted)
            return;

        base.OnDraw();
    }

    public override void OnClick()
    {
        GameTwitterManager.I.Post();
    }

    public override void OnMouseOver()
    {
    }
}
