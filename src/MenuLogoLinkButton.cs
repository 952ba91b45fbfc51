/*
 * Reports a logo click to LinkManager. It calls ClickedLogo for LogoType's first value and
 * ClickedIdNetLogo for every other value.
 */
using UnityEngine;

public class MenuLogoLinkButton : MenuButton 
{
	public LogoType MenuLogoType;

	public override void OnClick()
	{
		if(MenuLogoType == LogoType.Y8)
		{
            LinkManager.I.ClickedLogo();
		}
		else
		{
			LinkManager.I.ClickedIdNetLogo();
		}
	}

	public override void OnMouseOver()
	{
	}

	public enum LogoType 
	{
		Y8,
		IDNET
	};
}
