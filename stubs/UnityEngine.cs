// Stand-in for the Unity engine, for the scripts and Scene. Invoke sends to its object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine;

public class Object
{
    public static T FindObjectOfType<T>() => GameObject.scene.SelectMany(g => g.components).OfType<T>().FirstOrDefault();
    /// <summary>
    /// Removes the component at once; Unity defers destruction until the end of the current frame.
    /// </summary>
    public static void Destroy(Component component) => component.gameObject.components.Remove(component);
    /// <summary>
    /// Only a null check here; Unity also treats a destroyed object as false.
    /// </summary>
    public static implicit operator bool(Object o) => o != null;
}

public class GameObject : Object
{
    public static List<GameObject> scene = new();
    internal List<Component> components = new();
    public string tag;
    public int layer;
    public bool activeSelf = true;
    public Transform transform;

    public GameObject()
    {
        transform = AddComponent<Transform>();
        scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SetActive(bool value) => activeSelf = value;
    public static GameObject CreatePrimitive(PrimitiveType type) => new GameObject().AddComponent<Collider>().gameObject.AddComponent<Renderer>().gameObject;
    public void SendMessage(string methodName, object value = null) => components.ForEach(c => c.GetType()
        .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, value == null ? null : new[] { value }));
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public void SendMessage(string methodName, object value = null) => gameObject.SendMessage(methodName, value);
}

public class Behaviour : Component { public bool enabled = true; }

public class MonoBehaviour : Behaviour
{
    public static void print(object message) => Console.WriteLine(message);
    /// <summary>
    /// Runs after a real-time Task.Delay on a pool thread; Unity calls Invoke targets on the main
    /// thread, scaled by Time.timeScale.
    /// </summary>
    public void Invoke(string methodName, float time) => Task.Delay((int)(time * 1000)).ContinueWith(t => SendMessage(methodName));
}

public class Transform : Component
{
    public Vector3 position, localScale;
    public Quaternion rotation;
    public Transform parent;
    /// <summary>
    /// Returns the direction unchanged; Unity rotates it by the transform's rotation.
    /// </summary>
    public Vector3 TransformDirection(Vector3 direction) => direction;
}

public class AudioSource : Behaviour
{
    public bool isPlaying;
    public void Play() => isPlaying = true;
}

public class Collider : Component { }
public class Renderer : Behaviour { }
public class Collision { public GameObject gameObject; }
public struct RaycastHit { public Transform transform; }
public struct LayerMask { public int value; }
public struct Quaternion { public static Quaternion LookRotation(Vector3 forward, Vector3 upwards) => new(); }
public struct Color { public static Color red; }
public static class Debug { public static void DrawRay(Vector3 start, Vector3 dir, Color color) { } }
public enum PrimitiveType { Cylinder }

public static class PlayerPrefs
{
    static Dictionary<string, int> ints = new();
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => ints[key] = value;
}

public static class Physics
{
    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
    {
        hitInfo = new();
        foreach (GameObject g in GameObject.scene.Where(g => g.GetComponent<Collider>() && (layerMask & 1 << g.layer) != 0))
        {
            float distance = Vector3.Distance(origin, g.transform.position);
            if (distance <= maxDistance && Vector3.Distance(origin + direction.normalized * distance, g.transform.position) <= 0.5f)
            {
                hitInfo.transform = g.transform;
                maxDistance = distance;
            }
        }
        return hitInfo.transform;
    }
}

public struct Vector3
{
    public float x, y, z;
    public static Vector3 forward = new(0, 0, 1);
    public Vector3 normalized => this / Distance(this, default);
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static float Distance(Vector3 a, Vector3 b) => MathF.Sqrt(MathF.Pow(a.x - b.x, 2) + MathF.Pow(a.y - b.y, 2) + MathF.Pow(a.z - b.z, 2));

    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public static Vector3 operator /(Vector3 a, float d) => a * (1 / d);
}
