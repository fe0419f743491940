// A stand-in for the Unity engine, which is not rebuilt.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;

    /// <summary>
    /// Rotation is ignored and components are copied shallowly, whereas Unity applies the rotation
    /// and clones the whole object with its children.
    /// </summary>
    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
    {
        GameObject copy = new GameObject();
        foreach (Component component in ((GameObject)original).mComponents)
            copy.Attach((Component)component.MemberwiseClone());
        copy.transform.position = position;
        return copy;
    }

    public static void DontDestroyOnLoad(Object target) => ((GameObject)target).mKeep = true;
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class GameObject : Object
{
    internal static List<GameObject> sLoaded = new();
    internal List<Component> mComponents = new();
    internal bool mKeep;
    public Transform transform = new();

    public GameObject() => sLoaded.Add(this);

    internal T Attach<T>(T component) where T : Component
    {
        component.gameObject = this;
        mComponents.Add(component);
        return component;
    }

    public T AddComponent<T>() where T : Component, new() => Attach(new T());
    public T GetComponent<T>() => mComponents.OfType<T>().FirstOrDefault();
}

public class Transform { public Vector3 position, localScale = new Vector3(1, 1, 1); public Transform parent; }

public record struct Vector3(float x, float y, float z);

public struct Quaternion { public static Quaternion identity; }

public class Camera : Component { }
public class AudioClip : Object { }

// The speaker and the screen write to the console.
public class AudioSource : Component
{
    public void PlayOneShot(AudioClip clip) => Console.WriteLine("plays " + clip.name);
}

public class TextMesh : Component
{
    public string text { set => Console.WriteLine("shows " + value); }
}

public static class Time { public static float deltaTime; }

public static class Input
{
    public static bool sTriggerDown;
    public static bool GetMouseButton(int button) => sTriggerDown;
}

public static class Application
{
    public static string loadedLevelName;

    /// <summary>
    /// Only drops unkept objects and records the name, unlike Unity, which also builds the scene's
    /// content.
    /// </summary>
    public static void LoadLevel(string name)
    {
        GameObject.sLoaded.RemoveAll(loaded => !loaded.mKeep);
        loadedLevelName = name;
    }
}

public static class PlayerPrefs
{
    static Dictionary<string, int> sInts = new();
    public static int GetInt(string key) => sInts.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => sInts[key] = value;
}

public static class PlayerLoop
{
    static HashSet<MonoBehaviour> sStarted = new();

    // One frame: each loaded script's Start once before its first Update, then its Update.
    public static void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        foreach (GameObject loaded in GameObject.sLoaded.ToArray())
            foreach (MonoBehaviour script in loaded.mComponents.OfType<MonoBehaviour>())
            {
                if (sStarted.Add(script))
                    Call(script, "Start");
                Call(script, "Update");
            }
    }

    /// <summary>
    /// Only non-public methods are found, while Unity also calls public Start and Update.
    /// </summary>
    static void Call(MonoBehaviour script, string method) =>
        script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
}
