/*
 * Holds the inGame flag behind static I, which points at the last instance to wake.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager I;

    public bool inGame;

    void Awake()
    {
        I = this;
    }
}
