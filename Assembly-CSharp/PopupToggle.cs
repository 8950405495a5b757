using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A filter toggle ("popup_sorting/popupToggle") that shows a picture ("Main") and/or a row of
/// stars ("Stars") instead of a label.
/// </summary>
public class PopupToggle : FensalixBaseObject
{
	private Image imgMain;
	private Transform tStars;

	public override void Awake()
	{
		base.Awake();
		imgMain = FindOrCreate<Image>(transform, "Main");
		tStars = FindOrCreate<RectTransform>(transform, "Stars");
	}

	public void setMainSprite(Sprite sprite)
	{
		imgMain.sprite = sprite;
		imgMain.gameObject.SetActive(sprite != null);
	}

	/// <summary>
	/// Shows star lit stars in place of the picture.
	/// </summary>
	public void setStar(int star)
	{
		for (int i = tStars.childCount - 1; i >= 0; i--) {
			Destroy(tStars.GetChild(i).gameObject);
		}
		StarsCellGenerator.StarForge(star, 0).transform.SetParent(tStars, false);
		imgMain.gameObject.SetActive(false);
	}
}
