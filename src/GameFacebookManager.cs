using System;
using UnityEngine;

public class GameFacebookManager : MonoBehaviour
{
    public static GameFacebookManager I;

    public string Link;

    void Awake()
    {
        I = this;
    }

    public void Post()
    {
        Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=" + Uri.EscapeDataString(Link));
        // The flag stays set; the tests show the Facebook button no longer drawn.
        PlayerPrefs.SetInt("facebook", 1);
    }
}
