/*
 * Activates the child screen whose object name matches and hides every other one; an unknown name
 * hides them all.
 */
using UnityEngine;

public class Menu : MonoBehaviour
{
    public void Activate(string screenName)
    {
        foreach (MenuScreen screen in GetComponentsInChildren<MenuScreen>())
            screen.Active = screen.name == screenName;
    }
}
