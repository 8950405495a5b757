// Stand-in for the Unity engine: Object, GameObject, Component, Behaviour, MonoBehaviour, Time,
// coroutines and the lifecycle (Awake/OnEnable at AddComponent, Start before the first Update,
// Destroy at the end of the frame with OnDestroy), messages sent by reflection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Keeps the scene in Host's lists of objects and behaviours. Lifecycle methods are found by
    /// reflection through Host and called as the alive, awoken and enabledCalled flags change. A
    /// destroyed object equals null and converts to false, yet its C# reference still works.
    /// Instantiate copies a tree while Host.building holds back all callbacks, remaps references
    /// inside the tree, and then wakes the copy. Coroutines are stacks of iterators that advance
    /// only when ResumeCoroutines is called and their Ready test passes against Time, so frames and
    /// the clock must be driven from outside these classes.
    /// </summary>
    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

    public class Object
    {
        [NonSerialized] internal bool alive = true;
        [NonSerialized] int id = ++lastId;
        static int lastId;
        string objName = "";

        public virtual string name { get { return objName; } set { objName = value; } }
        public int GetInstanceID() { return id; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
        public override bool Equals(object o) { return ReferenceEquals(this, o) || (o == null && !alive); }
        public override int GetHashCode() { return id; }

        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && o.alive; }
        public static bool operator ==(Object a, Object b)
        {
            bool an = ReferenceEquals(a, null) || !a.alive, bn = ReferenceEquals(b, null) || !b.alive;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (!obj) return;
            if (t > 0) { DelayedDestroy(obj, t); return; }
            if (!Host.PendingDestroy.Contains(obj)) Host.PendingDestroy.Add(obj);
        }
        static void DelayedDestroy(Object obj, float t)
        {
            Host.Timers.Add(new Host.Timer { at = Time.time + t, action = () => Destroy(obj) });
        }
        public static void DestroyImmediate(Object obj) { if (obj) obj.DestroyNow(); }
        public static void DontDestroyOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.keepOnLoad = true;
        }
        internal virtual void DestroyNow() { alive = false; }

        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
        public static Object FindObjectOfType(Type type)
        {
            var all = FindObjectsOfType(type);
            return all.Length > 0 ? all[0] : null;
        }
        static Object[] FindObjectsOfType(Type type)
        {
            var found = new List<Object>();
            foreach (var go in Host.Objects)
            {
                if (!go.alive || !go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) found.Add(go);
                foreach (var c in go.components) if (c.alive && type.IsInstanceOfType(c)) found.Add(c);
            }
            return found.ToArray();
        }

        public static T Instantiate<T>(T original) where T : Object { return (T)Clone(original, null, false, null); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Clone(original, parent, false, null); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Clone(original, null, false, Tuple.Create(position, rotation)); }
        public static Object Instantiate(Object original) { return Clone(original, null, false, null); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Clone(original, null, false, Tuple.Create(position, rotation)); }

        // Copies a GameObject tree (serialized fields, references inside the tree remapped), then wakes it.
        static Object Clone(Object original, Transform parent, bool stays, Tuple<Vector3, Quaternion> place)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            var go = original as GameObject ?? (original as Component)?.gameObject;
            if (go == null)
            {
                // A plain Object such as a ScriptableObject is copied shallowly here, so its
                // reference fields are shared with the original; Unity makes a serialized copy
                // instead.
                var copy = (Object)original.MemberwiseClone();
                copy.id = ++lastId; copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            GameObject clone;
            Host.building++;
            try
            {
                clone = CloneTree(go, map);
                foreach (var pair in map) CopyFields(pair.Key, pair.Value, map);
            }
            finally { Host.building--; }
            clone.name = go.name + "(Clone)";
            if (parent != null) clone.transform.SetParent(parent, stays);
            if (place != null) { clone.transform.position = place.Item1; clone.transform.rotation = place.Item2; }
            clone.WakeTree();
            return original is GameObject ? clone : map[original];
        }

        static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
        {
            var dst = new GameObject(src.name); dst.blank = src.blank; dst.plain = src.plain;
            dst.activeSelfValue = src.activeSelf;
            dst.tag = src.tag; dst.layer = src.layer;
            map[src] = dst; map[src.transform] = dst.transform;
            foreach (var c in src.components)
                if (!(c is Transform)) map[c] = dst.AddComponent(c.GetType());
            foreach (var child in src.transform.children)
            {
                var cc = CloneTree(child.gameObject, map);
                cc.transform.SetParent(dst.transform, false);
            }
            return dst;
        }

        static void CopyFields(Object src, Object dst, Dictionary<Object, Object> map)
        {
            if (src is GameObject) return;
            for (var t = src.GetType(); t != null && t != typeof(Object); t = t.BaseType)
            {
                bool engine = t.Assembly == typeof(Object).Assembly;
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsInitOnly) continue;
                    if (!engine && !f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
                    f.SetValue(dst, Remap(f.GetValue(src), map));
                }
            }
            if (src is Behaviour) ((Behaviour)dst).enabledValue = ((Behaviour)src).enabledValue;
        }

        static object Remap(object v, Dictionary<Object, Object> map)
        {
            Object mapped;
            if (v is Object && map.TryGetValue((Object)v, out mapped)) return mapped;
            // A UnityEvent field in the copy starts with no listeners at all here; Unity keeps the
            // persistent listeners set in the Inspector, though not those added by AddListener.
            if (v is UnityEngine.Events.UnityEventBase) return Activator.CreateInstance(v.GetType());
            if (v is Array)
            {
                var a = (Array)((Array)v).Clone();
                for (int i = 0; i < a.Length; i++) a.SetValue(Remap(a.GetValue(i), map), i);
                return a;
            }
            if (v is IList && v.GetType().IsGenericType)
            {
                var l = (IList)Activator.CreateInstance(v.GetType());
                foreach (var e in (IList)v) l.Add(Remap(e, map));
                return l;
            }
            // Any other reference, such as an instance of a Serializable class, is shared by the
            // original and the copy here; Unity serializes such a value and gives the copy its
            // own.
            return v;
        }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        /// <summary>
        /// Only the one-type form exists here; Unity's RequireComponent also takes two or three
        /// types.
        /// </summary>
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } public AddComponentMenu(string menuName, int order) { } }

    public sealed class GameObject : Object
    {
        [NonSerialized] internal readonly List<Component> components = new List<Component>();
        [NonSerialized] internal bool activeSelfValue = true, keepOnLoad, asset, blank, plain;
        internal bool InBlank { get { for (var t = trans; t != null; t = t.parent) if (t.gameObject.blank) return true; return false; } }
        readonly Transform trans;
        public string tag = "Untagged";
        public int layer;
        public bool isStatic;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            // Every GameObject gets a RectTransform here, so casting transform to RectTransform
            // always succeeds; in Unity only UI objects have one.
            trans = new RectTransform();
            trans.go = this;
            this.components.Add(trans);
            Host.Objects.Add(this);
            foreach (var t in components) AddComponent(t);
        }

        public Transform transform { get { return trans; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return activeSelfValue; } }
        public bool activeInHierarchy { get { return alive && activeSelfValue && !asset && (trans.parent == null || trans.parent.gameObject.activeInHierarchy); } }
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

        public void SetActive(bool value)
        {
            if (activeSelfValue == value || !alive) return;
            bool was = activeInHierarchy;
            activeSelfValue = value;
            if (was != activeInHierarchy) ActivationChanged(!was);
        }

        // Walks this object and its children whose own switch is on: Awake/OnEnable or OnDisable.
        internal void ActivationChanged(bool nowActive)
        {
            if (Host.building > 0) return;
            foreach (var c in components.ToArray())
            {
                var b = c as Behaviour;
                if (b == null || !b.alive) continue;
                if (nowActive) b.Wake();
                else b.Sleep();
            }
            foreach (var child in trans.children.ToArray())
                if (child.gameObject.activeSelfValue) child.gameObject.ActivationChanged(nowActive);
        }

        // A prefab: kept out of the scene (no lookups, no frames) until instantiated.
        internal void MakeAsset()
        {
            asset = true;
            Host.Objects.Remove(this);
            foreach (var child in trans.children) child.gameObject.MakeAsset();
        }

        // After a clone or a scene is built: Awake and OnEnable for each active component in the tree.
        internal void WakeTree() { if (activeInHierarchy) ActivationChanged(true); }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (var c in components) if (c.alive && type.IsInstanceOfType(c)) return c;
            // Unity returns null for a missing component, but here an object under a blank root
            // gets a new component of the requested type, which is added and returned (this does
            // not happen while cloning). On a plain object, a script type from outside the engine
            // assembly is not created this way.
            if (Host.building == 0 && InBlank && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract
                && !(plain && typeof(MonoBehaviour).IsAssignableFrom(type) && type.Assembly != typeof(GameObject).Assembly)) return AddComponent(type);
            return null;
        }
        public T[] GetComponents<T>() { return Array.ConvertAll(GetComponents(typeof(T)), c => (T)(object)c); }
        internal Component[] GetComponents(Type type) { return components.FindAll(c => c.alive && type.IsInstanceOfType(c)).ToArray(); }
        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
        internal Component GetComponentInChildren(Type type, bool includeInactive)
        {
            var all = GetComponentsInChildren(type, includeInactive);
            return all.Length > 0 ? all[0] : GetComponent(type); // a blank tree answers with one on this object
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return Array.ConvertAll(GetComponentsInChildren(typeof(T), includeInactive), c => (T)(object)c); }
        internal Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            var found = new List<Component>();
            Collect(type, includeInactive, found);
            return found.ToArray();
        }
        void Collect(Type type, bool includeInactive, List<Component> found)
        {
            if (!includeInactive && !activeInHierarchy) return;
            found.AddRange(GetComponents(type));
            foreach (var child in trans.children) child.gameObject.Collect(type, includeInactive, found);
        }
        public T GetComponentInParent<T>()
        {
            var type = typeof(T);
            for (var t = trans; t != null; t = t.parent)
            {
                var c = t.gameObject.GetComponent(type);
                if (c != null) return (T)(object)c;
            }
            return default(T);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        /// <summary>By the script's class name, searched in the loaded assemblies.</summary>
        public Component AddComponent(string className)
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = Array.FindAll(e.Types, t => t != null); }
                foreach (var t in types)
                    if (t.Name == className && typeof(Component).IsAssignableFrom(t)) return AddComponent(t);
            }
            Debug.LogError("AddComponent: script '" + className + "' not found");
            return null;
        }
        /// <summary>Required components first; Awake and OnEnable at once when the object is active.</summary>
        public Component AddComponent(Type type)
        {
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(req.m_Type0) == null) AddComponent(req.m_Type0);
            if (typeof(Transform).IsAssignableFrom(type)) return trans;
            var c = (Component)Activator.CreateInstance(type, true);
            c.go = this;
            components.Add(c);
            if (c is MonoBehaviour) Host.Behaviours.Add((MonoBehaviour)c);
            if (c is Behaviour && Host.building == 0 && activeInHierarchy) ((Behaviour)c).Wake();
            return c;
        }

        /// <summary>Finds an active object by name, or by path ("a/b"; "/a/b" starts at a root object).</summary>
        public static GameObject Find(string name)
        {
            bool rooted = name.StartsWith("/");
            var parts = name.TrimStart('/').Split('/');
            foreach (var go in Host.Objects)
            {
                if (!go.alive || !go.activeInHierarchy || go.name != parts[parts.Length - 1]) continue;
                var t = go.trans;
                int i = parts.Length - 1;
                while (i > 0 && t.parent != null && t.parent.name == parts[i - 1]) { t = t.parent; i--; }
                if (i == 0 && (!rooted || t.parent == null)) return go;
            }
            return null;
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!Deliver(methodName, value) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        /// <summary>To this object's scripts and then each parent's.</summary>
        public void SendMessageUpwards(string methodName)
        {
            bool got = false;
            for (var t = trans; t != null; t = t.parent) got |= t.gameObject.Deliver(methodName, null);
            if (!got) Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // Calls the named method (no argument, or one argument taking the value) on every script here.
        bool Deliver(string methodName, object value)
        {
            if (!activeInHierarchy) return false;
            bool got = false;
            foreach (var c in components.ToArray())
            {
                if (!(c is MonoBehaviour) || !c.alive) continue;
                for (var t = c.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    MethodInfo m = null;
                    foreach (var mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (mi.Name != methodName) continue;
                        var ps = mi.GetParameters();
                        if (ps.Length == 0 && m == null) m = mi;
                        else if (ps.Length == 1 && (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value))) m = mi;
                    }
                    if (m == null) continue;
                    var result = Host.Invoke(c, m, m.GetParameters().Length == 0 ? null : new[] { value });
                    if (result is IEnumerator) ((MonoBehaviour)c).StartCoroutine((IEnumerator)result);
                    got = true;
                    break;
                }
            }
            return got;
        }

        internal override void DestroyNow()
        {
            if (!alive) return;
            bool wasActive = activeInHierarchy;
            foreach (var child in trans.children.ToArray()) child.gameObject.DestroyNow();
            foreach (var c in components.ToArray())
            {
                var b = c as Behaviour;
                if (b != null && wasActive) b.Sleep();
            }
            foreach (var c in components.ToArray()) if (!(c is Transform)) c.DestroyNow();
            trans.SetParentRaw(null);
            trans.alive = false;
            alive = false;
            Host.Objects.Remove(this);
        }

        // Host.Reset: gone without callbacks.
        internal void Kill()
        {
            foreach (var c in components) { c.alive = false; if (c is MonoBehaviour) ((MonoBehaviour)c).StopAllCoroutines(); }
            alive = false;
        }
    }

    public class Component : Object
    {
        [NonSerialized] internal GameObject go;
        public GameObject gameObject { get { return go; } }
        public Transform transform { get { return go == null ? null : go.transform; } }
        public override string name { get { return go == null ? base.name : go.name; } set { if (go != null) go.name = value; else base.name = value; } }
        /// <summary>
        /// Read-only here; Unity's Component.tag can also be set.
        /// </summary>
        public string tag { get { return go.tag; } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Light light { get { return GetComponent<Light>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        public T GetComponent<T>() { return go.GetComponent<T>(); }
        public Component GetComponent(Type type) { return go.GetComponent(type); }
        public T GetComponentInChildren<T>() { return go.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return go.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return go.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return go.GetComponentInParent<T>(); }

        internal override void DestroyNow()
        {
            if (!alive) return;
            if (this is Transform) { go.DestroyNow(); return; }
            var b = this as Behaviour;
            if (b != null && go.activeInHierarchy) b.Sleep();
            if (b != null && b.awoken) b.Call("OnDestroy");
            alive = false;
            go.components.Remove(this);
            if (this is MonoBehaviour) { ((MonoBehaviour)this).StopAllCoroutines(); Host.Behaviours.Remove((MonoBehaviour)this); }
        }
    }

    public class Behaviour : Component
    {
        [NonSerialized] internal bool enabledValue = true, awoken, enabledCalled;
        public bool enabled
        {
            get { return enabledValue; }
            set
            {
                if (enabledValue == value) return;
                enabledValue = value;
                if (!awoken || go == null || !go.activeInHierarchy) return;
                if (value) { enabledCalled = true; Call("OnEnable"); }
                else if (enabledCalled) { enabledCalled = false; Call("OnDisable"); }
            }
        }
        internal bool isActiveAndEnabled { get { return alive && enabledValue && go.activeInHierarchy; } }

        internal void Wake()
        {
            if (!awoken) { awoken = true; Call("Awake"); }
            if (alive && enabledValue && !enabledCalled && go.activeInHierarchy) { enabledCalled = true; Call("OnEnable"); }
        }
        internal void Sleep()
        {
            if (enabledCalled) { enabledCalled = false; Call("OnDisable"); }
            if (this is MonoBehaviour) ((MonoBehaviour)this).StopAllCoroutines();
        }
        internal object Call(string method)
        {
            var m = Host.Lifecycle(GetType(), method);
            return m == null ? null : Host.Invoke(this, m, null);
        }
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool started;
        [NonSerialized] internal readonly List<Coroutine> coroutines = new List<Coroutine>();

        internal bool IsLive { get { return alive && enabledValue && awoken && go.activeInHierarchy; } }

        internal void CallStart()
        {
            var r = Call("Start");
            if (r is IEnumerator) StartCoroutine((IEnumerator)r);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            var co = new Coroutine { owner = this };
            co.stack.Push(routine);
            coroutines.Add(co);
            co.Advance();
            return co;
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var m = Host.Method(GetType(), methodName);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            var co = StartCoroutine((IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value }));
            co.methodName = methodName;
            return co;
        }
        public void StopCoroutine(string methodName)
        {
            foreach (var co in coroutines.ToArray()) if (co.methodName == methodName) Stop(co);
        }
        internal void StopAllCoroutines() { foreach (var co in coroutines.ToArray()) Stop(co); }
        void Stop(Coroutine co) { co.done = true; coroutines.Remove(co); }

        /// <summary>Calls the named method after that many seconds.</summary>
        public void Invoke(string methodName, float time) { StartCoroutine(Invoker(methodName, time)); }
        /// <summary>
        /// Invoke runs as a coroutine here, so StopAllCoroutines, deactivating the object or
        /// destroying it cancels the call; Unity's StopAllCoroutines leaves a pending Invoke alone.
        /// </summary>
        IEnumerator Invoker(string methodName, float time)
        {
            yield return new WaitForSeconds(time);
            var m = Host.Method(GetType(), methodName);
            if (m != null) Host.Invoke(this, m, null);
        }

        internal void ResumeCoroutines(bool endOfFrame)
        {
            foreach (var co in coroutines.ToArray())
                if (!co.done && co.Ready(endOfFrame)) co.Advance();
            coroutines.RemoveAll(co => co.done);
        }
    }

    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public sealed class WaitForEndOfFrame : YieldInstruction { }

    /// <summary>A running coroutine: a stack of iterators and what the top one waits for.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal readonly List<Coroutine> waiters = new List<Coroutine>();
        internal MonoBehaviour owner;
        internal bool done, atEndOfFrame;
        internal int resumeFrame;
        internal float resumeTime;
        internal Func<bool> waitFor;
        internal string methodName;

        internal bool Ready(bool endOfFrame)
        {
            if (atEndOfFrame != endOfFrame) return false;
            if (Time.frameCount < resumeFrame) return false;
            if (Time.time + 1e-5f < resumeTime) return false;
            return waitFor == null || waitFor();
        }

        internal void Advance()
        {
            while (!done && stack.Count > 0)
            {
                var top = stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); done = true; break; }
                if (!owner.alive) { done = true; break; }
                if (!more) { stack.Pop(); continue; }
                var y = top.Current;
                atEndOfFrame = false; waitFor = null; resumeTime = 0; resumeFrame = Time.frameCount + 1;
                if (y is WaitForSeconds) resumeTime = Time.time + ((WaitForSeconds)y).seconds;
                else if (y is WaitForEndOfFrame) { atEndOfFrame = true; resumeFrame = Time.frameCount; }
                else if (y is Coroutine)
                {
                    var other = (Coroutine)y;
                    if (other.done) continue;
                    waitFor = () => other.done; resumeFrame = int.MaxValue;
                    other.waiters.Add(this);
                }
                else if (y is AsyncOperation) { var op = (AsyncOperation)y; waitFor = () => op.isDone; }
                else if (y is IEnumerator) { stack.Push((IEnumerator)y); continue; }
                return;
            }
            done = true;
            // A coroutine waiting on this one goes on in the same frame.
            foreach (var w in waiters.ToArray())
                if (!w.done && w.owner.alive && w.owner.gameObject.activeInHierarchy) w.Advance();
            waiters.Clear();
        }
    }

    public class UnityException : Exception
    {
        public UnityException() { }
        public UnityException(string message) : base(message) { }
    }
    public class MissingComponentException : Exception
    {
        public MissingComponentException() { }
        public MissingComponentException(string message) : base(message) { }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal int doneFrame;
        public bool isDone { get { return Time.frameCount >= doneFrame; } }
        /// <summary>
        /// Progress jumps from 0 straight to 1 at doneFrame here, with none of the values in
        /// between that Unity reports while loading.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }
    }

    public static class Time
    {
        static double clock;
        public static float time { get { return (float)clock; } }
        internal static void Advance(float dt) { clock += dt; }
        internal static void Reset() { clock = 0; deltaTime = 0; frameCount = 0; }
        public static float deltaTime { get; internal set; }
        public static int frameCount { get; internal set; }
    }
}
