using System;
using System.IO;
using UnityEngine;
using Xunit;

// The game keeps static state and the engine stand-in is one static scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test gets fresh prefs, statics and scene, keeps what was printed, and fails when a
/// script threw.</summary>
public abstract class GameTest : IDisposable
{
    readonly StringWriter printed = new StringWriter();
    readonly TextWriter console = Console.Out;

    protected GameTest()
    {
        Console.SetOut(printed);
        Application.persistentDataPath = NewFolder();
        UnityEngine.PlayerPrefs.DeleteAll();
        Host.Errors.Clear();
        AdMobAndroid.Reset();
        Time.timeScale = 1;
        AudioListener.volume = 1;
        GameManager.lv = GameManager.scorelv = GameManager.GetScore = GameManager.time = GameManager.mn = 0;
        GameManager.SensorOn = GameManager.AdTemp = false;
        StaticManager.mb = StaticManager.AdCount = 0;
        Host.Tilt = Vector3.zero;
        Scenes.Register();
    }

    public void Dispose()
    {
        Console.SetOut(console);
        Assert.Empty(Host.Errors);
    }

    protected static string NewFolder() => Path.Combine(Path.GetTempPath(), "maze-tests", Guid.NewGuid().ToString("N"));

    /// <summary>A new run of the program: the prefs are read afresh from a copy of these files in another folder.</summary>
    protected static void Restart(params string[] files)
    {
        var restarted = NewFolder();
        Directory.CreateDirectory(restarted);
        foreach (var file in files)
            File.Copy(Path.Combine(Application.persistentDataPath, file), Path.Combine(restarted, file));
        Application.persistentDataPath = restarted;
    }

    protected string Printed => printed.ToString();
    protected static GameObject Get(string name) => Program.Named(name, false);
    protected static bool Shown(string name) => Get(name).activeInHierarchy;
    protected static string TextureOf(string name) => Get(name).renderer.material.mainTexture?.name;
    protected static GameManager Manager => GameObject.Find("_GameManager").GetComponent<GameManager>();
    protected static ScoreManager Score => GameObject.Find("_ScoreManager").GetComponent<ScoreManager>();
    protected static StaticManager Statics => GameObject.Find("_StaticManager").GetComponent<StaticManager>();

    protected static void Run(params string[] commands)
    {
        foreach (var command in commands) Program.Command(command);
    }

    /// <summary>Loads a scene, as Application.LoadLevel does, and runs its first frame.</summary>
    protected static void Open(string scene)
    {
        Host.Load(scene);
        Host.Frame();
    }

    /// <summary>Opens a level of a map scene and starts its clock, as a player does.</summary>
    protected static void Play(string scene, int level)
    {
        Open(scene);
        Run("tap Level" + level.ToString("00"), "wait 1.1", "tap OkContinue");
    }

    /// <summary>Takes the coins (the layout's, then the extra Coin2 and Coin3) once the clock has run,
    /// then touches the door.</summary>
    protected static void Clear(float seconds = 1.1f, int coins = 1)
    {
        Run("wait " + seconds);
        for (var i = 1; i <= coins; i++) Run(i == 1 ? "touch Coin" : "touch Coin" + i);
        Run("touch Door", "wait 0.1");
    }

    /// <summary>A grade on the level before opens a level's lock; set before the scene loads.</summary>
    protected static void Unlock(string map, int level) =>
        PreviewLabs.PlayerPrefs.SetInt(map + "GStar" + (level - 1).ToString("00"), 1);
}
