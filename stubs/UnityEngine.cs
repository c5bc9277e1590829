// Stand-in for the Unity engine, not rebuilt here: only what src/gameover.cs and the example call.
// Nothing is drawn; GUI.Button answers to the click that the example places.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public GameObject gameObject = new GameObject();
    public AudioSource audio = new AudioSource();
    // Calls the named method, private ones too, as the engine calls Awake, Start and OnGUI.
    public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class GameObject
{
    public bool activeSelf { get; private set; } = true;
    public void SetActive(bool value) => activeSelf = value;
}

public class AudioSource
{
    public bool isPlaying { get; private set; }
    public void Play() => isPlaying = true;
    public void Pause() => isPlaying = false;
}

public class Texture2D { }
public class GUIStyle { }
public struct Vector3 { public float x, y, z; public static Vector3 zero => default; }
public struct Quaternion { public static Quaternion identity => default; }
public record struct Rect(float x, float y, float width, float height);

public struct Matrix4x4
{
    public Vector3 lossyScale;
    public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) => new Matrix4x4 { lossyScale = s };
}

public static class Screen { public static int width, height; }

public static class GUI
{
    public static Matrix4x4 matrix;
    public static (float x, float y)? click; // screen pixels; null for no click
    public static void DrawTexture(Rect position, Texture2D image) { }
    public static bool Button(Rect r, string text, GUIStyle style)
    {
        var s = matrix.lossyScale;
        return click is { } c && c.x >= r.x * s.x && c.x < (r.x + r.width) * s.x && c.y >= r.y * s.y && c.y < (r.y + r.height) * s.y;
    }
}

public static class PlayerPrefs
{
    static readonly Dictionary<string, int> values = new Dictionary<string, int>();
    public static int GetInt(string key) => values.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => values[key] = value;
}

public static class Application
{
    public static int loadedLevel;
    public static void LoadLevel(int level) => loadedLevel = level;
}
