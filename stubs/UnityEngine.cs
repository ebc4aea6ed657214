// Stand-in for the Unity engine (UnityEngine): a plain replacement with only the members that the
// scripts in src/ call. It draws nothing and plays no sound; objects, components, transforms and
// PlayerPrefs keep their state so the scripts run. The player loop is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>
        /// Destroys at once: OnDestroy runs for the scripts that have started, then the object gets no
        /// more calls and compares equal to null.
        /// </summary>
        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                gameObject.components.OfType<MonoBehaviour>().Where(b => b.started).ToList().ForEach(Engine.OnDestroy);
                gameObject.components.ForEach(c => c.destroyed = true);
                Engine.objects.Remove(gameObject);
            }
        }

        public static void DontDestroyOnLoad(Object target) =>
            (target as GameObject ?? ((Component)target).gameObject).kept = true;

        public static bool operator ==(Object a, Object b) =>
            a is null || a.destroyed ? b is null || b.destroyed : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => base.Equals(other);
        public override int GetHashCode() => base.GetHashCode();
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>Awake runs here when the object is active.</summary>
        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (activeSelf && component is MonoBehaviour behaviour)
            {
                Engine.Awake(behaviour);
            }
            return component;
        }

        /// <summary>Also finds a subtype: GetComponent&lt;Renderer&gt;() finds a SpriteRenderer.</summary>
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>Runs the routine at once up to its first yield; the player loop resumes it.</summary>
        public void StartCoroutine(IEnumerator routine) => Engine.Run(this, routine);
    }

    /// <summary>Turns about the z axis only, as the 2D scenes do.</summary>
    public class Transform : Component
    {
        private Vector3 angles;

        /// <summary>Each angle is kept in [0, 360), as Unity reports it.</summary>
        public Vector3 eulerAngles
        {
            get => angles;
            set => angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z));
        }

        public Quaternion rotation => new Quaternion { eulerAngles = angles };

        public void Rotate(Vector3 axis, float angle) =>
            eulerAngles = new Vector3(angles.x, angles.y, angles.z + axis.z * angle);

        private static float Wrap(float angle) => (angle % 360 + 360) % 360;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 forward => new Vector3(0, 0, 1);
        public static Vector3 operator -(Vector3 v) => new Vector3(-v.x, -v.y, -v.z);
    }

    public struct Quaternion
    {
        public Vector3 eulerAngles;
    }

    public struct Color
    {
        public float r, g, b, a;
    }

    public class Material : Object
    {
        public Color color;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    public class Sprite : Object
    {
    }

    /// <summary>No sound device: it only keeps whether it is playing.</summary>
    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        /// <summary>True in the frame after the host's tap only.</summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && Engine.tapped;
    }

    /// <summary>A device: it only logs.</summary>
    public static class Handheld
    {
        public static void Vibrate() => Console.WriteLine("(vibrate)");
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Random
    {
        private static readonly System.Random numbers = new System.Random();

        /// <summary>The upper bound is excluded.</summary>
        public static int Range(int min, int max) => numbers.Next(min, max);
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    /// <summary>
    /// Keys live in memory; Save writes them all to a file in the working directory, and the first
    /// use in a process reads that file back, so only saved progress survives a restart.
    /// </summary>
    public static class PlayerPrefs
    {
        private const string FileName = "playerprefs.txt";
        private static Dictionary<string, object> keys;

        private static Dictionary<string, object> Keys => keys ??= Read();

        public static int GetInt(string key, int defaultValue = 0) =>
            Keys.TryGetValue(key, out var value) && value is int number ? number : defaultValue;

        public static float GetFloat(string key, float defaultValue = 0) =>
            Keys.TryGetValue(key, out var value) && value is float number ? number : defaultValue;

        public static string GetString(string key, string defaultValue = "") =>
            Keys.TryGetValue(key, out var value) && value is string text ? text : defaultValue;

        public static void SetInt(string key, int value) => Keys[key] = value;
        public static void SetFloat(string key, float value) => Keys[key] = value;
        public static void SetString(string key, string value) => Keys[key] = value;
        public static void DeleteAll() => Keys.Clear();

        public static void Save() => File.WriteAllLines(FileName, Keys.Select(pair =>
            pair.Value.GetType().Name + "\t" + pair.Key + "\t" + Convert.ToString(pair.Value, CultureInfo.InvariantCulture)));

        private static Dictionary<string, object> Read()
        {
            var read = new Dictionary<string, object>();
            foreach (var line in File.Exists(FileName) ? File.ReadAllLines(FileName) : new string[0])
            {
                var parts = line.Split('\t', 3);
                read[parts[1]] = parts[0] == "Int32" ? int.Parse(parts[2], CultureInfo.InvariantCulture)
                    : parts[0] == "Single" ? float.Parse(parts[2], CultureInfo.InvariantCulture)
                    : (object)parts[2];
            }
            return read;
        }
    }

    public static class Resources
    {
        /// <summary>A Sprite named after the path when Resources/&lt;path&gt;.png lies beside the build, else null.</summary>
        public static T Load<T>(string path) where T : Object =>
            File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png"))
                ? new Sprite { name = path } as T
                : null;
    }
}
