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
        public byte[] bytes { get { return System.Text.Encoding.UTF8.GetBytes(content); } }
        public override string ToString() { return content; }
    }

    public class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
    }

    public class Shader : Object
    {
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Material : Object
    {
        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source) { shader = source.shader; color = source.color; mainTexture = source.mainTexture; }
        public Shader shader { get; set; }
        public Color color { get; set; } = Color.white;
        public Texture mainTexture { get; set; }
    }

    public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }
    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
    public enum TextureWrapMode { Repeat = 0, Clamp = 1 }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public FilterMode filterMode { get; set; }
        public TextureWrapMode wrapMode { get; set; }
    }

    /// <summary>Blank texture: its pixels are white; LoadImage keeps the size it has.</summary>
    public class Texture2D : Texture
    {
        public Texture2D() : this(4, 4) { }
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }
        public bool LoadImage(byte[] data) { return data != null && data.Length > 0; }
        public void Apply() { }
        public Color GetPixel(int x, int y) { return Color.white; }
        public void SetPixel(int x, int y, Color color) { }
    }

    public enum SpriteMeshType { FullRect = 0, Tight = 1 }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public Rect textureRect { get { return rect; } }
        public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(rect.width, rect.height, 0)); } }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect, pivot = new Vector2(rect.width * pivot.x, rect.height * pivot.y), name = texture == null ? "" : texture.name };
        }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) { return Create(texture, rect, pivot); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType) { return Create(texture, rect, pivot); }
    }

    public struct Bounds
    {
        public Vector3 center, size;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
        public Vector3 extents { get { return size * 0.5f; } }
        public Vector3 min { get { return center - extents; } }
        public Vector3 max { get { return center + extents; } }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Color[] colors { get; set; } = new Color[0];
        public Vector3[] normals { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public int[] triangles { get; set; } = new int[0];
        public void RecalculateNormals() { }
        public void RecalculateBounds() { }
        public void MarkDynamic() { }
        internal Mesh Copy()
        {
            return new Mesh { name = name, vertices = (Vector3[])vertices.Clone(), colors = (Color[])colors.Clone(), normals = (Vector3[])normals.Clone(), uv = (Vector2[])uv.Clone(), triangles = (int[])triangles.Clone() };
        }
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
        public Material material { get; set; }
        public Material sharedMaterial { get { return material; } set { material = value; } }
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
    }
    public class MeshRenderer : Renderer { }
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }
    public class LineRenderer : Renderer
    {
        readonly List<Vector3> points = new List<Vector3>();
        public void SetVertexCount(int count) { while (points.Count < count) points.Add(Vector3.zero); points.RemoveRange(count, points.Count - count); }
        public void SetPosition(int index, Vector3 position) { points[index] = position; }
        public void SetWidth(float start, float end) { }
        public void SetColors(Color start, Color end) { }
    }

    public class Collider : Component { public bool enabled = true, isTrigger; }
    public class BoxCollider : Collider
    {
        public Vector3 center, size = Vector3.one;
    }
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool isKinematic, useGravity = true;
    }

    public enum LightType { Spot = 0, Directional = 1, Point = 2 }
    public class Light : Behaviour
    {
        public LightType type = LightType.Point;
        public Color color = Color.white;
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
                foreach (var go in GameObject.FindGameObjectsWithTag("MainCamera"))
                {
                    var c = go.GetComponent<Camera>();
                    if (c != null) return c;
                }
                return null;
            }
        }
        public float orthographicSize = 5f, fieldOfView = 60f, depth, nearClipPlane = 0.3f, farClipPlane = 1000f;
        public bool orthographic;
        public Color backgroundColor;
        public CameraClearFlags clearFlags;
        public int cullingMask = -1;
        public float aspect { get { return Screen.width / (float)Screen.height; } }
        public int pixelWidth { get { return Screen.width; } }
        public int pixelHeight { get { return Screen.height; } }

        /// <summary>Orthographic view looking down +z from this camera; a perspective one as the same plane at z.</summary>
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
        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            var s = WorldToScreenPoint(p);
            return new Vector3(s.x / Screen.width, s.y / Screen.height, s.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 p) { return ScreenToWorldPoint(new Vector3(p.x * Screen.width, p.y * Screen.height, p.z)); }
    }

    public class AudioListener : Behaviour { }

    public class AudioClip : Object
    {
        public float length { get { return 0f; } }
    }

    /// <summary>Plays nothing; holds its clip and settings, and says it is playing between Play and Stop.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f, pitch = 1f;
        public bool loop, mute, playOnAwake = true;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void PlayDelayed(float delay) { isPlaying = true; }
        public void Stop() { isPlaying = false; }
        public void Pause() { isPlaying = false; }
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
    }

    public class ParticleSystemRenderer : Renderer { }

    /// <summary>Emits nothing; holds its settings and whether it plays.</summary>
    [RequireComponent(typeof(ParticleSystemRenderer))]
    public class ParticleSystem : Component
    {
        public int maxParticles = 1000;
        public float startRotation, time;
        public bool isPlaying { get; private set; }
        public bool isStopped { get { return !isPlaying; } }
        public bool loop, playOnAwake = true;
        public float duration = 5f, startDelay, startLifetime = 5f, startSpeed = 5f, startSize = 1f, playbackSpeed = 1f;
        public Color startColor = Color.white;
        public int particleCount { get { return 0; } }
        public void Play() { Play(true); }
        public void Play(bool withChildren) { isPlaying = true; ForChildren(withChildren, p => p.isPlaying = true); }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { isPlaying = false; ForChildren(withChildren, p => p.isPlaying = false); }
        public void Pause() { isPlaying = false; }
        public void Clear() { }
        public void Simulate(float t) { }
        public bool IsAlive() { return isPlaying; }
        public bool IsAlive(bool withChildren) { return isPlaying; }
        void ForChildren(bool withChildren, Action<ParticleSystem> act)
        {
            if (!withChildren) return;
            foreach (var p in GetComponentsInChildren<ParticleSystem>(true)) if (p != this) act(p);
        }
    }

    public class RuntimeAnimatorController : Object { }

    /// <summary>Holds its parameters; no state machine runs.</summary>
    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        public float speed = 1f;
        public RuntimeAnimatorController runtimeAnimatorController;
        public void SetTrigger(string name) { parameters[name] = true; }
        public void ResetTrigger(string name) { parameters.Remove(name); }
        public void SetBool(string name, bool value) { parameters[name] = value; }
        public bool GetBool(string name) { object v; return parameters.TryGetValue(name, out v) && (bool)v; }
        public void SetInteger(string name, int value) { parameters[name] = value; }
        public int GetInteger(string name) { object v; return parameters.TryGetValue(name, out v) ? (int)v : 0; }
        public void SetFloat(string name, float value) { parameters[name] = value; }
        public float GetFloat(string name) { object v; return parameters.TryGetValue(name, out v) ? (float)v : 0f; }
        string state = "";
        /// <summary>No controller states: the current state is the one last played.</summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(state); }
        public void Play(string stateName) { state = stateName; }
        public void Play(string stateName, int layer) { state = stateName; }
        public void Play(string stateName, int layer, float normalizedTime) { state = stateName; }
    }

    public struct AnimatorStateInfo
    {
        readonly string state;
        internal AnimatorStateInfo(string state) { this.state = state; }
        public bool IsName(string name) { return state == name; }
        public float length { get { return 0f; } }
        public float normalizedTime { get { return 1f; } }
    }

    /// <summary>A bundle is the folder named after its file ("x/Comm.assetbundle" -> "x/Comm/"): a text asset
    /// is the file there of that name (any extension). Other assets, and everything of a bundle with no
    /// folder, are blank placeholders.</summary>
    public class AssetBundle : Object
    {
        internal string folder;
        public Object mainAsset { get { return null; } }
        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }
        public Object LoadAsset(string name, Type type)
        {
            if (type != typeof(TextAsset) || folder == null) return Resources.Load(name, type);
            var file = Find(name);
            return file == null ? null : new TextAsset(System.IO.File.ReadAllText(file)) { name = name };
        }
        public Object Load(string name) { return LoadAsset(name); }
        public Object Load(string name, Type type) { return LoadAsset(name, type); }
        public bool Contains(string name) { return folder == null || Find(name) != null; }
        public void Unload(bool unloadAllLoadedObjects) { }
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
        public WWW(string url, byte[] postData) : this(url) { }
        public string url { get; private set; }
        public string error { get { return isDone ? failure : null; } }
        public byte[] bytes { get { return data ?? new byte[0]; } }
        public string text { get { return System.Text.Encoding.UTF8.GetString(bytes); } }
        public AssetBundle assetBundle { get; private set; }
        public Texture2D texture { get { return new Texture2D(); } }
        public static WWW LoadFromCacheOrDownload(string url, int version)
        {
            var www = new WWW(url);
            if (www.assetBundle == null) { www.failure = null; www.assetBundle = new AssetBundle { name = url }; }
            return www;
        }
        public static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
        public void Dispose() { }
    }

    public class WWWForm
    {
        readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value)); }
        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
        public byte[] data
        {
            get { return System.Text.Encoding.UTF8.GetBytes(string.Join("&", fields.ConvertAll(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value)))); }
        }
    }
}
