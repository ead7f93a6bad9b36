// Stand-in for the Unity engine: Time, Input, Screen, Application, PlayerPrefs, Debug, GUILayout and other static services.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine;

/// <summary>
/// Imitates Unity's static services on top of the Engine's clocks, queues and files under
/// Engine.DataRoot. Input turns queued touch and key events into per-frame state through Apply and
/// Advance. PlayerPrefs rereads and rewrites its file on every call, and Debug adds each message to
/// Engine.Logs.
/// </summary>
public static class Time
{
    public static float time => (float)Engine.now;
    public static float deltaTime => Engine.deltaTime;
    public static float realtimeSinceStartup => (float)Engine.realNow;
    public static int frameCount => Engine.frameCount;
    public static float timeScale { get => Engine.timeScale; set => Engine.timeScale = Math.Max(0, value); }
}

public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }
public struct Touch
{
    public int fingerId { get; set; }
    public Vector2 position { get; set; }
    public Vector2 deltaPosition { get; set; }
    public TouchPhase phase { get; set; }
}
public enum KeyCode
{
    G = 103, H = 104, J = 106
}

public static class Input
{
    internal static readonly List<(int finger, TouchPhase phase, Vector2 pos)> queue = new List<(int, TouchPhase, Vector2)>();
    internal static readonly List<(KeyCode key, bool down)> keyQueue = new List<(KeyCode, bool)>();
    internal static readonly List<Touch> touchList = new();
    static readonly HashSet<KeyCode> upNow = new HashSet<KeyCode>();
    static Vector3 lastMouse;

    internal static void Clear() { queue.Clear(); keyQueue.Clear(); touchList.Clear(); upNow.Clear(); lastMouse = Vector3.zero; }
    internal static void Apply()
    {
        foreach (var (finger, phase, pos) in queue)
        {
            int i = touchList.FindIndex(t => t.fingerId == finger);
            if (phase == TouchPhase.Began)
            {
                var nt = new Touch { fingerId = finger, position = pos, phase = TouchPhase.Began };
                if (i >= 0) touchList[i] = nt; else touchList.Add(nt);
            }
            else if (i >= 0)
            {
                var t = touchList[i];
                if (phase == TouchPhase.Moved) { t.deltaPosition += pos - t.position; t.position = pos; if (t.phase != TouchPhase.Began) t.phase = TouchPhase.Moved; }
                else t.phase = phase;
                touchList[i] = t;
            }
            if (finger == 0 && phase != TouchPhase.Ended) lastMouse = pos;
        }
        queue.Clear();
        foreach (var (key, down) in keyQueue)
        {
            if (!down) upNow.Add(key);
        }
        keyQueue.Clear();
    }
    // Advances the previous frame's phases; run at the start of the next frame, so the state stays readable between frames.
    internal static void Advance()
    {
        touchList.RemoveAll(t => t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled);
        for (int i = 0; i < touchList.Count; i++) { var t = touchList[i]; t.phase = TouchPhase.Stationary; t.deltaPosition = Vector2.zero; touchList[i] = t; }
        upNow.Clear();
    }
    static TouchPhase? Mouse => touchList.Any(t => t.fingerId == 0) ? touchList.First(t => t.fingerId == 0).phase : (TouchPhase?)null;

    public static int touchCount => touchList.Count;
    public static Touch[] touches => touchList.ToArray();
    public static Touch GetTouch(int index) => touchList[index];
    public static Vector3 mousePosition => lastMouse;
    /// <summary>
    /// Only button 0 is known, and it is read from finger 0's touch; Unity also reports the other
    /// mouse buttons.
    /// </summary>
    public static bool GetMouseButtonDown(int button) => button == 0 && Mouse == TouchPhase.Began;
    public static bool GetKeyUp(KeyCode key) => upNow.Contains(key);
    public static Vector3 acceleration => Engine.Acceleration;
    public static Gyroscope gyro { get; } = new Gyroscope();
}
// This machine has no gyroscope: SystemInfo says so and the attitude stays at rest.
public sealed class Gyroscope
{
    public bool enabled { get; set; }
    public Quaternion attitude => Quaternion.identity;
}
public static class SystemInfo
{
    public static bool supportsGyroscope => false;
}

public enum ScreenOrientation { Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4 }
public static class Screen
{
    internal static ScreenOrientation orientationValue = ScreenOrientation.Portrait;
    public static int width { get; internal set; } = 1080;
    public static int height { get; internal set; } = 1920;
    // Turning the device swaps width and height, as on a phone.
    public static ScreenOrientation orientation
    {
        get => orientationValue;
        set
        {
            orientationValue = value;
            bool landscape = value == ScreenOrientation.LandscapeLeft || value == ScreenOrientation.LandscapeRight;
            bool portrait = value == ScreenOrientation.Portrait || value == ScreenOrientation.PortraitUpsideDown;
            if ((landscape && width < height) || (portrait && width > height)) (width, height) = (height, width);
        }
    }
}

public static class Application
{
    static string Dir(string sub) { var d = Path.Combine(Engine.DataRoot, sub); Directory.CreateDirectory(d); return d; }
    public static bool isPlaying => true;
    public static string dataPath => Dir("Data");
    public static string persistentDataPath => Dir("Persistent");
    public static void OpenURL(string url) { Engine.OpenedURLs.Add(url); Debug.Log("Application.OpenURL: " + url); }
    // Nothing is rendered here, so a shot is a black PNG of the screen's size; a relative name goes under persistentDataPath.
    public static void CaptureScreenshot(string filename) => File.WriteAllBytes(Path.Combine(persistentDataPath, filename), Texture2D.BlankPng(Screen.width, Screen.height));
}

// Kept in a file under persistentDataPath, one "key=value" a line, as a device keeps them between runs.
public static class PlayerPrefs
{
    static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");
    static Dictionary<string, string> Load() => File.Exists(FilePath) ? File.ReadAllLines(FilePath).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1]) : new();
    static void Store(Dictionary<string, string> prefs) => File.WriteAllLines(FilePath, prefs.Select(p => p.Key + "=" + p.Value));
    public static void SetInt(string key, int value) { var prefs = Load(); prefs[key] = value.ToString(); Store(prefs); }
    public static int GetInt(string key) => Load().TryGetValue(key, out var v) && int.TryParse(v, out int i) ? i : 0;
    public static void DeleteKey(string key) { var prefs = Load(); prefs.Remove(key); Store(prefs); }
}

public static class Debug
{
    static void Write(string prefix, object message)
    {
        var text = prefix + (message?.ToString() ?? "Null");
        Engine.Logs.Add(text);
        Console.Out.WriteLine(text);
    }
    public static void Log(object message) => Write("", message);
    public static void LogWarning(object message) => Write("Warning: ", message);
    public static void LogError(object message) => Write("Error: ", message);
    public static void LogException(Exception exception) => Write("Exception: ", exception);
}

public sealed class GUILayoutOption { }
public static class GUILayout
{
    /// <summary>
    /// It always gives false and draws nothing, whereas Unity's returns true on the frame the
    /// button is clicked.
    /// </summary>
    public static bool Button(string text, params GUILayoutOption[] options) => false;
    public static GUILayoutOption Width(float width) => new GUILayoutOption();
    public static GUILayoutOption Height(float height) => new GUILayoutOption();
}

public static class QualitySettings
{
    public static int antiAliasing { get; set; }
}
public static class Resources
{
    /// <summary>
    /// It unloads nothing here, unlike Unity.
    /// </summary>
    public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation();
}
