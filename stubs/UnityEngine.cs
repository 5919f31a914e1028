// Stand-in for the Unity engine, which can't be had outside the editor and player: only the members
// that the game's scripts and the start call, doing for them what the engine does. There is no
// renderer, keyboard, browser or sound device: nothing is drawn, no key is ever pressed, an address
// to open is written to the console, and a sound only notes that it played.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>Every active GameObject of the scene, or every component of type T on one.</summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> bulunan = new List<T>();
            foreach (GameObject go in GameObject.sahne)
            {
                if (!go.activeSelf) continue;
                if (go is T) bulunan.Add(go as T);
                foreach (Component c in go.bilesenler)
                    if (c is T) bulunan.Add(c as T);
            }
            return bulunan.ToArray();
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> sahne = new List<GameObject>();
        internal readonly List<Component> bilesenler = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
            transform = AddComponent<Transform>();
            sahne.Add(this);
        }

        public bool activeSelf { get; private set; }
        public Transform transform { get; private set; }

        public void SetActive(bool value)
        {
            // Only the flag changes, unlike Unity, where activating or deactivating also sends
            // OnEnable or OnDisable to the object's scripts.
            activeSelf = value;
        }

        /// <summary>The first active object of that name, or null.</summary>
        public static GameObject Find(string name)
        {
            return sahne.Find(go => go.activeSelf && go.name == name);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            // No Awake runs here, unlike Unity, which calls Awake at once on a script added to an
            // active object.
            T c = new T();
            c.gameObject = this;
            bilesenler.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : class
        {
            return bilesenler.Find(c => c is T) as T;
        }

        /// <summary>
        /// Calls the method of that name, private or public, on each MonoBehaviour of an active object.
        /// The engine sends its messages (Awake, Start, Update) this way; a callback that takes
        /// arguments, such as OnPhotonSerializeView, gets them through it too.
        /// </summary>
        public void SendMessage(string methodName, params object[] args)
        {
            if (!activeSelf) return;
            foreach (Component c in bilesenler.ToArray())
            {
                MethodInfo m = c is MonoBehaviour ? c.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) : null;
                // A method found nowhere is skipped silently, unlike Unity's default, which logs
                // an error; Unity also passes at most one argument, where this passes any number.
                if (m != null && m.GetParameters().Length == args.Length)
                    m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 eulerAngles { get { return rotation.eulerAngles; } }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x; this.y = y; this.z = z;
        }

        public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }

        /// <summary>From a towards b by t, t held between 0 and 1.</summary>
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }

        public override string ToString()
        {
            return string.Format("({0:F2}, {1:F2}, {2:F2})", x, y, z);
        }
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x; this.y = y; this.z = z; this.w = w;
        }

        public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }

        /// <summary>Degrees about Z, then X, then Y, as the engine applies them.</summary>
        public static Quaternion Euler(float x, float y, float z)
        {
            return Ekseni(y, 0, 1, 0) * Ekseni(x, 1, 0, 0) * Ekseni(z, 0, 0, 1);
        }

        private static Quaternion Ekseni(float derece, float ax, float ay, float az)
        {
            double yarim = derece * Math.PI / 360.0;
            float s = (float)Math.Sin(yarim);
            return new Quaternion(ax * s, ay * s, az * s, (float)Math.Cos(yarim));
        }

        /// <summary>The angles that Euler takes back to this rotation, each in 0–360.</summary>
        public Vector3 eulerAngles
        {
            get
            {
                double m12 = 2 * (y * z - x * w), m02 = 2 * (x * z + y * w), m22 = 1 - 2 * (x * x + y * y);
                double m10 = 2 * (x * y + z * w), m11 = 1 - 2 * (x * x + z * z);
                double m00 = 1 - 2 * (y * y + z * z), m20 = 2 * (x * z - y * w);
                double ex = Math.Asin(Math.Clamp(-m12, -1.0, 1.0)), ey, ez;
                if (Math.Abs(m12) < 0.99999)
                {
                    ey = Math.Atan2(m02, m22);
                    ez = Math.Atan2(m10, m11);
                }
                else
                {
                    ey = Math.Atan2(-m20, m00);
                    ez = 0;
                }
                return new Vector3(Derece(ex), Derece(ey), Derece(ez));
            }
        }

        private static float Derece(double radyan)
        {
            return (float)((radyan * 180.0 / Math.PI % 360.0 + 360.0) % 360.0);
        }

        /// <summary>From a towards b by t, t held between 0 and 1, along the shorter way, normalised.</summary>
        public static Quaternion Lerp(Quaternion a, Quaternion b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            float yon = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w < 0 ? -1f : 1f;
            Quaternion q = new Quaternion(a.x + (yon * b.x - a.x) * t, a.y + (yon * b.y - a.y) * t,
                                          a.z + (yon * b.z - a.z) * t, a.w + (yon * b.w - a.w) * t);
            float n = (float)Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
            return new Quaternion(q.x / n, q.y / n, q.z / n, q.w / n);
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b) : this(r, g, b, 1f)
        {
        }

        public Color(float r, float g, float b, float a)
        {
            this.r = r; this.g = g; this.b = b; this.a = a;
        }

        public static Color black   { get { return new Color(0f, 0f, 0f); } }
        public static Color white   { get { return new Color(1f, 1f, 1f); } }
        public static Color gray    { get { return new Color(0.5f, 0.5f, 0.5f); } }
        public static Color red     { get { return new Color(1f, 0f, 0f); } }
        public static Color green   { get { return new Color(0f, 1f, 0f); } }
        public static Color blue    { get { return new Color(0f, 0f, 1f); } }
        public static Color cyan    { get { return new Color(0f, 1f, 1f); } }
        public static Color magenta { get { return new Color(1f, 0f, 1f); } }
        public static Color yellow  { get { return new Color(1f, 0.92f, 0.016f); } }

        public override string ToString()
        {
            return string.Format("RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
        }
    }

    public class Material : Object
    {
        /// <summary>
        /// Made with no shader and starting white, unlike Unity, whose Material is built from a
        /// shader or another material.
        /// </summary>
        public Color color = Color.white;
    }

    /// <summary>Saved settings, kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> kayitlar = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            int deger;
            return kayitlar.TryGetValue(key, out deger) ? deger : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            kayitlar[key] = value;
        }

        public static void DeleteAll()
        {
            kayitlar.Clear();
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Time
    {
        /// <summary>
        /// Fixed at 1/60 and never scaled, so it stays 1/60 while timeScale is 0, unlike Unity,
        /// whose deltaTime changes each frame and is multiplied by timeScale.
        /// </summary>
        public static float deltaTime = 1f / 60f;
        public static float timeScale = 1f;
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key)
        {
            return false;
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL: " + url);
        }
    }

    public class AudioListener : Behaviour
    {
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying;

        public void Play()
        {
            // This stays true from then on, unlike Unity, where isPlaying turns false once the
            // clip ends or is stopped.
            isPlaying = true;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
    }

    public class Image : MonoBehaviour
    {
        public Color color = Color.white;
    }
}
