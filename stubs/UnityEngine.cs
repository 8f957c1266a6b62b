// Stand-in for the Unity engine: what src/ and the start use, and one frame.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// Start is sent here at once, unlike Unity, which calls it just before the clone's first
    /// Update.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        GameObject clone = new GameObject(original.name);
        clone.tag = original.tag;
        clone.transform.position = position;
        foreach (Component component in original.components)
        {
            Component copy = (Component)component.MemberwiseClone();
            copy.gameObject = clone;
            clone.components.Add(copy);
        }
        Engine.scene.Add(clone);
        Engine.Send(clone, "Start");
        return clone;
    }

    /// <summary>
    /// The object leaves the scene at once, unlike Unity, which destroys it after the current
    /// Update loop.
    /// </summary>
    public static void Destroy(GameObject obj)
    {
        Engine.scene.Remove(obj);
    }
}

public class GameObject : Object
{
    public string name;
    public string tag;
    public Transform transform = new Transform();
    public List<Component> components = new List<Component>();

    public GameObject(string name)
    {
        this.name = name;
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T();
        component.gameObject = this;
        this.components.Add(component);
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject;

    public Transform transform => this.gameObject.transform;

    public Component GetComponent(string type)
    {
        return this.gameObject.components.Find(c => c.GetType().Name == type);
    }
}

public class MonoBehaviour : Component
{
}

public class Rigidbody2D : Component
{
    public Vector2 velocity { get; set; }
}

public class Transform
{
    public Vector3 position;
}

public struct Vector2
{
    public float x;
    public float y;
}

public struct Vector3
{
    public float x;
    public float y;
}

public struct Quaternion
{
    public static Quaternion identity;
}

public static class Input
{
    public static string keys;

    public static bool GetKeyDown(string key)
    {
        return Input.keys.Contains(key);
    }
}

public static class Engine
{
    public static List<GameObject> scene = new List<GameObject>();

    // Bodies move, what leaves the 20 by 10 view hears OnBecameInvisible, then Update.
    public static void Step(string keys, float deltaTime)
    {
        foreach (GameObject obj in Engine.scene.ToArray())
        {
            foreach (Rigidbody2D body in obj.components.OfType<Rigidbody2D>())
            {
                obj.transform.position.x += body.velocity.x * deltaTime;
                obj.transform.position.y += body.velocity.y * deltaTime;
            }
            if (Math.Abs(obj.transform.position.x) > 10 || Math.Abs(obj.transform.position.y) > 5)
            {
                Engine.Send(obj, "OnBecameInvisible");
            }
        }
        Input.keys = keys;
        foreach (GameObject obj in Engine.scene.ToArray())
        {
            Engine.Send(obj, "Update");
        }
    }

    public static void Send(GameObject obj, string message)
    {
        foreach (Component component in obj.components)
        {
            component.GetType().GetMethod(message)?.Invoke(component, null);
        }
    }
}
