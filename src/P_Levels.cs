/*
 * LoadLevelsData reads the unlocked count from the pref named by IdNetManager.LevelsKey, with 1
 * when the pref is absent, and logs it; it needs IdNetManager.I to be set.
 */
using UnityEngine;

public class P_Levels : MonoBehaviour
{
    public static P_Levels I;

    public int UnlockedLevels;

    void Awake()
    {
        I = this;
    }

    public void LoadLevelsData()
    {
        UnlockedLevels = PlayerPrefs.GetInt(IdNetManager.I.LevelsKey, 1);
        Debug.Log("Unlocked levels: " + UnlockedLevels);
    }
}
