// Stands in for the Unity engine: only the members that the scripts call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    static readonly List<Object> all = new();
    public string name;
    public Object() => all.Add(this);
    public static T FindObjectOfType<T>() => all.OfType<T>().LastOrDefault();
}

public class GameObject : Object
{
    readonly List<Component> components = new();
    public GameObject(string name) => this.name = name;

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this, name = name };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string method)
    {
        foreach (var component in components)
            component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Behaviour : Component { public bool enabled = true; }
public class MonoBehaviour : Behaviour { }
public class BoxCollider2D : Behaviour { }
public class SpriteRenderer : Component { public Color color; }
public struct Color { }

public class AudioSource : Behaviour
{
    public void Play() => System.Console.WriteLine(name + " plays");
}

public static class Time
{
    /// <summary>
    /// In this stub, deltaTime is a fixed 0.02 that timeScale leaves unscaled, unlike Unity, where
    /// it is measured each frame and scaled by timeScale.
    /// </summary>
    public static float deltaTime = 0.02f;
    public static float timeScale = 1;
}
