/// <summary>
/// Adds nothing to MenuScreen; Program gives the profile screen this type.
/// </summary>
public class ProfileScreen : MenuScreen
{
}
