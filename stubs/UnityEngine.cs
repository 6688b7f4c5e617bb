// Stand-in for the Unity engine: only the members called here.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object {
    internal static readonly List<Object> live = new();
    internal bool kept;

    public Object() => live.Add(this);

    public static Object FindObjectOfType(System.Type type) => live.Find(type.IsInstanceOfType);

    public static void DontDestroyOnLoad(Object target) => target.kept = true;

    public static bool operator ==(Object a, Object b) => ReferenceEquals(a, b) || !live.Contains(a) && !live.Contains(b);

    public static bool operator !=(Object a, Object b) => !(a == b);
}

public class MonoBehaviour : Object {
    public GameObject gameObject;

    /// <summary>
    /// This calls only this component and throws on a missing method, while Unity calls every
    /// component on the GameObject and logs an error.
    /// </summary>
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
}

public class GameObject : Object {
    public Transform transform = new Transform();

    public GameObject(string name) { }

    public T AddComponent<T>() where T : MonoBehaviour, new() {
        T component = new T();
        component.gameObject = this;
        return component;
    }
}

public class Transform {
    public Vector3 forward, up;

    /// <summary>
    /// Unlike Unity, forward ignores position, and up is worldUp unchanged.
    /// </summary>
    public void LookAt(Vector3 target, Vector3 worldUp) {
        forward = target.normalized;
        up = worldUp;
    }
}

public struct Vector3 {
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

    public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

    public Vector3 normalized => this * (1 / System.MathF.Sqrt(x * x + y * y + z * z));

    public override string ToString() => $"({x}, {y}, {z})";
}

public static class Debug {
    public static void Log(object message) => System.Console.WriteLine(message);
}

public static class Application {
    public static string loadedLevelName;

    public static void LoadLevelAsync(string name) {
        Object.live.RemoveAll(o => !((o as MonoBehaviour)?.gameObject ?? o).kept);
        loadedLevelName = name;
        Debug.Log("Loading level " + name);
    }
}
