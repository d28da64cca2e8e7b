// Stands in for the Unity engine: the members that src/ and Host.cs call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static Vector2 up => new(0, 1);
    public static Vector2 down => new(0, -1);
    public static Vector2 operator *(Vector2 vector, float factor) => new(vector.x * factor, vector.y * factor);
}

public class GameObject
{
    public List<Component> components = new();
    public Transform transform;
    public int layer;
    public bool activeSelf = true;
    public GameObject() => transform = AddComponent<Transform>();
    public T AddComponent<T>() where T : Component, new() { components.Add(new T { gameObject = this }); return (T)components[^1]; }
    public void SetActive(bool value) => activeSelf = value;
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component { }
public class Transform : Component { public Vector2 position, localPosition; }
public class Animator : Component { public void Play(string name) => Console.WriteLine("animation " + name); }
public class AudioClip { public string name; }
public class AudioSource : Component { public AudioClip clip; public void Play() => Console.WriteLine("sound " + clip.name); }
public enum ForceMode2D { Impulse }
/// <summary>
/// The force is added straight to velocity, ignoring mode and mass, and nothing in this stub
/// applies gravity, unlike Unity's physics step.
/// </summary>
public class Rigidbody2D : Component { public Vector2 velocity; public void AddForce(Vector2 force, ForceMode2D mode) => velocity = new(velocity.x + force.x, velocity.y + force.y); }

public record struct LayerMask(int value);
public static class Physics2D
{
    public static List<GameObject> colliders = new();
    /// <summary>
    /// Only the vertical distance is checked, so x positions and the ray's horizontal part are
    /// ignored, unlike Unity.
    /// </summary>
    public static bool Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask) => colliders.Any(ground =>
        (layerMask >> ground.layer & 1) == 1 && (ground.transform.position.y - origin.y) / direction.y is >= 0 and var reach && reach <= distance);
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public enum KeyCode { Escape }

public static class Input
{
    public static HashSet<object> pressed;
    public static bool GetMouseButtonDown(int button) => pressed.Contains(button);
    public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);
}

public static class Application { public static void Quit() => Environment.Exit(0); public static void OpenURL(string url) => Console.WriteLine("open " + url); }
