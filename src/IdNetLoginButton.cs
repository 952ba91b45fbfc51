/// <summary>
/// Opens the login dialog, passing the button's parent object and the "Levels" screen name.
/// </summary>
public class IdNetLoginButton : MenuButton
{
    public override void OnClick()
    {
        IdNetManager.I.OpenLoginDialog(this.gameObject.transform.parent.gameObject, "Levels");
    }

    public override void OnMouseOver()
    {
    }
}
