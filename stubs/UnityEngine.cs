// Stands in for the Unity engine, which can't be had here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

/// <summary>
/// Imitates the engine for the scene and tests, keeping components in a list on their GameObject
/// and frame time in a settable static.
/// </summary>
public record struct Vector3(float x, float y, float z) {
    public static Vector3 zero, up = new Vector3(0, 1, 0);
}
public record struct Color(float r, float g, float b, float a);
public class Object {
    public bool destroyed;
    public static void Destroy(Object target) => target.destroyed = true;
}
public class GameObject : Object {
    public Transform transform = new();
    List<Component> components = new();
    public T AddComponent<T>() where T : Component, new() {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
    /// <summary>
    /// Throws when none matches, unlike Unity, which returns null.
    /// </summary>
    public T GetComponent<T>() => components.OfType<T>().First();
}
public class Component : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component { }
public class Renderer : Component {
    public Material material;
}
public class Material : Object {
    public int renderQueue;
}
public class Transform {
    public Vector3 position;
    public Vector3 localPosition { get => position; set => position = value; }
    public Vector3 localScale = new Vector3(1, 1, 1);
    public void RotateAround(Vector3 point, Vector3 axis, float angle) {
        var offset = System.Numerics.Vector3.Transform(new(position.x - point.x, position.y - point.y, position.z - point.z), System.Numerics.Quaternion.CreateFromAxisAngle(new(axis.x, axis.y, axis.z), angle * MathF.PI / 180));
        position = new Vector3(point.x + offset.X, point.y + offset.Y, point.z + offset.Z);
    }
}
public static class Time {
    public static float deltaTime;
}
public static class Random {
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}
public static class Gizmos {
    public static Color color;
    public static void DrawCube(Vector3 center, Vector3 size) => Console.WriteLine($"DrawCube {center} {size} {color}");
}
