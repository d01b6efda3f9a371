// Stand-in for the Unity engine: only the members that the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    private static readonly List<Object> _all = new();

    public Object() => _all.Add(this);

    /// <summary>
    /// This returns objects on inactive GameObjects too, while Unity's FindObjectsOfType skips them
    /// by default.
    /// </summary>
    public static T[] FindObjectsOfType<T>() where T : Object => _all.OfType<T>().ToArray();

    public static implicit operator bool(Object o) => o != null;
}

public class GameObject : Object
{
    internal readonly List<Component> _components = new();

    public GameObject() => transform = AddComponent<Transform>();

    public Transform transform { get; }
    public bool activeInHierarchy { get; private set; } = true;

    public void SetActive(bool value) => activeInHierarchy = value;

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        _components.Add(component);
        // Start runs at once inside AddComponent here, while Unity calls it later, before the
        // component's first Update.
        typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; }

    public T GetComponent<T>() => gameObject._components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component
{
}

public class Transform : Component
{
    private readonly List<Transform> _children = new();

    public void SetParent(Transform parent) => parent._children.Add(this);

    public T[] GetComponentsInChildren<T>() =>
        gameObject._components.OfType<T>().Concat(_children.SelectMany(c => c.GetComponentsInChildren<T>())).ToArray();
}

public class Animator : Component
{
    public void Play(string stateName) => Console.WriteLine($"play {stateName}");
}

public class Sprite : Object
{
}

public static class Time
{
    public static float timeScale = 1;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);

    public static void LogError(object message) => Log(message);
}
