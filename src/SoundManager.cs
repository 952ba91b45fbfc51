/*
 * Plays the door or click clip once on Source, only while On, which starts true; Instance is the
 * last instance to wake.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance;

    public bool On = true;
    public AudioSource Source;
    public AudioClip DoorOpen;
    public AudioClip Click;

    void Awake()
    {
        Instance = this;
    }

    public void PlayDoorOpen()
    {
        Play(DoorOpen);
    }

    public void PlayClick()
    {
        Play(Click);
    }

    void Play(AudioClip clip)
    {
        if (On)
            Source.PlayOneShot(clip);
    }
}
