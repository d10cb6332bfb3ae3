// Stand-in for the Unity engine's runtime services: Time, Input, PlayerPrefs (kept in memory for
// the process), Debug, Application and WaitForSeconds. The example's frame loop advances time and
// presses keys.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;

        // Scaled time so far, advanced by the frame loop.
        public static double timeAsDouble;

        public static float time => (float)timeAsDouble;
    }

    public enum KeyCode
    {
        Escape = 27,
    }

    public static class Input
    {
        // The keys pressed in this frame.
        public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
    }

    public static class PlayerPrefs
    {
        static readonly SortedDictionary<string, int> ints = new SortedDictionary<string, int>(StringComparer.Ordinal);

        public static IEnumerable<KeyValuePair<string, int>> all => ints;

        public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value) => ints[key] = value;

        public static bool HasKey(string key) => ints.ContainsKey(key);

        public static void DeleteAll() => ints.Clear();
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static void OpenURL(string url) => Console.WriteLine("open " + url);
    }

    public class WaitForSeconds
    {
        // Scaled seconds to wait.
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
