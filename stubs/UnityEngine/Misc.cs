// Stand-in for the Unity engine, not Unity itself: time, input, application, prefs, physics, GUI and
// the small settings the scripts touch. The host sets what Input reads through Host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        public static float time => (float)Host.time;
        public static float deltaTime { get; internal set; }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public enum KeyCode { None, Escape }

    public enum RuntimePlatform { LinuxPlayer, Android }

    public static class Input
    {
        public static bool GetMouseButtonDown(int button) => button == 0 && Host.PointerDown;
        public static bool GetMouseButton(int button) => button == 0 && Host.PointerHeld;
        public static Vector3 mousePosition => Host.Pointer;
        public static bool GetKeyDown(KeyCode key) => Host.KeysDown.Contains(key);
        public static Vector3 acceleration => Host.Tilt;
        public static float GetAxis(string axisName) => 0;
    }

    public static class Application
    {
        public static int targetFrameRate;
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
        /// <summary>Settable here, by the host and the tests.</summary>
        public static string persistentDataPath =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData,
                Environment.SpecialFolderOption.DoNotVerify), "ball-maze");

        /// <summary>The scene is swapped at the end of the frame.</summary>
        public static void LoadLevel(string name) => Host.pendingLoad = name;
        public static void OpenURL(string url) => Host.Say("open " + url);
    }

    /// <summary>Ints that outlive the program, as Unity keeps them: in their own file in
    /// persistentDataPath, written whenever a value changes.</summary>
    public static class PlayerPrefs
    {
        static readonly IntFile file = new IntFile("UnityPlayerPrefs.txt");

        public static int GetInt(string key) => GetInt(key, 0);
        public static int GetInt(string key, int defaultValue) => file.Values.TryGetValue(key, out var v) ? v : defaultValue;

        public static void SetInt(string key, int value)
        {
            if (file.Values.TryGetValue(key, out var old) && old == value) return;
            file.Values[key] = value;
            file.Write();
        }

        public static void DeleteAll()
        {
            file.Values.Clear();
            file.Write();
        }
    }

    /// <summary>Ints kept in one file of that name in Application.persistentDataPath, for both prefs
    /// stand-ins: read on first use and again when persistentDataPath has changed.</summary>
    internal sealed class IntFile
    {
        readonly string name;
        Dictionary<string, int> values;
        string loadedFrom;

        public IntFile(string name) { this.name = name; }

        string FilePath => Path.Combine(Application.persistentDataPath, name);

        public Dictionary<string, int> Values
        {
            get
            {
                if (values != null && loadedFrom == FilePath) return values;
                loadedFrom = FilePath;
                values = File.Exists(FilePath)
                    ? File.ReadAllLines(FilePath).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
                    : new Dictionary<string, int>();
                return values;
            }
        }

        public void Write()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(FilePath, Values.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class Physics
    {
        /// <summary>Hits the highest active collider at the ray's spot (within half a unit).</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit
            {
                collider = Host.Active().Select(o => o.collider).Where(c => c != null)
                    .Where(c => Math.Abs(c.transform.position.x - ray.origin.x) <= 0.5f &&
                                Math.Abs(c.transform.position.z - ray.origin.z) <= 0.5f)
                    .OrderByDescending(c => c.transform.position.y).FirstOrDefault()
            };
            return hitInfo.collider != null;
        }
    }

    public static class GUI
    {
        public static GUISkin skin;
        public static Color contentColor;

        public static void Label(Rect position, string text) => Host.Label(text);
    }

    public static class Screen
    {
        public static int sleepTimeout;

        public static void SetResolution(int width, int height, bool fullscreen) { }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class QualitySettings
    {
        public static int vSyncCount;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>The maximum is excluded.</summary>
        public static int Range(int min, int max) => random.Next(min, max);
    }
}
