// Stand-in for the Unity engine, with only what the scripts and the example call; it draws nothing.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class SerializeFieldAttribute : Attribute { }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public record struct Color32(byte r, byte g, byte b, byte a)
{
    public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
}

public static class Color
{
    public static Color32 red = new Color32(255, 0, 0, 255);
}

public class Object
{
    /// <summary>
    /// Does nothing in this stub, whereas Unity destroys the object after t seconds.
    /// </summary>
    public static void Destroy(Object obj, float t) { }
}

public class GameObject : Object
{
    public string tag;
    public Transform transform;
    List<Component> components = new();

    /// <summary>
    /// The string becomes the tag here, whereas Unity's constructor takes it as the object's name.
    /// </summary>
    public GameObject(string tag)
    {
        this.tag = tag;
        transform = AddComponent<Transform>();
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T();
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => (T)components.Find(component => component is T);

    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, value == null ? null : new[] { value });
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;

    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }
public class Rigidbody2D : Component { }
public class Collider2D : Component { }

public class SpriteRenderer : Component
{
    public Color32 color = new Color32(255, 255, 255, 255);
}

public class Collision2D
{
    public GameObject gameObject;
}

public class Transform : Component
{
    public Vector3 position;
    public Vector3 eulerAngles;

    public void Rotate(float x, float y, float z) => eulerAngles += new Vector3(x, y, z);

    public void Translate(float x, float y, float z)
    {
        float angle = eulerAngles.z * MathF.PI / 180;
        position += new Vector3(x * MathF.Cos(angle) - y * MathF.Sin(angle), x * MathF.Sin(angle) + y * MathF.Cos(angle), z);
    }
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Time
{
    /// <summary>
    /// Fixed here, whereas Unity sets it each frame to the time the last frame took.
    /// </summary>
    public static float deltaTime = 0.02f;
}

public static class Input
{
    public static Dictionary<string, float> axes = new();

    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
}
