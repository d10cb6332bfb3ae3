using System;
using System.IO;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the game as the example does, on fresh saved state, and plays it by the example's
// commands; what the game prints is kept for the test to read.
public abstract class GameTest : IDisposable
{
    protected readonly Engine engine = new Engine();
    readonly StringWriter output = new StringWriter();
    readonly TextWriter console = Console.Out;

    protected GameTest()
    {
        PlayerPrefs.DeleteAll();
        Time.timeScale = 1;
        Time.timeAsDouble = 0;
        Input.keysDown.Clear();
        SceneManager.sceneToLoad = null;
        Advertisement.nextResult = null;
        AndroidJavaObject.installedPackages.Clear();
        PlayGamesPlatform.Instance = new PlayGamesPlatform();
        UnityEngine.Random.InitState(1);
        Console.SetOut(output);
    }

    public void Dispose()
    {
        Console.SetOut(console);
    }

    // Starts the game with these saved values.
    protected void Start(params (string key, int value)[] prefs)
    {
        foreach ((string key, int value) in prefs)
        {
            PlayerPrefs.SetInt(key, value);
        }
        engine.Start();
    }

    // Runs the commands and returns what the game printed meanwhile.
    protected string Play(params string[] commands)
    {
        output.GetStringBuilder().Clear();
        foreach (string command in commands)
        {
            engine.Do(command);
        }
        return output.ToString();
    }

    protected GameObject Find(string name) => engine.Find(name);

    protected T Get<T>(string name) => engine.Find(name).GetComponent<T>();

    protected string Text(string name) => Get<Text>(name).text;
}
