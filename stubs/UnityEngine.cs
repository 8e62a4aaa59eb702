// Stand-in for the Unity engine (UnityEngine, UnityEngine.SceneManagement). Unity cannot run here:
// this holds only the members the game's scripts call, each doing its plain work, and the few
// driving members of Engine that the console host uses to do the engine's part (scenes, frames, keys).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public static implicit operator bool(Object o) => o != null && !o.destroyed;

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = original.Clone(null);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }

        /// <summary>
        /// Destruction here is immediate: the object is marked destroyed and unlinked at once,
        /// unlike Unity, which destroys it only after the current Update loop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject go)
                go.Remove();
            else if (obj is Component c)
            {
                c.gameObject.components.Remove(c);
                c.destroyed = true;
            }
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? ((Component)target).gameObject;
            go.kept = true;
        }

        public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();

        public static T[] FindObjectsOfType<T>() where T : Object =>
            Engine.AllObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).ToArray();
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true, asset, kept;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Engine.roots.Add(this);
        }

        public Transform transform { get; }
        public GameObject gameObject => this;
        public bool activeSelf => active;
        public bool activeInHierarchy => active && !destroyed && !asset && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>
        /// This only sets the flag; no OnEnable or OnDisable message is sent, unlike Unity, which
        /// calls them when the active state changes.
        /// </summary>
        public void SetActive(bool value) => active = value;

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType) => Attach((Component)Activator.CreateInstance(componentType));

        /// <summary>
        /// A method name that no script here defines is silently ignored in this stub, unlike
        /// Unity's default, which logs an error when no receiver is found.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToArray())
                b.Call(methodName);
        }

        internal Component Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        internal IEnumerable<GameObject> Tree() =>
            new[] { this }.Concat(transform.children.ToArray().SelectMany(t => t.gameObject.Tree()));

        internal GameObject Clone(Transform parent)
        {
            // The copy keeps the original's name, unlike Unity's Instantiate, which appends
            // "(Clone)". Its scripts also get Awake only on the next Engine.Frame, while Unity
            // calls Awake during Instantiate for an active object.
            GameObject copy = new GameObject(name) { active = active };
            copy.transform.parent = parent;
            copy.transform.position = transform.position;
            copy.transform.rotation = transform.rotation;
            foreach (Component c in components.Where(c => c != transform))
                copy.Attach(c.Copy());
            foreach (Transform child in transform.children)
                child.gameObject.Clone(copy.transform);
            return copy;
        }

        internal void Remove()
        {
            foreach (GameObject go in Tree())
                go.destroyed = true;
            if (transform.parent != null)
                transform.parent.children.Remove(transform);
            Engine.roots.Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T found = t.GetComponent<T>();
                if (found != null)
                    return found;
            }
            return default;
        }

        internal Component Copy()
        {
            // MemberwiseClone is a shallow copy: arrays, lists and references to other objects are
            // shared with the original. Unity's Instantiate instead clones serialized fields and
            // remaps references that point inside the copied hierarchy.
            Component c = (Component)MemberwiseClone();
            if (c is MonoBehaviour b)
                b.awoken = b.started = false;
            return c;
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 position;
        public Quaternion rotation;

        public Transform parent
        {
            get => parentTransform;
            set
            {
                if (parentTransform != null)
                    parentTransform.children.Remove(this);
                else
                    Engine.roots.Remove(gameObject);
                parentTransform = value;
                if (value != null)
                    value.children.Add(this);
                else
                    Engine.roots.Add(gameObject);
            }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
        public bool isActiveAndEnabled => enabled && gameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public void StartCoroutine(string methodName)
        {
            IEnumerator body = (IEnumerator)GetType().GetMethod(methodName, Engine.Any, null, Type.EmptyTypes, null).Invoke(this, null);
            new Coroutine(this, body).Advance();
        }

        public static void print(object message) => Debug.Log(message);

        internal void Call(string methodName)
        {
            try
            {
                GetType().GetMethod(methodName, Engine.Any, null, Type.EmptyTypes, null)?.Invoke(this, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.Log(e.InnerException);
            }
        }
    }

    public class Animation : Behaviour { }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    sealed class Coroutine
    {
        readonly MonoBehaviour owner;
        readonly IEnumerator body;
        double resumeAt;
        int frame;

        internal Coroutine(MonoBehaviour owner, IEnumerator body)
        {
            this.owner = owner;
            this.body = body;
        }

        internal void Advance()
        {
            Engine.routines.Remove(this);
            if (!body.MoveNext())
                return;
            resumeAt = Engine.clock + (body.Current is WaitForSeconds w ? w.seconds : 0);
            frame = Engine.frame;
            Engine.routines.Add(this);
        }

        internal void Step()
        {
            if (!owner.gameObject.activeInHierarchy)
                Engine.routines.Remove(this);
            else if (frame < Engine.frame && Engine.clock >= resumeAt)
                Advance();
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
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

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public struct Quaternion { }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color black => new Color(0, 0, 0);
        public static Color red => new Color(1, 0, 0);
    }

    public static class Mathf
    {
        public static float Floor(float f) => MathF.Floor(f);
        public static int FloorToInt(float f) => (int)MathF.Floor(f);
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        public static int Range(int min, int max) => source.Next(min, max);
        public static float Range(float min, float max) => min + (float)source.NextDouble() * (max - min);
    }

    public static class Debug
    {
        // The player log: standard error, so that the screen's texts on standard output stay readable.
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        public static bool GetKey(KeyCode key) => Engine.held.Contains(key);
    }

    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime;
    }

    public static class PlayerPrefs
    {
        // Kept in a small file: PLAYERPREFS_FILE names it, else playerprefs.txt in the working directory.
        static readonly string file = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt";
        static Dictionary<string, string> values;

        static Dictionary<string, string> Values => values ??= File.Exists(file)
            ? File.ReadAllLines(file).Select(l => l.Split('\t', 2)).ToDictionary(p => p[0], p => p[1])
            : new Dictionary<string, string>();

        public static int GetInt(string key) => int.TryParse(GetString(key), out int value) ? value : 0;
        public static void SetInt(string key, int value) => SetString(key, value.ToString());
        public static string GetString(string key) => Values.TryGetValue(key, out string value) ? value : "";

        /// <summary>
        /// Each real change rewrites the file at once, unlike Unity, which keeps changes in memory
        /// until Save or a normal quit.
        /// </summary>
        public static void SetString(string key, string value)
        {
            if (Values.TryGetValue(key, out string old) && old == value)
                return;
            Values[key] = value;
            Save();
        }

        public static void Save() => File.WriteAllLines(file, Values.Select(p => p.Key + "\t" + p.Value));

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        public static Object Load(string path) => assets.TryGetValue(path, out Object asset) ? asset : null;

        public static Object Load(string path, Type systemTypeInstance)
        {
            Object asset = Load(path);
            return systemTypeInstance.IsInstanceOfType(asset) ? asset : null;
        }
    }

    public static class Application
    {
        public static string loadedLevelName => Engine.scene;
        public static int loadedLevel => Array.IndexOf(Engine.Scenes, Engine.scene);

        public static void LoadLevel(string name) => Engine.pending = name;
        public static void LoadLevel(int index) => Engine.pending = Engine.Scenes[index];

        // No browser here: the address is printed.
        public static void OpenURL(string url) => Console.WriteLine("[OpenURL] " + url);

        public static void Quit() => Engine.Quitting = true;
    }

    // The stand-in's own driving members, which the host uses in Unity's place (Unity has no public API for them).
    public static class Engine
    {
        public const float FrameTime = 0.02f;

        // The scenes in build order, and the host's builder of a scene's objects.
        public static string[] Scenes = new string[0];
        public static Action<string> Build;
        public static bool Quitting;

        internal const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<Coroutine> routines = new List<Coroutine>();
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        internal static string scene, pending;
        internal static double clock;
        internal static int frame;

        // Starts the game afresh at a scene, as a new run of the player would.
        public static void Launch(string sceneName)
        {
            foreach (GameObject root in roots.ToArray())
                root.Remove();
            routines.Clear();
            Time.timeScale = 1;
            Quitting = false;
            pending = null;
            Open(sceneName);
        }

        // Takes a built object out of the scene as a prefab asset, loadable by Resources.Load when a path is given.
        public static void Prefab(GameObject asset, string resourcePath = null)
        {
            roots.Remove(asset);
            asset.asset = true;
            if (resourcePath != null)
                Resources.assets[resourcePath] = asset;
        }

        // One frame: Awake, Start, Update, the coroutines, then the scene asked for during the frame.
        public static void Frame(params KeyCode[] keys)
        {
            held.UnionWith(keys);
            // The frame time is always 0.02 seconds times timeScale, unlike Unity, where deltaTime
            // is the measured time of the last frame.
            Time.deltaTime = FrameTime * Time.timeScale;
            clock += Time.deltaTime;
            frame++;
            foreach (MonoBehaviour b in Object.FindObjectsOfType<MonoBehaviour>().Where(b => !b.awoken))
            {
                b.awoken = true;
                b.Call("Awake");
            }
            foreach (MonoBehaviour b in Object.FindObjectsOfType<MonoBehaviour>().Where(b => b.awoken && !b.started && b.isActiveAndEnabled))
            {
                b.started = true;
                b.Call("Start");
            }
            foreach (MonoBehaviour b in Object.FindObjectsOfType<MonoBehaviour>().Where(b => b.started && b.isActiveAndEnabled))
                b.Call("Update");
            foreach (Coroutine routine in routines.ToArray())
                routine.Step();
            held.Clear();
            if (pending != null)
            {
                string next = pending;
                pending = null;
                foreach (GameObject root in roots.Where(r => !r.kept).ToArray())
                    root.Remove();
                Open(next);
            }
        }

        static void Open(string sceneName)
        {
            scene = sceneName;
            Build?.Invoke(sceneName);
        }

        internal static IEnumerable<GameObject> AllObjects() => roots.ToArray().SelectMany(r => r.Tree());
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Engine.pending = sceneName;
        /// <summary>
        /// This returns nothing and switches scene at the end of the frame, just like LoadScene,
        /// unlike Unity, where LoadSceneAsync returns an AsyncOperation and loads in the
        /// background.
        /// </summary>
        public static void LoadSceneAsync(string sceneName) => Engine.pending = sceneName;
    }
}
