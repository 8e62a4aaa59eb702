// Stand-in for the Google Analytics plug-in: no network; each screen logged is printed.
using System;
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour
{
    public static GoogleAnalytics instance;

    void Awake()
    {
        instance = this;
        DontDestroyOnLoad(gameObject);
    }

    public void LogScreen(string title)
    {
        Console.WriteLine("[Analytics] screen " + title);
    }
}
