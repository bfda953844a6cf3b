// Stands in for the Unity engine, which can't be had here: only what the scripts call, doing its work plainly.
global using Vector2 = System.Numerics.Vector2;
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public static List<GameObject> all = new();
    public List<Component> components;
    public Transform transform = new();
    public string tag;
    public bool activeSelf = true;

    public GameObject(params Component[] components)
    {
        this.components = components.ToList();
        foreach (var c in components) c.gameObject = this;
        all.Add(this);
    }

    public void SetActive(bool value) => activeSelf = value;
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        // Unlike Unity, which keeps the original's active state and tag, the copy always starts
        // active and untagged, and the rotation is ignored.
        var copy = new GameObject(original.components.Select(c => (Component)c.MemberwiseClone()).ToArray());
        copy.transform.position = position;
        return copy;
    }
}

public class MonoBehaviour : Component
{
    static Dictionary<IEnumerator, float> routines = new();
    bool started;

    public void StartCoroutine(IEnumerator routine) => Resume(routine);

    static void Resume(IEnumerator routine)
    {
        if (routine.MoveNext()) routines[routine] = (routine.Current as WaitForSeconds)?.seconds ?? 0;
        else routines.Remove(routine);
    }

    /// <summary>
    /// Unlike Unity, only non-public methods of this one component are found, and a missing method
    /// is skipped silently.
    /// </summary>
    public void SendMessage(string methodName, object value = null) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, value == null ? null : new[] { value });

    public static void Frame()
    {
        var waiting = routines.Keys.ToList();
        foreach (var m in GameObject.all.Where(g => g.activeSelf).SelectMany(g => g.components).OfType<MonoBehaviour>().ToList())
        {
            if (!m.started) { m.started = true; m.SendMessage("Awake"); m.SendMessage("Start"); }
            m.SendMessage("Update");
        }
        foreach (var r in waiting)
            if ((routines[r] -= Time.deltaTime) <= 0) Resume(r);
    }
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
    /// <summary>
    /// Unity divides the force by mass and adds gravity; this stub does neither.
    /// </summary>
    public void AddForce(Vector2 force) => velocity += force * Time.deltaTime;
}

public class Collider2D : Component { }
public class Collision2D { public Collider2D collider; }

public class Transform
{
    public Vector3 position;
    public void Translate(Vector3 translation) => position += translation;
}

public struct Quaternion { public static Quaternion identity; }
public record WaitForSeconds(float seconds);

public static class Input
{
    public static bool leftButtonDown;
    public static bool GetMouseButtonDown(int button) => button == 0 && leftButtonDown;
}

public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }
public static class Time { public static float timeScale = 1; public static float deltaTime => timeScale / 50; }
