using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs the game as the start joins it, from a clean state: the host's scenes, frames and commands.
public abstract class Game
{
    protected readonly StringWriter output = new StringWriter();

    /// <summary>
    /// Statics and saved prefs outlive a test, so each test resets them to a fresh install's
    /// values.
    /// </summary>
    protected Game()
    {
        PlayerPrefs.DeleteAll();
        MenuManager.LevelNo = 0;
        GunManager.GunNo = 1;
        GameManager.NextLevel = false;
        // Console output is process-wide, one reason why this assembly runs its tests one at a
        // time.
        Console.SetOut(output);
    }

    protected void Start(params string[] commands)
    {
        Host.Start();
        Do(commands);
    }

    protected void Do(params string[] commands)
    {
        foreach (string command in commands)
            Host.Do(command);
    }

    // From the start to the menu, then into a level.
    protected GameManager Level(string button)
    {
        // "wait 1" lets the loading finish and reach the menu before the button is clicked.
        Start("wait 1", "click MenuManager." + button, "wait 1");
        return Find<GameManager>();
    }

    protected void Shoot(int times)
    {
        for (int i = 0; i < times; i++)
            Do("shoot");
    }

    protected static T Find<T>() where T : UnityEngine.Object => UnityEngine.Object.FindObjectOfType<T>();

    protected static string Scene => Application.loadedLevelName;
}
