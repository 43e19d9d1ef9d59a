// Stand-in for the Unity engine, not Unity itself: time, screen, input, saved prefs and the social
// platform. The start feeds the input; no leaderboard service is signed in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime;
        public static float time;
        public static float fixedDeltaTime = Engine.frameTime;
    }

    public static class Screen
    {
        public static int width = 1920;
        public static int height = 1080;
    }

    public enum KeyCode { Space = 32, X = 120, Z = 122, RightArrow = 275, LeftArrow = 276 }

    public enum TouchPhase { Began, Stationary, Ended }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        /// <summary>The fingers on the screen in this frame, set by the start.</summary>
        public static Touch[] touches = new Touch[0];

        /// <summary>The keys held down, set by the start.</summary>
        public static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

        public static int touchCount => touches.Length;

        public static bool GetKey(KeyCode key) => held.Contains(key);
    }

    /// <summary>Kept in a file, one key and value a line, so that they outlive the program.</summary>
    public static class PlayerPrefs
    {
        static string file = "prefs.txt";
        static Dictionary<string, string> values;

        /// <summary>The file the prefs live in; setting it reads that file afresh.</summary>
        public static string path
        {
            get => file;
            set { file = value; values = null; }
        }

        static Dictionary<string, string> Values => values ??= File.Exists(file)
            ? File.ReadAllLines(file).Select(l => l.Split('\t')).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1])
            : new Dictionary<string, string>();

        public static void SetString(string key, string value) => Values[key] = value;

        public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out string value) ? value : defaultValue;

        public static void Save() => File.WriteAllLines(file, Values.Select(p => p.Key + "\t" + p.Value));
    }

    /// <summary>No user is signed in to a leaderboard service: a report is kept here and fails.</summary>
    public static class Social
    {
        public static readonly List<(string board, long score)> reports = new List<(string board, long score)>();

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            reports.Add((board, score));
            callback(false);
        }
    }
}
