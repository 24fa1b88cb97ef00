// Stand-in for the Unity engine: only what AdScript and the example call.
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    float time;
    bool started;
    readonly List<(float due, string method)> invokes = new();

    void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

    public void Invoke(string methodName, float time) => invokes.Add((this.time + time, methodName));

    public void RunFrame(float deltaTime)
    {
        if (!started) { started = true; Call("Start"); }
        Call("Update");
        time += deltaTime;
        foreach (var invoke in invokes.FindAll(i => i.due <= time))
        {
            invokes.Remove(invoke);
            Call(invoke.method);
        }
    }
}

public class GameObject
{
    static readonly Dictionary<string, GameObject> made = new();
    readonly object[] components;
    public string tag;

    public GameObject(string path, params object[] components)
    {
        this.components = components;
        made[path] = this;
    }

    /// <summary>
    /// Finds only the exact path last given to a constructor; Unity instead searches active scene
    /// objects.
    /// </summary>
    public static GameObject Find(string path) => made.GetValueOrDefault(path);
    public T[] GetComponents<T>() => components.OfType<T>().ToArray();
}

public class AudioSource
{
    /// <summary>
    /// Starts true in this stub; in Unity isPlaying is read-only and reports real playback.
    /// </summary>
    public bool isPlaying = true;
    public void Stop() => isPlaying = false;
}

public static class PlayerPrefs
{
    static readonly Dictionary<string, string> values = new();
    public static string GetString(string key) => values.GetValueOrDefault(key, "");
    public static void SetString(string key, string value) => values[key] = value;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
