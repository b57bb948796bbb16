// Plain stand-in for the Unity engine, which can't run here: only the members that the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public static List<Object> kept = new();
    public static void DontDestroyOnLoad(Object target) => kept.Add(target);
    /// <summary>
    /// Only null counts as false here, while Unity's operator is also false for a destroyed object.
    /// </summary>
    public static implicit operator bool(Object target) => target != null;
}

public class Component : Object
{
    public GameObject gameObject;
    public AudioSource audio => gameObject.GetComponent<AudioSource>();
}

public class MonoBehaviour : Component
{
    public static void print(object message) => Console.WriteLine(message);
}

public class GameObject : Object
{
    readonly List<Component> components = new();
    public bool activeSelf { get; private set; } = true;
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() where T : Component => (T)components.Find(component => component is T);

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        Call(component, "Awake");
        return component;
    }

    /// <summary>
    /// A component with no matching method is skipped silently, whereas Unity's default logs an
    /// error when no receiver exists.
    /// </summary>
    public void SendMessage(string methodName) => components.ForEach(component => Call(component, methodName));

    static void Call(Component component, string methodName) =>
        component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
}

public class AudioClip : Object { }

public class AudioSource : Component
{
    public AudioClip clip;
    public bool isPlaying;
    public void Play() { isPlaying = true; Console.WriteLine("(a sound plays)"); }
    public void Stop() => isPlaying = false;
}

public enum KeyCode { Escape }

public static class Input { public static KeyCode? keyDown; public static bool GetKeyDown(KeyCode key) => keyDown == key; }

public static class Application { public static event Action quitting; public static void Quit() => quitting?.Invoke(); }

public static class Time { public static float deltaTime; }

public static class Mathf { public static int FloorToInt(float f) => (int)Math.Floor(f); }

public record struct Rect(float x, float y, float width, float height);

public static class Screen { public static int width = 800, height = 600; }

public static class GUILayout
{
    public static void BeginArea(Rect screenRect) { }
    public static void EndArea() { }
    public static void Label(string text) => Console.WriteLine(text);
}
