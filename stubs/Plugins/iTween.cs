// Stand-in for the iTween plug-in (the Hashtable tweening library). Each tween is an iTween component
// added to its target, advanced by its Update once a frame on the frame clock. Callbacks named by a
// string go to the target (or the "...target" object) by SendMessage; callbacks given as
// Action<object> are invoked. Keys are read case-blind and ints/doubles become floats, as in iTween.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear, easeInSine, easeOutSine, easeInOutSine, easeOutQuad, easeInOutQuad,
        easeOutExpo, easeInOutBack, easeOutElastic, easeInOutElastic
    }

    static readonly List<iTween> tweens = new List<iTween>();

    public string _name;
    string type;
    Hashtable args;
    EaseType easeType = EaseType.easeOutExpo;
    float time = 1f, delay, waited, runningTime, percentage;
    bool running, stopped;
    object from, to;
    Vector3[] points;
    Vector3 added;

    public static Hashtable Hash(params object[] args)
    {
        var table = new Hashtable(args.Length / 2);
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void ValueTo(GameObject target, Hashtable args) { Launch(target, args, "value"); }
    public static void MoveTo(GameObject target, Vector3 position, float time) { MoveTo(target, Hash("position", position, "time", time)); }
    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, "moveto"); }
    public static void MoveAdd(GameObject target, Hashtable args) { Launch(target, args, "moveadd"); }
    public static void ScaleTo(GameObject target, Vector3 scale, float time) { ScaleTo(target, Hash("scale", scale, "time", time)); }
    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, "scaleto"); }
    public static void RotateTo(GameObject target, Hashtable args) { Launch(target, args, "rotateto"); }

    /// <summary>Stops every tween of that name, on any object.</summary>
    public static void StopByName(string name)
    {
        foreach (var t in tweens.ToArray()) if (t._name == name) t.Dispose();
    }

    /// <summary>Stops every tween on that object.</summary>
    public static void Stop(GameObject target)
    {
        foreach (var t in tweens.ToArray()) if (t.gameObject == target) t.Dispose();
    }

    public static void StopByName(GameObject target, string name)
    {
        foreach (var t in tweens.ToArray()) if (t._name == name && t.gameObject == target) t.Dispose();
    }

    static void Launch(GameObject target, Hashtable args, string type)
    {
        var clean = new Hashtable(args.Count);
        foreach (DictionaryEntry e in args)
        {
            object v = e.Value;
            if (v is int || v is double) v = Convert.ToSingle(v);
            clean[e.Key.ToString().ToLower()] = v;
        }
        var tween = target.AddComponent<iTween>();
        tween.type = type;
        tween.args = clean;
        tween._name = clean["name"] as string;
        if (clean["time"] is float) tween.time = (float)clean["time"];
        if (clean["delay"] is float) tween.delay = (float)clean["delay"];
        if (clean["easetype"] is EaseType) tween.easeType = (EaseType)clean["easetype"];
        tweens.Add(tween);
    }

    void Update()
    {
        if (stopped) return;
        if (!running)
        {
            waited += Time.deltaTime;
            if (waited < delay) return;
            TweenStart();
        }
        if (percentage < 1f)
        {
            Apply(Ease(easeType, percentage));
            runningTime += Time.deltaTime;
            percentage = runningTime / time;
            return;
        }
        Apply(1f);
        Dispose();
        CallBack("oncomplete", args["oncompleteparams"]);
    }

    void OnDestroy() { tweens.Remove(this); }

    // Reads the start values; a newer tween of the same kind replaces a running one on this object.
    void TweenStart()
    {
        running = true;
        CallBack("onstart", args["onstartparams"]);
        if (type != "value")
            foreach (var t in tweens.ToArray())
                if (t != this && t.running && t.type == type && t.gameObject == gameObject) t.Dispose();
        Transform tr = transform;
        switch (type)
        {
            case "value": from = args["from"]; to = args["to"]; break;
            case "moveto":
                from = tr.position; to = args["position"] is Vector3 ? args["position"] : from;
                if (args["path"] is Vector3[]) points = PathPoints((Vector3[])args["path"], tr.position, !(args["movetopath"] is bool) || (bool)args["movetopath"]);
                break;
            case "scaleto": from = tr.localScale; to = args["scale"]; break;
            case "rotateto":
                Vector3 a = tr.eulerAngles, b = (Vector3)args["rotation"];
                from = a; to = new Vector3(a.x + DeltaAngle(a.x, b.x), a.y + DeltaAngle(a.y, b.y), a.z + DeltaAngle(a.z, b.z));
                break;
        }
    }

    void Apply(float e)
    {
        Transform tr = transform;
        switch (type)
        {
            case "value": CallBack("onupdate", Lerp(from, to, e)); return;
            case "moveto":
                if (points == null) { tr.position = (Vector3)Lerp(from, to, e); break; }
                tr.position = Interp(points, Mathf.Clamp01(e));
                if (args["orienttopath"] is bool && (bool)args["orienttopath"]) tr.LookAt(Interp(points, Mathf.Clamp01(e + 0.05f)));
                break;
            case "moveadd":
                Vector3 now = (Vector3)args["amount"] * e;
                tr.Translate(now - added);
                added = now;
                break;
            case "scaleto": tr.localScale = (Vector3)Lerp(from, to, e); break;
            case "rotateto": tr.eulerAngles = (Vector3)Lerp(from, to, e); break;
        }
        CallBack("onupdate", args["onupdateparams"]);
    }

    void Dispose()
    {
        stopped = true;
        tweens.Remove(this);
        Destroy(this);
    }

    void CallBack(string kind, object param)
    {
        object callback = args[kind];
        if (callback == null) return;
        var action = callback as Action<object>;
        if (action != null) { action(param); return; }
        var target = args[kind + "target"] as GameObject;
        if (target == null) target = gameObject;
        target.SendMessage((string)callback, param, SendMessageOptions.DontRequireReceiver);
    }

    // from + (to - from) * e for the value kinds iTween tweens; "to" takes "from"'s kind.
    static object Lerp(object from, object to, float e)
    {
        if (from is float) return (float)from + ((float)to - (float)from) * e;
        if (from is Vector2)
        {
            Vector2 a = (Vector2)from, b = to is Vector3 ? (Vector2)(Vector3)to : (Vector2)to;
            return a + (b - a) * e;
        }
        if (from is Color)
        {
            Color a = (Color)from, b = (Color)to;
            return new Color(a.r + (b.r - a.r) * e, a.g + (b.g - a.g) * e, a.b + (b.b - a.b) * e, a.a + (b.a - a.a) * e);
        }
        Vector3 v = (Vector3)from, w = to is Vector2 ? (Vector3)(Vector2)to : (Vector3)to;
        return v + (w - v) * e;
    }

    static float DeltaAngle(float a, float b) { return ((b - a) % 360f + 540f) % 360f - 180f; }

    // The path's nodes with an extra control point at each end (from the current position first
    // where movetopath is set), for the Catmull-Rom spline through them.
    static Vector3[] PathPoints(Vector3[] path, Vector3 position, bool moveToPath)
    {
        var nodes = new List<Vector3>(path);
        if (moveToPath && nodes.Count > 0 && nodes[0] != position) nodes.Insert(0, position);
        int n = nodes.Count;
        nodes.Insert(0, nodes[0] + (nodes[0] - nodes[1]));
        nodes.Add(nodes[n] + (nodes[n] - nodes[n - 1]));
        return nodes.ToArray();
    }

    static Vector3 Interp(Vector3[] pts, float t)
    {
        int sections = pts.Length - 3;
        int current = Mathf.Min(Mathf.FloorToInt(t * sections), sections - 1);
        float u = t * sections - current;
        Vector3 a = pts[current], b = pts[current + 1], c = pts[current + 2], d = pts[current + 3];
        return .5f * ((-a + 3f * b - 3f * c + d) * (u * u * u) + (2f * a - 5f * b + 4f * c - d) * (u * u) + (-a + c) * u + 2f * b);
    }

    // The eased fraction (0 at the start, 1 at the end) of Robert Penner's easing equations.
    static float Ease(EaseType ease, float t)
    {
        const float p = .3f, s = p / 4f;
        switch (ease)
        {
            case EaseType.easeInSine: return 1f - Mathf.Cos(t * Mathf.PI / 2f);
            case EaseType.easeOutSine: return Mathf.Sin(t * Mathf.PI / 2f);
            case EaseType.easeInOutSine: return -.5f * (Mathf.Cos(Mathf.PI * t) - 1f);
            case EaseType.easeOutQuad: return -t * (t - 2f);
            case EaseType.easeInOutQuad:
                t *= 2f;
                if (t < 1f) return .5f * t * t;
                t--;
                return -.5f * (t * (t - 2f) - 1f);
            case EaseType.easeOutExpo: return 1f - Mathf.Pow(2f, -10f * t);
            case EaseType.easeInOutBack:
                float k = 1.70158f * 1.525f;
                t *= 2f;
                if (t < 1f) return .5f * (t * t * ((k + 1f) * t - k));
                t -= 2f;
                return .5f * (t * t * ((k + 1f) * t + k) + 2f);
            case EaseType.easeOutElastic:
                if (t <= 0f || t >= 1f) return t <= 0f ? 0f : 1f;
                return Mathf.Pow(2f, -10f * t) * Mathf.Sin((t - s) * (2f * Mathf.PI) / p) + 1f;
            case EaseType.easeInOutElastic:
                if (t <= 0f || t >= 1f) return t <= 0f ? 0f : 1f;
                t = t * 2f - 1f;
                if (t < 0f) return -.5f * Mathf.Pow(2f, 10f * t) * Mathf.Sin((t - s) * (2f * Mathf.PI) / p);
                return Mathf.Pow(2f, -10f * t) * Mathf.Sin((t - s) * (2f * Mathf.PI) / p) * .5f + 1f;
            default: return t;
        }
    }
}
