/// <summary>
/// Adds nothing to MenuScreen; Program gives the Id.net play screen this type.
/// </summary>
public class IdNetPlayMenuScreen : MenuScreen
{
}
