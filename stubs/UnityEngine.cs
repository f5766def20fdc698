// Plain stand-in for the Unity engine: only the members that the script and example/Program.cs call.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Imitates the Unity types the script uses; a GameObject is a list of its components, a Material a
/// dictionary of named colors.
/// </summary>
public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.OfType<T>().FirstOrDefault();
    public static implicit operator bool(Component c) => c != null;
}

public class MonoBehaviour : Component
{
}

public class Transform : Component
{
    public Vector3 position;
    public Quaternion rotation;
}

public class Renderer : Component
{
    public Material material;
}

public class Rigidbody : Component
{
    public bool freezeRotation;
}

public class GameObject : List<Component>
{
    public Transform transform;

    public GameObject() => transform = AddComponent<Transform>();

    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        Add(c);
        return c;
    }

    // Calls the method, private ones too, on each component.
    public void SendMessage(string name)
    {
        // A missing method is skipped silently, unlike Unity's default, which logs an error.
        foreach (var c in this)
            c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
    }
}

public class Material : Dictionary<string, Color>
{
    public bool HasProperty(string name) => ContainsKey(name);
    public Color GetColor(string name) => this[name];
    public void SetColor(string name, Color color) => this[name] = color;
}

public record struct Color(float r, float g, float b, float a);

// The turn that brings from onto to, kept as the two directions.
public record struct Quaternion(Vector3 from, Vector3 to)
{
    public static Quaternion FromToRotation(Vector3 from, Vector3 to) => new(from, to);
}

public static class Mathf
{
    public static float Lerp(float a, float b, float t) => float.Lerp(a, b, Clamp(t, 0, 1));
    public static float Clamp(float v, float min, float max) => float.Clamp(v, min, max);
}

public static class Time
{
    public static float deltaTime;
}

public static class VectorNames
{
    extension(Vector3 v)
    {
        public float x => v.X;
        public float y => v.Y;
        public float z => v.Z;
        public float magnitude => v.Length();
        public Vector3 normalized => Vector3.Normalize(v);
        public static Vector3 forward => Vector3.UnitZ;
    }
}
