/*
 * Records the time when Awake runs, and when OnApplicationQuit is called it sends the time elapsed
 * since then to Analytics as the session length.
 */
using System;
using UnityEngine;

public class AnalyticsManager : MonoBehaviour
{
    public static AnalyticsManager I;

    DateTime sessionStart;

    void Awake()
    {
        I = this;
        sessionStart = DateTime.Now;
    }

    public void OnApplicationQuit()
    {
        Analytics.SendSession(DateTime.Now - sessionStart);
    }
}
