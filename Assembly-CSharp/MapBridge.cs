using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The path between two treasure map nodes: a bar starting at the parent node, turned towards the
/// child. A walked path is lit and filled (progress 0 to 1).
/// </summary>
public class MapBridge : MonoBehaviour
{
	private static readonly Vector2 BRIDGE_SIZE = new Vector2(160f, 12f);

	private Image imgBar;
	private Image imgFill;
	private float progress;

	void Awake()
	{
		imgBar = FensalixBaseObject.FindOrCreate<Image>(transform, "bar");
		imgFill = FensalixBaseObject.FindOrCreate<Image>(transform, "bar/fill");
		foreach (RectTransform rt in new RectTransform[] { imgBar.rectTransform, imgFill.rectTransform })
		{
			rt.pivot = new Vector2(0f, 0.5f);
			rt.sizeDelta = BRIDGE_SIZE;
		}
		imgFill.type = Image.Type.Filled;
		setProgress(0);
	}

	public void setPosition(Vector2 p)
	{
		transform.localPosition = new Vector3(p.x, p.y, 0);
	}

	public void setRotation(Vector3 euler)
	{
		transform.localEulerAngles = euler;
	}

	public Vector2 getContentSize()
	{
		return BRIDGE_SIZE;
	}

	public void SetBridgeStatusEnable(bool v)
	{
		imgBar.color = v ? Color.white : new Color(1f, 1f, 1f, 0.5f);
	}

	public void setProgress(float p)
	{
		progress = Mathf.Clamp01(p);
		imgFill.fillAmount = progress;
	}

	/// <summary>
	/// Lights the path and fills it over half a second; the node at its end, when given, is shown
	/// once the fill arrives.
	/// </summary>
	public void setEnable(bool v, MapNode target)
	{
		SetBridgeStatusEnable(v);
		if (!v)
		{
			setProgress(0);
			return;
		}
		Hashtable ht = new Hashtable();
		ht.Add("from", progress);
		ht.Add("to", 1f);
		ht.Add("time", 0.5f);
		ht.Add("onupdate", (System.Action<object>)(val => setProgress((float)val)));
		ht.Add("oncomplete", (System.Action<object>)(val => {
			if (target != null)
				target.gameObject.SetActive(true);
		}));
		iTween.ValueTo(gameObject, ht);
	}
}
