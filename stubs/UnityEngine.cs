// Stand-in for Unity: a scene list and a frame loop, with no renderer, physics or sound device.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// This also returns components on inactive objects. Unity's default search skips them. Objects
    /// taken out of the scene list are never found.
    /// </summary>
    public static T FindObjectOfType<T>() => GameObject.scene.SelectMany(o => o.components).OfType<T>().FirstOrDefault();

    /// <summary>
    /// The rotation argument is ignored here, whereas Unity applies it. Components are shallow
    /// copies, and each copy gets Awake again.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject();
        copy.transform.position = position;
        foreach (var component in original.components)
            copy.Add((Component)component.MemberwiseClone());
        return copy;
    }

    /// <summary>
    /// This casts to GameObject, so passing a component throws. Unity would destroy just that
    /// component.
    /// </summary>
    public static void Destroy(Object obj, float t) => ((GameObject)obj).destroyAt = Time.time + t;
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();

    public bool Send(string message)
    {
        var method = GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        method?.Invoke(this, new object[method.GetParameters().Length]);
        return method != null;
    }
}

public class MonoBehaviour : Component { }

public class GameObject : Object
{
    public static List<GameObject> scene = new();
    public List<Component> components = new();
    public Transform transform = new();
    public bool activeSelf = true, started;
    public float destroyAt = float.PositiveInfinity;

    public GameObject() => scene.Add(this);

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new() => Add(new T());

    internal T Add<T>(T component) where T : Component
    {
        component.gameObject = this;
        components.Add(component);
        component.Send("Awake");
        return component;
    }

    public static void Frame(float seconds)
    {
        Time.deltaTime = seconds * Time.timeScale;
        Time.time += Time.deltaTime;
        foreach (var obj in scene.Where(o => o.activeSelf).ToList())
        {
            if (!obj.started)
                obj.components.ForEach(c => c.Send("Start"));
            obj.started = true;
            obj.components.ForEach(c => c.Send("Update"));
        }
        Input.pressed = null;
        scene.RemoveAll(o => o.destroyAt <= Time.time);
    }
}

public class Transform
{
    public Vector3 position;
}

public class Collider2D { }

public class Collision2D { }

public class AudioClip : Object
{
    public string name;
}

public class Rigidbody2D : Component
{
    /// <summary>
    /// Nothing applies gravity in this stub, so velocity changes only through AddForce.
    /// </summary>
    public Vector2 velocity;

    /// <summary>
    /// The force is added straight to velocity, with no mass or time step. Unity's default force
    /// mode scales it by both.
    /// </summary>
    public void AddForce(Vector2 force) => velocity = new(velocity.x + force.x, velocity.y + force.y);
}

public class AudioSource : Component
{
    public void PlayOneShot(AudioClip clip, float volumeScale) => System.Console.WriteLine($"sound {clip.name} {volumeScale}");
}

public static class Resources
{
    public static Object Load(string path, System.Type type) =>
        System.IO.File.Exists($"{System.AppContext.BaseDirectory}Resources/{path}.wav") ? new AudioClip { name = path } : null;
}

public record struct Vector2(float x, float y)
{
    public static Vector2 up => new(0, 1);
    public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 left => new(-1, 0, 0);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public struct Quaternion
{
    public static Quaternion identity => default;
}

public enum KeyCode { Space }

public static class Time
{
    public static float timeScale = 1, deltaTime, time;
}

public static class Random
{
    /// <summary>
    /// Max is never returned here, while Unity's float Range can return it.
    /// </summary>
    public static float Range(float min, float max) => min + (float)System.Random.Shared.NextDouble() * (max - min);
}

public static class Input
{
    public static string pressed;
    public static bool GetKeyDown(KeyCode key) => pressed == key.ToString();
    public static bool GetMouseButtonDown(int button) => pressed == "Mouse" + button;
}

public static class Application
{
    public static bool quit;
    public static void Quit() => quit = true;
}
