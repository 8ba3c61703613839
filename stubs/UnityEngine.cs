// Stand-in for the Unity engine: only the members this project uses.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 zero => new();
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public struct Quaternion
{
    public Vector3 eulerAngles;
    /// <summary>
    /// Keeps angles as given, while Unity reads -90 back as 270.
    /// </summary>
    public static Quaternion Euler(float x, float y, float z) => new() { eulerAngles = new(x, y, z) };
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
}

public class GameObject
{
    public Transform transform = new();
    public bool activeSelf = true;
    public void SetActive(bool value) => activeSelf = value;
}

public class Rigidbody
{
    public Vector3 velocity;
    /// <summary>
    /// Velocity changes at once, as if mass were 1, while Unity applies it at the next physics
    /// step.
    /// </summary>
    public void AddForce(Vector3 force) => velocity += force * 0.02f;
}

public class MonoBehaviour
{
    public Transform transform = new();
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static float GetAxisRaw(string axisName) => axes.GetValueOrDefault(axisName);
}
