/*
 * Stand-in for the Unity engine (UnityEngine): not the engine, only the part of it that the game's
 * scripts call, so they build and run without Unity. Objects live in a tree of GameObjects with
 * names and active flags; Engine.Run plays frames on a simulated clock (Start before the first
 * Update, Update every frame, coroutines, Invoke, delayed Destroy, scene loads); Engine.Tap
 * delivers OnMouseDown. Nothing is drawn: the start prints what the objects hold.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2})", x, y); }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 one { get { return new Vector3(1, 1, 1); } }
        public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }
        public static bool operator ==(Vector3 a, Vector3 b) { return (a - b).magnitude < 1e-5f; }
        public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
        public override bool Equals(object o) { return o is Vector3 && this == (Vector3)o; }
        public override int GetHashCode() { return x.GetHashCode() ^ y.GetHashCode() ^ z.GetHashCode(); }
        public static float Distance(Vector3 a, Vector3 b) { return (a - b).magnitude; }
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            Vector3 d = target - current;
            float dist = d.magnitude;
            if (dist <= maxDistanceDelta || dist == 0f) return target;
            return current + d / dist * maxDistanceDelta;
        }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z); }
    }

    public struct Quaternion
    {
        public Vector3 eulerAngles;
        public static Quaternion identity { get { return new Quaternion(); } }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white { get { return new Color(1, 1, 1, 1); } }
        public static Color operator +(Color x, Color y) { return new Color(x.r + y.r, x.g + y.g, x.b + y.b, x.a + y.a); }
        public static Color operator -(Color x, Color y) { return new Color(x.r - y.r, x.g - y.g, x.b - y.b, x.a - y.a); }
        public static implicit operator Color(Color32 c) { return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }
    }

    public struct Color32
    {
        public byte r, g, b, a;
        public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static implicit operator Color32(Color c)
        {
            return new Color32(ToByte(c.r), ToByte(c.g), ToByte(c.b), ToByte(c.a));
        }
        private static byte ToByte(float f) { return (byte)Math.Round(Math.Clamp(f, 0f, 1f) * 255f); }
    }

    public static class Mathf
    {
        public static int RoundToInt(float f) { return (int)Math.Round(f, MidpointRounding.ToEven); }
        public static float MoveTowards(float current, float target, float maxDelta)
        {
            if (Math.Abs(target - current) <= maxDelta) return target;
            return current + Math.Sign(target - current) * maxDelta;
        }
    }

    public static class Random
    {
        private static System.Random rnd = new System.Random();
        public static void InitState(int seed) { rnd = new System.Random(seed); }
        /// <summary>int: max is exclusive (min when the range is empty).</summary>
        public static int Range(int min, int max) { return min < max ? rnd.Next(min, max) : min; }
        /// <summary>float: both ends inclusive.</summary>
        public static float Range(float min, float max) { return min + (float)rnd.NextDouble() * (max - min); }
    }

    public static class Debug
    {
        /// <summary>To standard error, so the start's screen on standard output stays readable.</summary>
        public static void Log(object message) { Console.Error.WriteLine("[log] " + message); }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        /// <summary>
        /// Always FrameTime once a frame has run, as the clock is simulated; in Unity it is the
        /// measured length of the last frame and varies.
        /// </summary>
        public static float deltaTime { get; internal set; }
    }

    public enum ScreenOrientation { Portrait }

    public static class Screen
    {
        public static bool fullScreen;
        /// <summary>
        /// Fixed numbers that change only when code assigns them; Unity reads width, height and dpi
        /// from the device's display and does not let code set them.
        /// </summary>
        public static float dpi = 320f;
        public static int width = 750;
        public static int height = 1334;
        public static ScreenOrientation orientation = ScreenOrientation.Portrait;
    }

    public enum SystemLanguage { Chinese, English, French, German, Japanese, Korean, Portuguese, Russian, Spanish, Unknown }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        /// <summary>From the machine's user-interface culture.</summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "zh": return SystemLanguage.Chinese;
                    case "en": return SystemLanguage.English;
                    case "fr": return SystemLanguage.French;
                    case "de": return SystemLanguage.German;
                    case "ja": return SystemLanguage.Japanese;
                    case "ko": return SystemLanguage.Korean;
                    case "pt": return SystemLanguage.Portuguese;
                    case "ru": return SystemLanguage.Russian;
                    case "es": return SystemLanguage.Spanish;
                    default: return SystemLanguage.Unknown;
                }
            }
        }

        /// <summary>Reachable unless the environment variable GAME_OFFLINE is set to 1.</summary>
        public static NetworkReachability internetReachability
        {
            get
            {
                return Environment.GetEnvironmentVariable("GAME_OFFLINE") == "1"
                    ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
            }
        }
    }

    /// <summary>Kept in a text file (PlayerPrefs.FilePath, by default in the working directory).</summary>
    public static class PlayerPrefs
    {
        public static string FilePath = "PlayerPrefs.txt";
        private static Dictionary<string, object> values;
        private static string loadedFrom;

        private static Dictionary<string, object> Values
        {
            get
            {
                if (values == null || loadedFrom != FilePath) Load();
                return values;
            }
        }

        private static void Load()
        {
            values = new Dictionary<string, object>();
            loadedFrom = FilePath;
            if (!File.Exists(FilePath)) return;
            foreach (string line in File.ReadAllLines(FilePath))
            {
                string[] p = line.Split('\t');
                if (p.Length != 3) continue;
                string key = Uri.UnescapeDataString(p[1]);
                string raw = Uri.UnescapeDataString(p[2]);
                if (p[0] == "i") values[key] = int.Parse(raw, CultureInfo.InvariantCulture);
                else if (p[0] == "f") values[key] = float.Parse(raw, CultureInfo.InvariantCulture);
                else values[key] = raw;
            }
        }

        /// <summary>
        /// Only this call writes the file: Engine.Quit does not save, whereas Unity writes the
        /// preferences to disk by itself when the application quits, so unsaved values are lost
        /// here.
        /// </summary>
        public static void Save()
        {
            var lines = Values.Select(kv => (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t"
                + Uri.EscapeDataString(kv.Key) + "\t"
                + Uri.EscapeDataString(Convert.ToString(kv.Value, CultureInfo.InvariantCulture)));
            File.WriteAllLines(FilePath, lines);
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteAll() { Values.Clear(); }
        public static void SetInt(string key, int value) { Values[key] = value; }
        public static void SetFloat(string key, float value) { Values[key] = value; }
        public static void SetString(string key, string value) { Values[key] = value ?? string.Empty; }
        public static int GetInt(string key, int defaultValue = 0) { object v; return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0f) { object v; return Values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { object v; return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
    }

    /// <summary>Loads from the Resources folder beside the running program.</summary>
    public static class Resources
    {
        public static string Root = Path.Combine(AppContext.BaseDirectory, "Resources");

        public static Object Load(string path) { return Load(path, null); }

        public static Object Load(string path, Type type)
        {
            string dir = Path.Combine(Root, Path.GetDirectoryName(path) ?? string.Empty);
            if (!Directory.Exists(dir)) return null;
            string file = Directory.GetFiles(dir, Path.GetFileName(path) + ".*").FirstOrDefault();
            if (file == null) return null;
            string ext = Path.GetExtension(file).ToLowerInvariant();
            Object asset;
            // Any file that is not a font comes back as a TextAsset whatever type is asked for,
            // where Unity returns null when the asset is not of the requested type.
            if (ext == ".ttf" || ext == ".otf" || type == typeof(Font)) asset = new Font();
            else asset = new TextAsset(File.ReadAllText(file));
            asset.name = Path.GetFileNameWithoutExtension(file);
            return asset;
        }
    }

    public class Object
    {
        public string name;
        internal bool destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.destroyed;
            bool bNull = ReferenceEquals(b, null) || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return ReferenceEquals(this, o); }
        public override int GetHashCode() { return base.GetHashCode(); }

        public static T Instantiate<T>(T original) where T : Object { return (T)Engine.Clone(original, null); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            // The rotation argument is ignored and the copy keeps the original's rotation; Unity
            // gives the copy the rotation passed in.
            return (T)Engine.Clone(original, position);
        }

        public static void Destroy(Object obj, float t = 0f) { Engine.Destroy(obj, t); }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            // A child marks its whole root tree as kept across loads; Unity only honours
            // DontDestroyOnLoad for a root object or a component on one, and warns otherwise.
            if (go != null) go.transform.root.gameObject.keepOnLoad = true;
        }

        public override string ToString() { return name; }
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        internal bool keepOnLoad;
        internal bool prefab;
        private bool active = true;
        public Transform transform { get; private set; }

        /// <summary>With typeof(RectTransform) among the components the object gets a RectTransform.</summary>
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = components.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
            Attach(transform);
            Engine.roots.Add(this);
            foreach (Type t in components)
            {
                if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
            }
        }

        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && !destroyed && !prefab && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            bool now = activeInHierarchy;
            if (was != now) Engine.NotifyActive(this, now);
        }

        internal void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            Attach(c);
            // No Awake or OnEnable is sent here, and no part of this stub sends Awake at all;
            // Unity calls Awake and then OnEnable at once when a script is added to an active
            // object.
            if (c is MonoBehaviour mb) Engine.Register(mb);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)components.FirstOrDefault(c => c is T && !c.destroyed); }
        public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

        /// <summary>The active object with this name, searched through the whole tree.</summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject root in Engine.roots.ToList())
            {
                GameObject found = FindActive(root, name);
                if (found != null) return found;
            }
            return null;
        }

        private static GameObject FindActive(GameObject go, string name)
        {
            if (!go.activeInHierarchy) return null;
            // Only the object's own name is compared, so a name holding '/' never matches, where
            // Unity's GameObject.Find treats it as a path through the hierarchy.
            if (go.name == name) return go;
            foreach (Transform child in go.transform.children)
            {
                GameObject found = FindActive(child.gameObject, name);
                if (found != null) return found;
            }
            return null;
        }
    }

    public class Component : Object
    {
        private GameObject owner;
        /// <summary>
        /// The name is copied once, on attach. Renaming the object later, as Instantiate does when
        /// it adds "(Clone)", leaves its components with the old name, while in Unity a component's
        /// name is always its object's name.
        /// </summary>
        public GameObject gameObject { get { return owner; } internal set { owner = value; name = value.name; } }
        public Transform transform { get { return owner.transform; } }
        public T GetComponent<T>() { return owner.GetComponent<T>(); }
    }

    public class Transform : Component, IEnumerable
    {
        internal List<Transform> children = new List<Transform>();
        private Transform parentTransform;
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Quaternion rotation = Quaternion.identity;

        public Transform parent { get { return parentTransform; } }
        public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }
        public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }

        /// <summary>World position: the parents' positions added up (the stand-in neither rotates nor scales).</summary>
        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        /// <summary>Keeps the world position, as the engine does by default.</summary>
        public void SetParent(Transform newParent)
        {
            Vector3 world = position;
            bool was = gameObject.activeInHierarchy;
            if (parentTransform != null) parentTransform.children.Remove(this);
            else Engine.roots.Remove(gameObject);
            parentTransform = newParent;
            if (newParent != null) newParent.children.Add(this);
            else Engine.roots.Add(gameObject);
            position = world;
            bool now = gameObject.activeInHierarchy;
            if (was != now) Engine.NotifyActive(gameObject, now);
        }

        /// <summary>A child by name, active or not; "a/b" walks down the path.</summary>
        public Transform Find(string path)
        {
            Transform current = this;
            foreach (string part in path.Split('/'))
            {
                current = current.children.FirstOrDefault(c => c.gameObject.name == part && !c.destroyed);
                if (current == null) return null;
            }
            return current;
        }

        public void Rotate(float x, float y, float z)
        {
            // The angles are only added to eulerAngles and never wrapped, so they can pass 360;
            // Unity composes a real rotation and reports eulerAngles between 0 and 360.
            rotation.eulerAngles = rotation.eulerAngles + new Vector3(x, y, z);
        }
    }

    /// <summary>The rect is the span between offsetMin and offsetMax.</summary>
    public class RectTransform : Transform
    {
        public Vector2 offsetMin;
        public Vector2 offsetMax;
        public Rect rect { get { return new Rect(offsetMin.x, offsetMin.y, offsetMax.x - offsetMin.x, offsetMax.y - offsetMin.y); } }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain field: setting it sends no OnEnable or OnDisable, whereas Unity sends them when
        /// a MonoBehaviour's enabled flag changes on an active object.
        /// </summary>
        public bool enabled = true;
    }

    public class Coroutine
    {
        internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal MonoBehaviour owner;
        internal object waitFor;
        internal float resumeAt;
        internal bool done;
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    /// <summary>The simulated clock has no time scale, so real time is the same clock.</summary>
    public class WaitForSecondsRealtime : WaitForSeconds
    {
        public WaitForSecondsRealtime(float time) : base(time) { }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
        public void StopAllCoroutines() { Engine.StopCoroutines(this); }
        public void Invoke(string methodName, float time) { Engine.AddInvoke(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke() { Engine.CancelInvoke(this, null); }
        public void CancelInvoke(string methodName) { Engine.CancelInvoke(this, methodName); }
    }

    public class Sprite : Object { }

    public class Material : Object
    {
        private Dictionary<string, float> floats = new Dictionary<string, float>();
        public void SetFloat(string name, float value) { floats[name] = value; }
        public float GetFloat(string name) { float v; return floats.TryGetValue(name, out v) ? v : 0f; }
    }

    public class SpriteRenderer : Behaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
        public int sortingOrder;
    }

    public class AudioClip : Object { }

    /// <summary>Plays nothing: it keeps what it was asked to play, for the start's screen and the tests.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool mute;
        public bool isPlaying;
        public List<AudioClip> oneShots = new List<AudioClip>();
        /// <summary>
        /// isPlaying stays true once set, since nothing ever finishes; Unity clears it when the
        /// clip ends or playback stops, and does not let code set it.
        /// </summary>
        public void Play() { isPlaying = true; }
        public void PlayOneShot(AudioClip clip) { oneShots.Add(clip); }
    }

    public class Font : Object { }

    public class TextAsset : Object
    {
        public string text { get; private set; }
        public TextAsset(string text) { this.text = text; }
    }

    public class Animator : Behaviour { }

    public class LensFlare : Behaviour
    {
        public float brightness;
    }

    /// <summary>
    /// The loop that plays the engine's part: frames on a simulated clock, the objects' messages,
    /// coroutines, invokes, destroys, scene loads and taps.
    /// </summary>
    public static class Engine
    {
        public const float FrameTime = 1f / 60f;
        /// <summary>The exceptions the objects' messages threw, in order.</summary>
        public static List<Exception> Errors = new List<Exception>();
        internal static List<GameObject> roots = new List<GameObject>();
        private static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static List<Coroutine> coroutines = new List<Coroutine>();
        private static List<Invocation> invokes = new List<Invocation>();
        private static List<KeyValuePair<Object, float>> pendingDestroys = new List<KeyValuePair<Object, float>>();
        private static List<KeyValuePair<float, Action>> scheduled = new List<KeyValuePair<float, Action>>();
        internal static string pendingScene;

        private class Invocation
        {
            public MonoBehaviour target;
            public string method;
            public float at;
            public float repeat;
        }

        /// <summary>The root objects of the current scene and those kept across loads.</summary>
        public static IEnumerable<GameObject> Roots { get { return roots.ToList(); } }

        /// <summary>Makes the object a prefab: out of the scene, never updated, a source for Instantiate.</summary>
        public static GameObject Prefab(GameObject go)
        {
            go.prefab = true;
            go.keepOnLoad = true;
            roots.Remove(go);
            return go;
        }

        /// <summary>Removes every object and resets the clock: a fresh engine, as at a program start.</summary>
        public static void Reset()
        {
            roots.Clear();
            behaviours.Clear();
            coroutines.Clear();
            invokes.Clear();
            pendingDestroys.Clear();
            scheduled.Clear();
            pendingScene = null;
            SceneManagement.SceneManager.activeScene = null;
            Errors.Clear();
            Time.time = 0f;
            Time.deltaTime = 0f;
        }

        /// <summary>Runs frames until the clock has moved on by the given seconds.</summary>
        public static void Run(float seconds)
        {
            float end = Time.time + seconds - FrameTime / 2f;
            do { Step(); } while (Time.time < end);
        }

        /// <summary>One frame: Start, Update, invokes, coroutines, destroys, then a pending scene load.</summary>
        public static void Step()
        {
            Time.deltaTime = FrameTime;
            Time.time += FrameTime;

            foreach (MonoBehaviour mb in behaviours.ToList())
            {
                if (!Runs(mb) || mb.started) continue;
                mb.started = true;
                Send(mb, "Start");
            }
            foreach (MonoBehaviour mb in behaviours.ToList())
            {
                if (Runs(mb) && mb.started) Send(mb, "Update");
            }

            foreach (Invocation inv in invokes.ToList())
            {
                if (!invokes.Contains(inv) || inv.at > Time.time + 1e-4f) continue;
                if (inv.repeat > 0f) inv.at += inv.repeat;
                else invokes.Remove(inv);
                if (!inv.target.destroyed) Send(inv.target, inv.method);
            }

            foreach (var job in scheduled.Where(j => j.Key <= Time.time + 1e-4f).ToList())
            {
                scheduled.Remove(job);
                job.Value();
            }

            foreach (Coroutine co in coroutines.ToList())
            {
                if (co.done || !Ready(co)) continue;
                Advance(co);
            }
            coroutines.RemoveAll(c => c.done);

            foreach (var pd in pendingDestroys.ToList())
            {
                if (pd.Value > Time.time + 1e-4f) continue;
                pendingDestroys.Remove(pd);
                DestroyNow(pd.Key);
            }

            if (pendingScene != null)
            {
                string scene = pendingScene;
                pendingScene = null;
                SceneManagement.SceneManager.Build(scene);
            }
        }

        /// <summary>The program ends: OnApplicationQuit on each running behaviour.</summary>
        public static void Quit()
        {
            foreach (MonoBehaviour mb in behaviours.ToList())
            {
                if (Runs(mb)) Send(mb, "OnApplicationQuit");
            }
        }

        /// <summary>A tap on the object: OnMouseDown on each of its active behaviours.</summary>
        public static void Tap(GameObject go)
        {
            if (go == null || !go.activeInHierarchy) return;
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
            {
                if (mb.enabled) Send(mb, "OnMouseDown");
            }
        }

        private static bool Runs(MonoBehaviour mb)
        {
            return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
        }

        internal static void Register(MonoBehaviour mb) { behaviours.Add(mb); }

        /// <summary>For the service stand-ins: a callback that arrives on the main loop after a delay.</summary>
        internal static void Schedule(float delay, Action action)
        {
            scheduled.Add(new KeyValuePair<float, Action>(Time.time + delay, action));
        }

        internal static void Send(MonoBehaviour mb, string message)
        {
            for (Type t = mb.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null)
                {
                    // As in the engine, an exception in a message is logged and the frame goes on.
                    try { m.Invoke(mb, null); }
                    catch (TargetInvocationException e)
                    {
                        Errors.Add(e.InnerException);
                        Console.Error.WriteLine("[error] " + mb.GetType().Name + "." + message + ": " + e.InnerException);
                    }
                    return;
                }
            }
        }

        internal static void NotifyActive(GameObject go, bool active)
        {
            foreach (Transform child in go.transform.children.ToList())
            {
                if (child.gameObject.activeSelf) NotifyActive(child.gameObject, active);
            }
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
            {
                // Every behaviour on the object gets the message, enabled or not; Unity sends
                // OnEnable and OnDisable only to enabled ones.
                if (active) Send(mb, "OnEnable");
                else
                {
                    Send(mb, "OnDisable");
                    StopCoroutines(mb);
                }
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = owner };
            co.stack.Push(routine);
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (Coroutine co in coroutines.Where(c => c.owner == owner)) co.done = true;
        }

        private static bool Ready(Coroutine co)
        {
            if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { co.done = true; return false; }
            if (co.waitFor is Coroutine inner) return inner.done;
            return co.resumeAt <= Time.time + 1e-4f;
        }

        private static void Advance(Coroutine co)
        {
            while (co.stack.Count > 0)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e)
                {
                    // Logged like a message's exception; the coroutine ends.
                    Errors.Add(e);
                    Console.Error.WriteLine("[error] " + co.owner.GetType().Name + " coroutine: " + e);
                    break;
                }
                if (!more)
                {
                    co.stack.Pop();
                    continue;
                }
                object y = top.Current;
                co.waitFor = null;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                if (y is WaitForSeconds w) co.resumeAt = Time.time + w.seconds;
                else if (y is Coroutine c) { co.waitFor = c; co.resumeAt = Time.time; }
                else co.resumeAt = Time.time + FrameTime / 2f;
                return;
            }
            co.done = true;
        }

        internal static void AddInvoke(MonoBehaviour target, string method, float time, float repeat)
        {
            invokes.Add(new Invocation { target = target, method = method, at = Time.time + time, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour target, string method)
        {
            invokes.RemoveAll(i => i.target == target && (method == null || i.method == method));
        }

        internal static void Destroy(Object obj, float t)
        {
            if (obj == null) return;
            pendingDestroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        private static void DestroyNow(Object obj)
        {
            if (obj == null) return;
            GameObject go = obj as GameObject;
            // A destroyed component is only marked, with no OnDisable or OnDestroy; Unity sends a
            // script both.
            if (go == null) { obj.destroyed = true; return; }
            // A destroyed object's scripts get OnDisable but never OnDestroy; Unity sends
            // OnDestroy to each of them.
            if (go.activeInHierarchy) NotifyActive(go, false);
            if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
            roots.Remove(go);
            MarkDestroyed(go);
        }

        private static void MarkDestroyed(GameObject go)
        {
            go.destroyed = true;
            foreach (Component c in go.components)
            {
                c.destroyed = true;
                if (c is MonoBehaviour mb)
                {
                    behaviours.Remove(mb);
                    invokes.RemoveAll(i => i.target == mb);
                }
            }
            foreach (Transform child in go.transform.children) MarkDestroyed(child.gameObject);
        }

        /// <summary>Unloads the scene's objects (all but those kept on load).</summary>
        internal static void UnloadScene()
        {
            foreach (GameObject go in roots.ToList())
            {
                if (!go.keepOnLoad) DestroyNow(go);
            }
        }

        /// <summary>
        /// Instantiate: copies the object with its children and components; field values are
        /// copied, and references into the copied tree point at the copies.
        /// </summary>
        internal static Object Clone(Object original, Vector3? position)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(source, null, map);
            copy.name = source.name + "(Clone)";
            foreach (var pair in map)
            {
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            }
            if (position.HasValue) copy.transform.position = position.Value;
            else copy.transform.localPosition = source.transform.localPosition;
            if (copy.activeInHierarchy) NotifyActive(copy, true);
            return original is GameObject ? copy : map[original];
        }

        private static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name, source.transform is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
            copy.SetActiveSilently(source.activeSelf);
            Transform st = source.transform, ct = copy.transform;
            ct.localScale = st.localScale;
            ct.rotation = st.rotation;
            if (st is RectTransform sr && ct is RectTransform cr) { cr.offsetMin = sr.offsetMin; cr.offsetMax = sr.offsetMax; }
            map[source] = copy;
            map[st] = ct;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                Component cc = (Component)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(c.GetType());
                copy.Attach(cc);
                if (cc is MonoBehaviour mb) Register(mb);
                map[c] = cc;
            }
            if (parent != null) ct.SetParent(parent);
            ct.localPosition = st.localPosition;
            foreach (Transform child in st.children) CopyTree(child.gameObject, ct, map);
            return copy;
        }

        private static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(from);
                    Object mapped;
                    if (v is Object o && map.TryGetValue(o, out mapped)) v = mapped;
                    // Every field is copied, private ones too, and a list or array is shared by
                    // reference with the original; Unity's Instantiate copies serialized fields
                    // only and gives the copy its own lists and arrays.
                    f.SetValue(to, v);
                }
            }
            if (to is MonoBehaviour mb) mb.started = false;
        }
    }

    internal static class GameObjectExtensions
    {
        internal static void SetActiveSilently(this GameObject go, bool value)
        {
            typeof(GameObject).GetField("active", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(go, value);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        private static Dictionary<string, Action> builders = new Dictionary<string, Action>();

        /// <summary>The start registers how each scene is built.</summary>
        public static void Register(string sceneName, Action build) { builders[sceneName] = build; }

        public static string activeScene { get; internal set; }

        /// <summary>Loads at the end of the frame: the scene's objects go, those kept on load stay.</summary>
        public static void LoadScene(string sceneName) { Engine.pendingScene = sceneName; }

        internal static void Build(string sceneName)
        {
            Engine.UnloadScene();
            activeScene = sceneName;
            // A name never registered throws KeyNotFoundException out of Step after the old scene
            // is already gone; Unity logs an error and keeps the current scene.
            builders[sceneName]();
        }
    }
}
