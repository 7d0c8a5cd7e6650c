// Stands in for the Unity engine.
using System.Collections;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public struct Vector2(float x, float y)
{
    public float x = x, y = y;
    public static readonly Vector2 left = new(-1, 0), right = new(1, 0);
    public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
}
public struct Vector3(float x, float y, float z)
{
    public float x = x, y = y, z = z;
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}
public struct Quaternion { public static Quaternion identity; }
public struct Bounds { public Vector3 extents; }
public enum KeyCode { A, D }
public static class Mathf { public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value; }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
/// <summary>
/// The frame time is fixed here, unlike Unity, where it changes from frame to frame.
/// </summary>
public static class Time { public static float deltaTime = 0.02f; }
public static class Screen { public static int width = 800, height = 600; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Input { public static HashSet<KeyCode> held = new(); public static bool GetKey(KeyCode key) => held.Contains(key); }
public static class PlayerPrefs
{
    static Dictionary<string, float> values = new();
    public static void SetFloat(string key, float value) => values[key] = value;
    /// <summary>
    /// Values live only in memory, unlike Unity, which keeps them between sessions.
    /// </summary>
    public static float GetFloat(string key) => values.GetValueOrDefault(key);
}
public static class Application { public static bool quitting; public static void Quit() => quitting = true; }
public class WaitForSeconds(float seconds) { public float seconds = seconds; }
public class Collision2D(GameObject other) { public GameObject gameObject = other; public Component collider = new() { gameObject = other }; }
public class Object
{
    /// <summary>
    /// The object is removed at once, unlike Unity, which delays destruction until after the
    /// current Update loop.
    /// </summary>
    public static void Destroy(GameObject obj) => SceneManager.objects.Remove(obj);
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject { tag = original.tag };
        copy.transform.position = position;
        foreach (var component in original.components) copy.Add((Component)component.MemberwiseClone());
        SceneManager.objects.Add(copy);
        return copy;
    }
}
public class GameObject : Object
{
    public string tag;
    public Transform transform;
    public List<Component> components = new();
    public GameObject() => transform = new Transform { gameObject = this };
    public T AddComponent<T>() where T : Component, new() => (T)Add(new T());
    internal Component Add(Component component) { component.gameObject = this; components.Add(component); return component; }
    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components.ToArray())
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, value == null ? null : [value]);
    }
}
public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}
public class Transform : Component
{
    public Vector3 position, localScale = new(1, 1, 1);
    public void Translate(Vector3 translation) => position += translation;
}
public class Camera : Component
{
    public Vector3 ScreenToWorldPoint(Vector3 position) => transform.position
        + new Vector3((2 * position.x - Screen.width) * 5 / Screen.height, (2 * position.y - Screen.height) * 5 / Screen.height, position.z);
}
public class SpriteRenderer : Component { public Bounds bounds; }
public class Rigidbody2D : Component { }
public class MonoBehaviour : Component
{
    static List<(MonoBehaviour owner, IEnumerator routine)> routines = new();
    public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) routines.Add((this, routine)); }
    /// <summary>
    /// Any yielded value other than WaitForSeconds throws here, unlike Unity, which also accepts
    /// null and other yield instructions.
    /// </summary>
    internal static void ResumeCoroutines() => routines.RemoveAll(r => !SceneManager.objects.Contains(r.owner.gameObject)
        || (((WaitForSeconds)r.routine.Current).seconds -= Time.deltaTime) <= 0 && !r.routine.MoveNext());
}
