/// <summary>
/// A menu button that calls IdNetManager.I.LogOff() when clicked.
/// </summary>
public class IdNetLogOffButton : MenuButton
{
    public override void OnClick()
    {
        IdNetManager.I.LogOff();
    }

    public override void OnMouseOver()
    {
    }
}
