using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One required treasure-map slot of the treasure chapter: "owned/needed", red while short.
/// </summary>
public class MapChips : MonoBehaviour
{
	private Text txtCount;

	void Awake()
	{
		txtCount = FensalixBaseObject.FindOrCreate<Text>(transform, "Text");
	}

	public void setText(int owned, int need)
	{
		txtCount.text = string.Format("{0}/{1}", owned, need);
		txtCount.color = owned >= need ? Color.white : Color.red;
	}
}
