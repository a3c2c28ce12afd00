// Stand-in for the Unity engine: only the members that the game's scripts and their host call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        private readonly List<Component> components = new();
        public Transform transform = new();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new() { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Calls the method, public or private, on each component.
        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, [])?.Invoke(component, null);
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Transform
    {
        public Vector3 eulerAngles;

        public void Rotate(Vector3 eulers, Space relativeTo)
        {
            // The angles are added straight onto eulerAngles with no wrapping, unlike Unity, which
            // turns through a quaternion and reports eulerAngles between 0 and 360.
            eulerAngles.x += eulers.x;
            eulerAngles.y += eulers.y;
            eulerAngles.z += eulers.z;
        }
    }

    public struct Vector3
    {
        public float x, y, z;
        public static Vector3 up => new() { y = 1 };
        public static Vector3 operator *(Vector3 a, float d) => new() { x = a.x * d, y = a.y * d, z = a.z * d };
    }

    public enum Space { World }

    public static class Time
    {
        public static float deltaTime;
    }

    // Kept in memory for the run; a key never set reads 0.
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> ints = new();
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public static class Application
    {
        public static int loadedLevel;
        public static bool isPlaying = true;
        public static void LoadLevel(int index) => loadedLevel = index;
        public static void Quit() => isPlaying = false;
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }
}
