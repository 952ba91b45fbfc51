/*
 * A switch built on MenuButton: a click flips Toggled and then calls OnToggle with the new state,
 * and Start runs the overridable Init.
 */
using UnityEngine;

public abstract class MenuToggle : MenuButton
{
    public bool Toggled;

    void Start()
    {
        Init();
    }

    public virtual void Init()
    {
    }

    public void Toggle(bool toggled)
    {
        Toggled = toggled;
        OnToggle(toggled);
    }

    public abstract void OnToggle(bool toggled);

    public override void OnDraw()
    {
        // GUILayout.Toggle returns the new state, so a result that differs from Toggled means a
        // click.
        if (GUILayout.Toggle(Toggled, Text) != Toggled)
            OnClick();
    }

    public override void OnClick()
    {
        Toggle(!Toggled);
    }
}
