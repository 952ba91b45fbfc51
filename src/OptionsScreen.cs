/// <summary>
/// Opening sets Active without hiding other screens, saves GameManager's inGame and clears it;
/// ReturnMenu hides only this screen and restores the flag, so true becomes false while open and
/// true again after.
/// </summary>
public class OptionsScreen : MenuScreen
{
    bool wasInGame;

    public override void ActivateMenu()
    {
        Active = true;
        if (GameManager.I != null)
        {
            wasInGame = GameManager.I.inGame;
            GameManager.I.inGame = false;
        }
    }

    public void ReturnMenu()
    {
        Active = false;
        if (GameManager.I != null)
            GameManager.I.inGame = wasInGame;
    }
}
