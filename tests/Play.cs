using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as the example does, on a prefs file of the test's own.</summary>
public abstract class Play : IDisposable
{
    readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");

    protected void Start()
    {
        PlayerPrefs.path = prefs;
        GameScene.Build();
        Engine.Frame();
    }

    /// <summary>Starts and plays from the main menu until the level has loaded.</summary>
    protected void Playing()
    {
        Start();
        Do("click CanvasMainMenu SetLevelOne", "click CanvasMainMenu MainMenuBack", "wait 5");
    }

    protected static void Do(params string[] commands)
    {
        foreach (string command in commands)
            Assert.Null(Program.Command(command));
    }

    protected static int Saved(string key) => ZPlayerPrefs.GetInt(key);

    protected static void Save(string key, int value)
    {
        ZPlayerPrefs.SetInt(key, value);
        ZPlayerPrefs.Save();
    }

    protected static GameObject Monkey => GameObject.FindGameObjectWithTag("Player");

    protected static T[] All<T>() where T : Component => UnityEngine.Object.FindObjectsOfType<T>();

    protected static bool Open(string name) => GameObject.Find(name) != null;

    protected static string Hud(Func<GameControl, UnityEngine.UI.Text> text) => text(GameControl.control).text;

    /// <summary>Puts a thing on the grounded monkey, so that it runs into it, and runs a frame.</summary>
    protected static void Bump(Component thing)
    {
        thing.transform.position = Monkey.transform.position;
        Engine.Frame();
    }

    /// <summary>Lifts the monkey and puts the thing just under its feet, so that the monkey lands on it.</summary>
    protected static void Stomp(Component thing)
    {
        Monkey.transform.position = new Vector3(0, 100, 0);
        Engine.Frame();
        Monkey.GetComponent<Rigidbody2D>().velocity = new Vector2(0, 0);
        thing.transform.position = Monkey.transform.position - new Vector3(0, 85, 0);
        Engine.Frame();
    }

    protected static string[] Heard() => AudioListener.heard.ToArray();

    public void Dispose()
    {
        File.Delete(prefs);
        Assert.Empty(Engine.exceptions);
    }
}
