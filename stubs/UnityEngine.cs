// Stand-in for the Unity engine, which is not rebuilt here: only the members that the scripts,
// the example and the tests call. There is no scene, renderer, audio device or browser; what
// those would show is printed to the console.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        // The objects of the running scene that are not destroyed.
        internal static readonly List<Object> live = new List<Object>();
        private bool destroyed;

        public string name;

        public Object()
        {
            live.Add(this);
        }

        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null) && !o.destroyed;
        }

        // As in the engine, a destroyed object equals null.
        public static bool operator ==(Object a, Object b)
        {
            return a ? ReferenceEquals(a, b) : !b;
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Destruction takes effect immediately here, unlike Unity, which delays Destroy until the
        /// end of the current frame.
        /// </summary>
        public static void Destroy(Object o)
        {
            if (!o)
            {
                return;
            }
            o.destroyed = true;
            live.Remove(o);
            if (o is GameObject gameObject)
            {
                gameObject.components.ForEach(Destroy);
            }
        }

        public static Object FindObjectOfType(Type type)
        {
            // Components on inactive GameObjects match here too, whereas Unity's FindObjectOfType
            // skips inactive objects.
            return live.Find(type.IsInstanceOfType);
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public static GameObject Find(string name)
        {
            return live.Find(o => o is GameObject g && g.activeSelf && g.name == name) as GameObject;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        // Calls the method of that name, private ones too, on each component that has one.
        public void SendMessage(string methodName, object value = null)
        {
            // If no component has the method, nothing happens here, while Unity's SendMessage by
            // default logs an error when no receiver exists.
            foreach (Component component in components.ToArray())
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                {
                    method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
                }
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("Played " + clip.name);
        }
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static string loadedLevelName { get; private set; }

        // Scenes are not written: the level is only recorded.
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Console.WriteLine("Loaded level " + name);
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("Opened " + url);
        }
    }

    // Kept in memory for the run.
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            int value;
            ints.TryGetValue(key, out value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static bool HasKey(string key)
        {
            return ints.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }

    public class SerializeField : Attribute
    {
    }

    public class SpaceAttribute : Attribute
    {
        public SpaceAttribute(float height)
        {
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
    }
}
