// Stand-in for the Unity engine: assets and the components that show or play them. No art, audio or
// bundle ships here, so loads give blank placeholders (a prefab from Resources carries the script that
// Host.Prefabs names); renderers, audio, particles and animators hold their settings and draw nothing.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Resources
    {
        internal static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        public static Object Load(string path) { return Load(path, typeof(GameObject)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        /// <summary>A blank asset of the asked type, the same one for each load of a path.</summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            Object o;
            string key = systemTypeInstance.Name + ":" + path;
            if (cache.TryGetValue(key, out o)) return o;
            string leaf = path.Substring(path.LastIndexOf('/') + 1);
            if (systemTypeInstance == typeof(GameObject) || systemTypeInstance == typeof(Object))
            {
                Type script;
                Host.Prefabs.TryGetValue(path, out script);
                o = Host.Blank(leaf, script, true);
            }
            else if (systemTypeInstance == typeof(Sprite)) o = Sprite.Create(new Texture2D(4, 4), new Rect(0, 0, 4, 4), new Vector2(0.5f, 0.5f));
            else if (systemTypeInstance == typeof(TextAsset)) o = new TextAsset("");
            else o = (Object)Activator.CreateInstance(systemTypeInstance, true);
            o.name = leaf;
            return cache[key] = o;
        }
        public static Object GetBuiltinResource(Type type, string path) { return Load(path, type); }
        public static T GetBuiltinResource<T>(string path) where T : Object { return Load<T>(path); }
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)Activator.CreateInstance(typeof(T), true); }
    }

    public class TextAsset : Object
    {
        readonly string content;
        public TextAsset() : this("") { }
        public TextAsset(string text) { content = text; }
        public string text { get { return content; } }
        public override string ToString() { return content; }
    }

    public class Font : Object { }

    public class Shader : Object
    {
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Material : Object
    {
        public Shader shader { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public enum TextureWrapMode { Repeat = 0, Clamp = 1 }

    /// <summary>Blank: no pixels are held.</summary>
    public class Texture : Object
    {
        public int width { get; protected set; }
        public int height { get; protected set; }
        public TextureWrapMode wrapMode { get; set; }
    }

    public class Texture2D : Texture
    {
        public Texture2D() : this(4, 4) { }
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect, pivot = new Vector2(rect.width * pivot.x, rect.height * pivot.y), name = texture == null ? "" : texture.name };
        }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) { return Create(texture, rect, pivot); }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Color[] colors { get; set; } = new Color[0];
        internal Mesh Copy() { return new Mesh { name = name, vertices = (Vector3[])vertices.Clone(), colors = (Color[])colors.Clone() }; }
    }

    public class MeshFilter : Component
    {
        [NonSerialized] Mesh own;
        public Mesh sharedMesh;
        /// <summary>This object's own copy of the shared mesh, made on first use (as in Unity).</summary>
        public Mesh mesh
        {
            get { if (own == null) { own = sharedMesh == null ? new Mesh() : sharedMesh.Copy(); sharedMesh = own; } return own; }
            set { own = value; sharedMesh = value; }
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
        public int sortingOrder;
        public string sortingLayerName = "Default";
    }
    public class MeshRenderer : Renderer { }
    public class LineRenderer : Renderer
    {
        readonly Dictionary<int, Vector3> points = new Dictionary<int, Vector3>();
        public void SetPosition(int index, Vector3 position) { points[index] = position; }
    }

    public class Collider : Component { public bool enabled = true, isTrigger; }
    public class BoxCollider : Collider { public Vector3 size = Vector3.one; }
    public class Rigidbody : Component { public bool useGravity = true; }

    public enum LightType { Spot = 0, Directional = 1, Point = 2 }
    public class Light : Behaviour
    {
        public LightType type = LightType.Point;
        public float intensity = 1f, range = 10f, spotAngle = 30f;
    }

    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }

    public class Camera : Behaviour
    {
        /// <summary>The first active camera tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                foreach (var go in Host.Objects)
                    if (go.activeInHierarchy && go.tag == "MainCamera" && go.GetComponent<Camera>() != null) return go.GetComponent<Camera>();
                return null;
            }
        }
        public float orthographicSize = 5f, depth;
        public bool orthographic;
        public CameraClearFlags clearFlags;
        public int cullingMask = -1;

        /// <summary>Orthographic view down +z from this camera (a perspective one is taken as the same).</summary>
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            var local = transform.InverseTransformPoint(p);
            float unit = Screen.height / (2f * orthographicSize);
            return new Vector3(local.x * unit + Screen.width / 2f, local.y * unit + Screen.height / 2f, local.z);
        }
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            float unit = Screen.height / (2f * orthographicSize);
            return transform.TransformPoint(new Vector3((p.x - Screen.width / 2f) / unit, (p.y - Screen.height / 2f) / unit, p.z));
        }
    }

    public class AudioListener : Behaviour { }
    public class AudioClip : Object { }

    /// <summary>Plays nothing; holds its clip and says it is playing between Play and Stop.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void PlayDelayed(float delay) { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public class ParticleSystemRenderer : Renderer { }

    /// <summary>Emits nothing; holds its settings and whether it plays (with its child systems).</summary>
    [RequireComponent(typeof(ParticleSystemRenderer))]
    public class ParticleSystem : Component
    {
        public int maxParticles = 1000;
        public float startRotation, time, duration = 5f, startSpeed = 5f;
        public Color startColor = Color.white;
        public int particleCount { get { return 0; } }
        public bool isPlaying { get; private set; }
        public void Play() { Set(true); }
        public void Stop() { Set(false); }
        void Set(bool playing)
        {
            foreach (var p in GetComponentsInChildren<ParticleSystem>(true)) p.isPlaying = playing;
        }
    }

    /// <summary>Holds its parameters; no state machine runs.</summary>
    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        string state = "";
        /// <summary>No controller asset, so a triggered animation has no clip: the state after it reads as the
        /// state asked for (any name), already over (length 0).</summary>
        public void SetTrigger(string name) { parameters[name] = true; state = null; }
        public void SetBool(string name, bool value) { parameters[name] = value; }
        /// <summary>No controller states: the current state is the one last played (or triggered).</summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(state); }
        public void Play(string stateName) { state = stateName; }
    }

    public struct AnimatorStateInfo
    {
        readonly string state;
        internal AnimatorStateInfo(string state) { this.state = state; }
        public bool IsName(string name) { return state == null || state == name; }
        public float length { get { return 0f; } }
    }

    /// <summary>A bundle is the folder named after its file ("x/Comm.assetbundle" -> "x/Comm/"): a text asset
    /// is the file there of that name (any extension). Other assets, and everything of a bundle with no
    /// folder, are blank placeholders.</summary>
    public class AssetBundle : Object
    {
        internal string folder;
        public Object LoadAsset(string name, Type type)
        {
            if (type != typeof(TextAsset) || folder == null) return Resources.Load(name, type);
            var file = Find(name);
            return file == null ? null : new TextAsset(System.IO.File.ReadAllText(file)) { name = name };
        }
        public Object Load(string name, Type type) { return LoadAsset(name, type); }
        string Find(string name)
        {
            var exact = System.IO.Path.Combine(folder, name);
            if (System.IO.File.Exists(exact)) return exact;
            if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(exact))) return null;
            var found = System.IO.Directory.GetFiles(System.IO.Path.GetDirectoryName(exact), System.IO.Path.GetFileName(exact) + ".*");
            return found.Length > 0 ? found[0] : null;
        }
    }

    /// <summary>Reads file:// URLs (a bundle: see AssetBundle); other URLs end with an error, there being no
    /// network. As in Unity, it is done from the next frame on. LoadFromCacheOrDownload gives a blank
    /// bundle where no file is.</summary>
    public class WWW : AsyncOperation, IDisposable
    {
        byte[] data;
        string failure;
        public WWW(string url)
        {
            this.url = url;
            doneFrame = Time.frameCount + 1;
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || !uri.IsFile) { failure = "stand-in: no network"; return; }
            string path = uri.LocalPath;
            string folder = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(path), System.IO.Path.GetFileNameWithoutExtension(path));
            if (System.IO.Directory.Exists(folder)) assetBundle = new AssetBundle { name = System.IO.Path.GetFileNameWithoutExtension(path), folder = folder };
            else if (System.IO.File.Exists(path)) data = System.IO.File.ReadAllBytes(path);
            else failure = "Couldn't open file " + path;
        }
        public WWW(string url, WWWForm form) : this(url) { }
        public string url { get; private set; }
        public string error { get { return isDone ? failure : null; } }
        public string text { get { return data == null ? "" : System.Text.Encoding.UTF8.GetString(data); } }
        public AssetBundle assetBundle { get; private set; }
        public static WWW LoadFromCacheOrDownload(string url, int version)
        {
            var www = new WWW(url);
            if (www.assetBundle == null) { www.failure = null; www.assetBundle = new AssetBundle { name = url }; }
            return www;
        }
        public void Dispose() { }
    }

    public class WWWForm
    {
        public void AddField(string fieldName, string value) { }
    }
}
