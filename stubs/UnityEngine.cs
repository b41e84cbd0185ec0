// Stand-in for the Unity engine, not Unity's code. Vectors keep x and y only.
global using Vector2 = UnityEngine.Vector3;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public static List<GameObject> scene = [];
    public string name, tag;
    public bool active = true;
    public Transform transform = new();
    internal List<Component> components = [];

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public static GameObject FindGameObjectWithTag(string tag) => scene.Find(o => o.active && o.tag == tag);

    public void SetActive(bool value) => active = value;

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new() => Add(new T());

    internal T Add<T>(T component) where T : Component
    {
        component.gameObject = this;
        components.Add(component);
        component.Send("Awake");
        return component;
    }

    /// <summary>
    /// A component with no method of that name is skipped silently, unlike Unity's default
    /// SendMessage, which logs an error when there is no receiver.
    /// </summary>
    public void SendMessage(string methodName) => components.ForEach(c => c.Send(methodName));

    static List<T> All<T>() => scene.Where(o => o.active).SelectMany(o => o.components.OfType<T>()).ToList();

    public static void Frame(float dt)
    {
        Time.deltaTime = dt;
        while (All<MonoBehaviour>().Find(b => !b.started) is { } behaviour)
        {
            behaviour.started = true;
            behaviour.Send("Start");
        }
        All<MonoBehaviour>().ForEach(b => b.Send("Update"));
        foreach (var body in All<Rigidbody2D>())
        {
            body.velocity.y -= 9.81f * dt;
            body.transform.position += body.velocity * dt;
        }
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject(original.name) { transform = new() { position = position, rotation = rotation } };
        original.components.ForEach(c => copy.Add((Component)c.MemberwiseClone()));
        return copy;
    }

    /// <summary>
    /// The object is removed at once, unlike Unity, which destroys it only after the current Update
    /// loop.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);

    internal void Send(string methodName)
    {
        var method = GetType().GetRuntimeMethods().FirstOrDefault(m => m.Name == methodName);
        method?.Invoke(this, new object[method.GetParameters().Length]);
    }
}

public class MonoBehaviour : Component
{
    internal bool started;

    /// <summary>
    /// This does nothing in this stub, unlike Unity, which calls the named method after time
    /// seconds and then every repeatRate seconds.
    /// </summary>
    public void InvokeRepeating(string methodName, float time, float repeatRate)
    {
    }
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
}

public record struct Vector3(float x, float y)
{
    public static Vector3 up => new(0, 1);
    public static Vector3 left => new(-1, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y);
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f);
}

public struct Quaternion;

public class Rigidbody2D : Component
{
    public Vector2 velocity;
}

public class SpriteRenderer : Component
{
    public Sprite sprite;
}

public class Sprite;

public class Collision2D;

public class Collider2D;

public class ContextMenu(string itemName) : System.Attribute;

public enum KeyCode { Space, Escape }

public static class Input
{
    public static string pressed;

    public static bool GetKeyDown(KeyCode key) => $"{key}" == pressed;
}

public static class Time
{
    public static float deltaTime;
}

public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}

public static class Application
{
    public static bool quitting;

    public static void Quit() => quitting = true;
}
