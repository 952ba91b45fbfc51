/// <summary>
/// Opens the registration dialog and passes it the button's parent object.
/// </summary>
public class IdNetRegisterButton : MenuButton
{
    public override void OnClick()
    {
        IdNetManager.I.OpenRegisterDialog(this.gameObject.transform.parent.gameObject);
    }

    public override void OnMouseOver()
    {
    }
}
