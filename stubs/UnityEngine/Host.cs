// Stand-in for the Unity engine: the host's side. Unity's player runs the frame loop; here the start
// program and the tests drive it through Host.Step / Host.Run.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>Scene name -> page script type; Application.LoadLevel(Additive) puts it on the scene's root.</summary>
        public static readonly Dictionary<string, Type> Scenes = new Dictionary<string, Type>();
        /// <summary>Scene name -> the other scripts its root carries besides the page script (e.g. Battle's FightStarter).</summary>
        public static readonly Dictionary<string, Type[]> SceneScripts = new Dictionary<string, Type[]>();
        /// <summary>Resources path -> script type that the blank prefab loaded from there carries.</summary>
        public static readonly Dictionary<string, Type> Prefabs = new Dictionary<string, Type>();
        /// <summary>"scene/path" -> script type (null: none) of an object a scene holds under its root, made with the
        /// scene (objects the scripts find by name: the main menu's side menu SettingUI and its buttons); likewise
        /// "prefab/path" (the prefab's name, the last part of its Resources path) for a blank prefab's parts. A script's
        /// unset serialized fields get blank objects (its children); a toggle under a ToggleGroup part is in its group;
        /// an object named with null holds no script: a lookup of one there answers none.</summary>
        public static readonly Dictionary<string, Type> Parts = new Dictionary<string, Type>();
        /// <summary>"scene/path" or "prefab/path" -> the size of the object there, made with it (where a page's layout
        /// rests on it, e.g. a strip's view that shows three cells); other objects are 100x100, as a new one in Unity.</summary>
        public static readonly Dictionary<string, Vector2> Sizes = new Dictionary<string, Vector2>();
        /// <summary>The file PlayerPrefs are kept in (null: for the run only); setting it reads them from there.</summary>
        public static string PrefsFile { get { return PlayerPrefs.file; } set { PlayerPrefs.Load(value); } }
        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested;

        internal static readonly List<GameObject> Objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> Behaviours = new List<MonoBehaviour>();
        internal static readonly List<Object> PendingDestroy = new List<Object>();
        internal static readonly List<Timer> Timers = new List<Timer>();
        internal static int building;
        internal class Timer { public float at; public Action action; }
        static readonly Dictionary<Tuple<Type, string>, MethodInfo> methods = new Dictionary<Tuple<Type, string>, MethodInfo>();

        /// <summary>One frame: scenes asked for, Start for new components, Update, coroutines, LateUpdate,
        /// end-of-frame coroutines, destroys; advances Time.time/deltaTime/frameCount.</summary>
        public static void Step(float deltaTime = 1f / 30f)
        {
            Time.deltaTime = deltaTime;
            Time.Advance(deltaTime);
            Time.frameCount++;
            LoadPendingScenes();
            foreach (var t in Timers.ToArray())
                if (Time.time + 1e-5f >= t.at) { Timers.Remove(t); t.action(); }
            foreach (var b in Behaviours.ToArray())
                if (b.IsLive && !b.started) { b.started = true; b.CallStart(); }
            foreach (var b in Behaviours.ToArray())
                if (b.IsLive && b.started) b.Call("Update");
            foreach (var b in Behaviours.ToArray())
                if (b.alive && b.gameObject.activeInHierarchy) b.ResumeCoroutines(false);
            foreach (var b in Behaviours.ToArray())
                if (b.IsLive && b.started) b.Call("LateUpdate");
            foreach (var b in Behaviours.ToArray())
                if (b.alive && b.gameObject.activeInHierarchy) b.ResumeCoroutines(true);
            FlushDestroyed();
            LoadPendingScenes();
        }

        internal static void LoadPendingScenes()
        {
            var loads = Application.pendingLoads.ToArray();
            Application.pendingLoads.Clear();
            foreach (var l in loads) LoadScene(l.Key, l.Value);
        }

        public static void Run(int frames, float deltaTime = 1f / 30f)
        {
            for (int i = 0; i < frames; i++) Step(deltaTime);
        }

        /// <summary>The app goes to the background (true) or comes back (false): OnApplicationPause on every live script.</summary>
        public static void Pause(bool paused)
        {
            foreach (var b in Behaviours.ToArray())
            {
                var m = b.IsLive ? Method(b.GetType(), "OnApplicationPause") : null;
                if (m != null && m.GetParameters().Length == 1) Invoke(b, m, new object[] { paused });
            }
        }

        /// <summary>Clears all objects, the clock and PlayerPrefs (for tests; their file is left as it is).</summary>
        public static void Reset()
        {
            foreach (var go in Objects.ToArray()) go.Kill();
            Objects.Clear();
            Behaviours.Clear();
            PendingDestroy.Clear();
            Timers.Clear();
            Application.pendingLoads.Clear();
            Application.logCallbacks = null;
            Resources.cache.Clear();
            QuitRequested = false;
            Time.Reset();
            PlayerPrefs.Load(null);
        }

        // The script's method of that name with the fewest parameters (any visibility, nearest in the class chain).
        internal static MethodInfo Method(Type type, string name)
        {
            MethodInfo m;
            var key = Tuple.Create(type, name);
            if (methods.TryGetValue(key, out m)) return m;
            for (var t = type; t != null && m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (mi.Name == name && (m == null || mi.GetParameters().Length < m.GetParameters().Length)) m = mi;
            return methods[key] = m;
        }
        internal static MethodInfo Lifecycle(Type type, string name)
        {
            var m = Method(type, name);
            return m != null && m.GetParameters().Length == 0 ? m : null;
        }

        // Unity logs a script's exception and goes on with the frame.
        internal static object Invoke(object target, MethodInfo m, object[] args)
        {
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
        }

        internal static void FlushDestroyed()
        {
            while (PendingDestroy.Count > 0)
            {
                var list = PendingDestroy.ToArray();
                PendingDestroy.Clear();
                foreach (var o in list) o.DestroyNow();
            }
        }

        /// <summary>Makes the scene's root object carrying the page script named in Scenes.</summary>
        internal static GameObject LoadScene(string name, bool additive)
        {
            if (!additive)
                foreach (var go in Objects.ToArray())
                    if (go.transform.parent == null && !go.keepOnLoad) Object.Destroy(go);
            Type page;
            Scenes.TryGetValue(name, out page);
            var root = Blank(name, page, false);
            Type[] more;
            if (SceneScripts.TryGetValue(name, out more)) foreach (var t in more) root.AddComponent(t);
            root.WakeTree();
            return root;
        }

        /// <summary>A UI root object (with a Canvas) carrying the script (if any), whose unset serialized fields
        /// get blank objects. An asset (prefab) stays out of the scene until instantiated.</summary>
        internal static GameObject Blank(string name, Type script, bool asset)
        {
            building++;
            try
            {
                var root = new GameObject(name, typeof(Canvas)); root.blank = true;
                if (script != null) FillSerializedFields(root.AddComponent(script), root.transform);
                foreach (var part in Parts)
                    if (part.Key.StartsWith(name + "/"))
                    {
                        var t = root.transform.Find(part.Key.Substring(name.Length + 1), true);
                        if (part.Value != null) FillSerializedFields(t.gameObject.AddComponent(part.Value), t);
                        else t.gameObject.plain = true;
                    }
                foreach (var size in Sizes)
                    if (size.Key.StartsWith(name + "/")) ((RectTransform)root.transform.Find(size.Key.Substring(name.Length + 1), true)).sizeDelta = size.Value;
                // A toggle in a ToggleGroup part is in that group, as the scene's m_Group names it.
                foreach (var toggle in root.GetComponentsInChildren<UI.Toggle>(true))
                    if (toggle.transform.parent != null) toggle.group = toggle.transform.parent.gameObject.GetComponentInParent<UI.ToggleGroup>();
                if (asset) root.MakeAsset();
                return root;
            }
            finally { building--; }
        }

        // Unset serialized fields of the script's own classes: Component/GameObject types get blank objects
        // (children of the root); arrays, lists and strings come empty, as Unity's loader gives them.
        static void FillSerializedFields(Component c, Transform root)
        {
            for (var t = c.GetType(); t != null && t.Assembly != typeof(Host).Assembly; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || f.GetValue(c) != null) continue;
                    var type = f.FieldType;
                    object blank = null;
                    if (type == typeof(GameObject) || (typeof(Component).IsAssignableFrom(type) && !type.IsAbstract))
                    {
                        var go = new GameObject(f.Name);
                        go.transform.SetParent(root, false);
                        blank = type == typeof(GameObject) ? go : (object)go.AddComponent(type);
                    }
                    else if (type == typeof(string)) blank = "";
                    else if (type.IsArray) blank = Array.CreateInstance(type.GetElementType(), 0);
                    else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) blank = Activator.CreateInstance(type);
                    if (blank != null) f.SetValue(c, blank);
                }
        }
    }
}
