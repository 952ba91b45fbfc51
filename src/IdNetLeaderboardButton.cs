/// <summary>
/// Hides the enclosing MenuScreen first. If IdNetManager is enabled and no one is logged in, it
/// opens the guest leaderboard screen; otherwise it opens the regular one.
/// </summary>
public class IdNetLeaderboardButton : MenuButton
{
    public override void OnClick()
    {
        gameObject.GetComponentInParent<MenuScreen>().Active = false;
        
        if (IdNetManager.IsEnabled() && !IdNetManager.I.IsLogedIn())
        {
            Menu.Activate("IdNetLeaderBoardGuest");
        }
        else
        {
            Menu.Activate("IdNetLeaderBoard");
        }
    }

    public override void OnMouseOver()
    {
    }
}
