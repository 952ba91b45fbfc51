using System;
using UnityEngine;

public class GameTwitterManager : MonoBehaviour
{
    public static GameTwitterManager I;

    public string Message;

    void Awake()
    {
        I = this;
    }

    public void Post()
    {
        Application.OpenURL("https://twitter.com/intent/tweet?text=" + Uri.EscapeDataString(Message));
        PlayerPrefs.SetInt("twitter", 1);
    }
}
