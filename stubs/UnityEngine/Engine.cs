// Stand-in for the Unity engine: Debug (to standard output), Application (scene loads through the
// Host.Scenes table, log callbacks), PlayerPrefs (kept in the host's file), Screen, Input, SystemInfo,
// SceneManagement.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }
    public enum IMECompositionMode { Auto = 0, On = 1, Off = 2 }

    public static class Debug
    {
        static bool inCallback;
        public static void Log(object message) { Write(LogType.Log, message, ""); }
        public static void LogError(object message) { Write(LogType.Error, message, ""); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception, exception.StackTrace); }

        // A line on standard output, then the log callback (not again from inside it, as in Unity).
        static void Write(LogType type, object message, string stack)
        {
            string text = message == null ? "Null" : message.ToString();
            Console.Out.WriteLine(type == LogType.Log ? text : type + ": " + text);
            var cb = Application.logCallbacks;
            if (cb == null || inCallback) return;
            inCallback = true;
            try { cb(text, stack ?? "", type); }
            finally { inCallback = false; }
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        internal static LogCallback logCallbacks;
        internal static readonly List<KeyValuePair<string, bool>> pendingLoads = new List<KeyValuePair<string, bool>>();

        public static void RegisterLogCallback(LogCallback handler) { logCallbacks = handler; }
        public static string dataPath { get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); } }

        /// <summary>Asks the host to stop: Host.QuitRequested turns true.</summary>
        public static void Quit() { Host.QuitRequested = true; }
        /// <summary>No browser here: the address goes to the log.</summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }

        /// <summary>As in Unity, the scene's objects are made at the end of the frame (see Host.LoadScene).</summary>
        public static void LoadLevel(string name) { pendingLoads.Add(new KeyValuePair<string, bool>(name, false)); }
        public static void LoadLevelAdditive(string name) { pendingLoads.Add(new KeyValuePair<string, bool>(name, true)); }
    }

    /// <summary>Kept in memory, and in the host's file (Host.PrefsFile) when it names one, as Unity keeps them on disk
    /// between runs: read when the file is named, written at each change.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        internal static string file;
        public static void SetInt(string key, int value) { values[key] = value; Save(); }
        public static void SetString(string key, string value) { values[key] = value; Save(); }
        public static int GetInt(string key, int defaultValue = 0) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void DeleteKey(string key) { values.Remove(key); Save(); }
        public static void Save() { if (file != null) File.WriteAllText(file, JsonSerializer.Serialize(values)); }
        internal static void Load(string path)
        {
            file = path;
            values.Clear();
            if (path == null || !File.Exists(path)) return;
            foreach (var p in JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)))
                values[p.Key] = p.Value.ValueKind == JsonValueKind.Number ? (object)p.Value.GetInt32() : p.Value.GetString();
        }
    }

    public static class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    public enum KeyCode { Escape = 27, F = 102, Menu = 319 }

    /// <summary>No device here: no key is pressed.</summary>
    public static class Input
    {
        public static bool multiTouchEnabled { get; set; } = true;
        public static IMECompositionMode imeCompositionMode { get; set; }
        public static bool GetKeyDown(KeyCode key) { return false; }
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier { get { return "00000000-0000-0000-0000-000000000000"; } }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Additive) Application.LoadLevelAdditive(sceneName); else Application.LoadLevel(sceneName);
        }
    }
}

namespace UnityEngine
{
    /// <summary>No Java VM here: calls do nothing and give default values.</summary>
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { }
        public void Call(string methodName, params object[] args) { }
        public T Call<T>(string methodName, params object[] args) { return default(T); }
        public T GetStatic<T>(string fieldName) { return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(fieldName) : default(T); }
        public void Dispose() { }
    }
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
