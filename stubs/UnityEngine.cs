// Stand-in for the Unity engine, with only what src/ calls. Nothing is drawn, played or opened,
// and no scene is read: what a player would see or hear is written as a line to standard output.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        static readonly List<GameObject> all = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public string name;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; }

        // The stand-in's own: the start builds the level with it.
        public GameObject(string name, bool active)
        {
            this.name = name;
            activeSelf = active;
            all.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            Console.WriteLine(name + (value ? " shown" : " hidden"));
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Any tag string is accepted here, and an unknown one just gives null, unlike Unity, which
        /// throws for a tag that is not defined.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return all.Find(o => o.activeSelf && o.tag == tag);
        }

        /// <summary>
        /// A message that no script has a method for is dropped silently in this stub, whereas
        /// Unity's SendMessage by default logs an error when there is no receiver.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var script in components.OfType<MonoBehaviour>().ToList())
                Call(script, methodName, value);
        }

        // The stand-in's own: calls a method by name, private ones too, as the engine does.
        internal static void Call(object target, string methodName, object value)
        {
            var method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(target, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
        public void Invoke(string methodName, float time)
        {
            Time.Later(time, () => GameObject.Call(this, methodName, null));
        }
    }

    public class Animation : Component
    {
        public void Play()
        {
            Console.WriteLine("animation " + gameObject.name + " plays");
        }
    }

    public class AudioClip
    {
        public string name;
    }

    public class AudioSource : Component
    {
        public float spatialBlend;
        public bool playOnAwake;
        public bool loop;
        public float volume;
        public AudioClip clip;

        public void Play()
        {
            Console.WriteLine("sound " + clip.name + " plays");
        }
    }

    public static class AudioListener
    {
        public static float volume { set { Console.WriteLine("volume " + value); } }
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    public class Rigidbody : Component
    {
        public bool isKinematic { set { Console.WriteLine(gameObject.name + " kinematic " + value); } }
    }

    public static class Time
    {
        static float scale = 1;
        static float now;
        static readonly List<(float due, Action call)> later = new List<(float, Action)>();

        public static float timeScale { set { scale = value; Console.WriteLine("time " + value); } }

        // The stand-in's own: Invoke puts a call off until that much game time has passed.
        internal static void Later(float seconds, Action call)
        {
            later.Add((now + seconds, call));
        }

        // The stand-in's own: real seconds pass, and game time runs at timeScale.
        public static void Pass(float seconds)
        {
            now += seconds * scale;
            foreach (var due in later.FindAll(c => c.due <= now))
            {
                later.Remove(due);
                due.call();
            }
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return ints.GetValueOrDefault(key);
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
            Console.WriteLine("saved " + key + " " + value);
        }
    }

    public static class Application
    {
        public static int targetFrameRate { set { Console.WriteLine("frame rate " + value); } }
        public static int loadedLevel { get; private set; }

        public static void OpenURL(string url)
        {
            Console.WriteLine("open " + url);
        }

        public static void LoadLevel(int index)
        {
            loadedLevel = index;
            Console.WriteLine("level " + index + " loads");
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadSceneAsync(string sceneName)
        {
            System.Console.WriteLine("scene " + sceneName + " loads");
        }
    }
}

namespace UnityEngine.UI { }
