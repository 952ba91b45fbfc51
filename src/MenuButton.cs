/*
 * Base for menu controls. On each OnGUI a control draws only while the nearest MenuScreen above it
 * is Active, and a click reported by GUILayout.Button runs the subclass's OnClick.
 */
using UnityEngine;

public abstract class MenuButton : MonoBehaviour
{
    public string Text;

    public Menu Menu => GetComponentInParent<Menu>();

    void OnGUI()
    {
        if (GetComponentInParent<MenuScreen>().Active)
            Draw();
    }

    public virtual void Draw()
    {
        OnDraw();
    }

    public virtual void OnDraw()
    {
        if (GUILayout.Button(Text))
            OnClick();
    }

    public abstract void OnClick();

    public abstract void OnMouseOver();
}
