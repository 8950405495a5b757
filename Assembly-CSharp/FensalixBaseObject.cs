using UnityEngine;

/// <summary>
/// Base of the small UI parts: looks up child components by path. Subclasses that override Awake
/// call base.Awake first.
/// </summary>
public class FensalixBaseObject : MonoBehaviour
{
	public virtual void Awake()
	{
	}

	/// <summary>
	/// The component T on the child at path ("a/b/c"), or null when the child or component is missing.
	/// </summary>
	public T GetComp<T>(string path) where T : Component
	{
		Transform t = transform.Find(path);
		if (t == null) {
			return null;
		}
		return t.GetComponent<T>();
	}

	/// <summary>
	/// The component T on the child of root at path, adding the child (and the parents it lacks) or
	/// the component when missing, so a part works when its prefab art is absent.
	/// </summary>
	public static T FindOrCreate<T>(Transform root, string path) where T : Component
	{
		Transform t = root.Find(path);
		if (t == null) {
			int cut = path.LastIndexOf('/');
			Transform parent = cut < 0 ? root : FindOrCreate<RectTransform>(root, path.Substring(0, cut)).transform;
			GameObject go = new GameObject(path.Substring(cut + 1), typeof(RectTransform));
			go.transform.SetParent(parent, false);
			t = go.transform;
		}
		T c = t.GetComponent<T>();
		return c != null ? c : t.gameObject.AddComponent<T>();
	}
}
