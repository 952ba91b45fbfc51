/*
 * Music is On exactly when Source is not muted, and setting On writes mute; Instance is the last
 * instance to wake.
 */
using UnityEngine;

public class MusicManager : MonoBehaviour
{
    public static MusicManager Instance;

    public AudioSource Source;

    public bool On
    {
        get => !Source.mute;
        set => Source.mute = !value;
    }

    void Awake()
    {
        Instance = this;
    }
}
