// Stand-in for the Unity engine: the host's side. Unity's player runs the frame loop; here the start
// program and the tests drive it through Host.Step / Host.Run.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>Scene name -> page script type; Application.LoadLevel(Additive) puts it on the scene's root.</summary>
        public static readonly Dictionary<string, Type> Scenes = new Dictionary<string, Type>();

        internal static readonly List<GameObject> Objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> Behaviours = new List<MonoBehaviour>();
        internal static readonly List<Object> PendingDestroy = new List<Object>();

        /// <summary>One frame: Start for new components, Update, coroutines, LateUpdate, end-of-frame destroys.</summary>
        public static void Step(float deltaTime = 1f / 30f)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Time.frameCount++;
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
        }

        public static void Run(int frames, float deltaTime = 1f / 30f)
        {
            for (int i = 0; i < frames; i++) Step(deltaTime);
        }

        /// <summary>Clears all objects, the clock and PlayerPrefs (for tests).</summary>
        public static void Reset()
        {
            foreach (var go in Objects.ToArray()) go.Kill(false);
            Objects.Clear();
            Behaviours.Clear();
            PendingDestroy.Clear();
            Time.time = 0; Time.deltaTime = 0; Time.frameCount = 0; Time.timeScale = 1;
            PlayerPrefs.DeleteAll();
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
            var root = new GameObject(name);
            Type page;
            if (Scenes.TryGetValue(name, out page) && page != null)
                root.AddComponentInternal(page, c => FillSerializedFields(c, root.transform));
            return root;
        }

        // Unset serialized fields of Component/GameObject types get blank objects (children of the root).
        static void FillSerializedFields(Component c, Transform root)
        {
            for (var t = c.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
                    | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    if (f.GetValue(c) != null) continue;
                    object blank = null;
                    if (f.FieldType == typeof(GameObject))
                    {
                        var go = new GameObject(f.Name); go.transform.SetParent(root, false); blank = go;
                    }
                    else if (typeof(Component).IsAssignableFrom(f.FieldType))
                    {
                        var go = new GameObject(f.Name); go.transform.SetParent(root, false);
                        blank = typeof(Transform).IsAssignableFrom(f.FieldType) && f.FieldType.IsAssignableFrom(go.transform.GetType())
                            ? go.transform : f.FieldType.IsAbstract ? null : go.AddComponent(f.FieldType);
                    }
                    if (blank != null) f.SetValue(c, blank);
                }
        }
    }
}
