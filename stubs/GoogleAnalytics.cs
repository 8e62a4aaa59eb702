// Stand-in for the Google Analytics plug-in: no network; a screen logged is printed
// (once as it is entered, not again while the same screen is logged over and over).
using System;
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour
{
    public static GoogleAnalytics instance;

    string screen;

    void Awake()
    {
        instance = this;
        DontDestroyOnLoad(gameObject);
    }

    public void LogScreen(string title)
    {
        if (title != screen)
            Console.WriteLine("[Analytics] screen " + title);
        screen = title;
    }
}
