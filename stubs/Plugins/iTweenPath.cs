// Stand-in for iTween's path add-on (iTweenPath: named lists of nodes that iTween.MoveTo follows
// through "path") and for the project's run-time extension of it (iTweenPathAdd: paths made in
// code rather than in the editor).
using System.Collections.Generic;
using UnityEngine;

public static class iTweenPath
{
    internal static readonly Dictionary<string, Vector3[]> paths = new Dictionary<string, Vector3[]>();

    /// <summary>The nodes of the named path, or null (with a log line) when no such path exists.</summary>
    public static Vector3[] GetPath(string requestedName)
    {
        Vector3[] nodes;
        if (paths.TryGetValue(requestedName, out nodes)) return (Vector3[])nodes.Clone();
        Debug.Log("No path with that name exists! Are you sure you wrote it correctly?");
        return null;
    }
}

public class iTweenPathAdd : MonoBehaviour
{
    static readonly Dictionary<string, iTweenPathAdd> owners = new Dictionary<string, iTweenPathAdd>();

    /// <summary>
    /// Claims a path name for this object: the name asked for, unless a live object already owns
    /// it, then the name with this object's id added.
    /// </summary>
    public string SetName(string name)
    {
        iTweenPathAdd owner;
        if (owners.TryGetValue(name, out owner) && owner != this && owner) name = name + "_" + GetInstanceID();
        owners[name] = this;
        return name;
    }

    public void SetPath(string name, List<Vector3> nodes)
    {
        iTweenPath.paths[name] = nodes.ToArray();
    }

    /// <summary>A straight path from start to target, or one arcing through a middle point 2 units up.</summary>
    public void SetPath(string name, Vector3 start, Vector3 target, bool isStraightLine)
    {
        var nodes = new List<Vector3> { start };
        if (!isStraightLine) nodes.Add((start + target) / 2f + Vector3.up * 2f);
        nodes.Add(target);
        SetPath(name, nodes);
    }

    void OnDestroy()
    {
        foreach (var pair in new List<KeyValuePair<string, iTweenPathAdd>>(owners))
            if (ReferenceEquals(pair.Value, this)) { owners.Remove(pair.Key); iTweenPath.paths.Remove(pair.Key); }
    }
}
