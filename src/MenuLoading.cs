/*
 * Load always asks Application for scene 2; Instance is the last instance to wake.
 */
using UnityEngine;

public class MenuLoading : MonoBehaviour
{
    public static MenuLoading Instance;

    void Awake()
    {
        Instance = this;
    }

    public void Load()
    {
        Application.LoadLevel(2);
    }
}
