using UnityEngine;

public class LinkManager : MonoBehaviour
{
    public static LinkManager I;

    /// <summary>
    /// Passed to OpenURL as stored, without escaping.
    /// </summary>
    public string LogoLink;
    public string IdNetLogoLink;
    public string MoreGamesLink;

    void Awake()
    {
        I = this;
    }

    public void ClickedLogo()
    {
        Application.OpenURL(LogoLink);
    }

    public void ClickedIdNetLogo()
    {
        Application.OpenURL(IdNetLogoLink);
    }

    public void MoreGames()
    {
        Application.OpenURL(MoreGamesLink);
    }
}
