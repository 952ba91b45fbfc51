/*
 * A screen is shown while Active is set; ActivateMenu sets only this screen and hides no other.
 */
using UnityEngine;

public class MenuScreen : MonoBehaviour
{
    public bool Active;

    public virtual void ActivateMenu()
    {
        Active = true;
    }
}
