// A plain stand-in for the Unity engine: only the members that the menu scripts call. The host
// (example/) builds the scene, sends the engine's messages and sets GUILayout.click.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class GameObject : Object
    {
        public Transform transform;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { name = name, gameObject = this };
            components.Add(component);
            Send(component, "Awake");
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T GetComponentInParent<T>() => GetComponent<T>() != null || transform.parent == null ? GetComponent<T>() : transform.parent.GetComponentInParent<T>();

        public T GetComponentInChildren<T>() => GetComponentsInChildren<T>().FirstOrDefault();

        public T[] GetComponentsInChildren<T>() => Tree().SelectMany(o => o.components.OfType<T>()).ToArray();

        public void BroadcastMessage(string methodName)
        {
            foreach (Component component in GetComponentsInChildren<Component>())
                Send(component, methodName);
        }

        IEnumerable<GameObject> Tree() => transform.children.SelectMany(c => c.gameObject.Tree()).Prepend(this);

        static void Send(Component component, string methodName)
        {
            for (Type type = component.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                if (method != null)
                {
                    method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T GetComponentInParent<T>() => gameObject.GetComponentInParent<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
        public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Transform parent
        {
            get => parentTransform;
            // Unlike Unity, setting null throws here, and a re-parented transform stays listed
            // under its old parent; Unity accepts null to detach and moves the child.
            set { parentTransform = value; value.children.Add(this); }
        }
    }

    public static class Application
    {
        public static int loadedLevel;
        public static event Action quitting;

        /// <summary>
        /// This only writes the call: unlike Unity, no scene loads and loadedLevel keeps its value.
        /// </summary>
        public static void LoadLevel(int index) => Console.WriteLine($"Application.LoadLevel({index})");

        public static void OpenURL(string url) => Console.WriteLine($"Application.OpenURL({url})");

        /// <summary>
        /// Unlike Unity, this sends no OnApplicationQuit to components; it only writes the call and
        /// raises quitting.
        /// </summary>
        public static void Quit()
        {
            Console.WriteLine("Application.Quit()");
            quitting?.Invoke();
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// This store lives only in memory for the process, unlike Unity, which keeps PlayerPrefs
        /// between runs.
        /// </summary>
        static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

        public static bool HasKey(string key) => prefs.ContainsKey(key);
        public static int GetInt(string key, int defaultValue = 0) => prefs.GetValueOrDefault(key) is int value ? value : defaultValue;
        public static void SetInt(string key, int value) => prefs[key] = value;
        public static string GetString(string key) => prefs.GetValueOrDefault(key) as string ?? "";
        public static void SetString(string key, string value) => prefs[key] = value;
        public static void DeleteKey(string key) => prefs.Remove(key);
        public static void DeleteAll() => prefs.Clear();
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }

    public class HideInInspector : Attribute { }

    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        public bool mute;

        public void PlayOneShot(AudioClip clip) => Console.WriteLine($"AudioSource.PlayOneShot({clip.name})");
    }

    // A drawing pass (click null) writes each control; a click pass clicks the one labelled click, once.
    public static class GUILayout
    {
        public static string click;

        public static bool Button(string text) => Clicked($"[{text}]", text);

        public static bool Toggle(bool value, string text) => value ^ Clicked($"[{text}] {(value ? "on" : "off")}", text);

        static bool Clicked(string drawn, string text)
        {
            if (click == null)
                Console.WriteLine(drawn);
            if (click != text)
                return false;
            click = "";
            return true;
        }
    }
}
