/// <summary>
/// Keeps the three controller toggles as one choice: switching one on turns off each other one that
/// is on, and switching one off changes nothing else, so the chain never recurses.
/// </summary>
public abstract class ControlerToggle : MenuToggle
{
    public override void OnToggle(bool toggled)
    {
        if (!toggled)
            return;
        foreach (ControlerToggle other in new[] { ControlerCursorToggle.I, ControlerTiltToggle.I, ControlerWheelToggle.I })
        {
            if (other != this && other.Toggled)
                other.Toggle(false);
        }
    }
}
