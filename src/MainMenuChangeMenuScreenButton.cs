/// <summary>
/// Plays the door-open sound, then activates the menu screen named in MenuScreenName.
/// </summary>
public class MainMenuChangeMenuScreenButton : MenuButton 
{
	public string MenuScreenName;

	public override void OnClick()
	{
        SoundManager.Instance.PlayDoorOpen();
		Menu.Activate(MenuScreenName);
	}
	
	public override void OnMouseOver()
	{
	}
}
