using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds a card's row of stars: the lit stars first, then the grey (potential) ones, STAR_SIZE
/// apart from left to right under one "starsList" object.
/// </summary>
public class StarsCellGenerator : IStarsCellList
{
	public const float STAR_SIZE = 24f;

	public static GameObject StarForge(int availableStars, int grayStars)
	{
		GameObject list = new GameObject("starsList", typeof(RectTransform));
		Sprite star = (Sprite)Resources.Load("common/uiv2/RareStar", typeof(Sprite));
		for (int i = 0; i < availableStars + grayStars; i++) {
			GameObject go = new GameObject("star" + i, typeof(RectTransform));
			go.transform.SetParent(list.transform, false);
			Image img = go.AddComponent<Image>();
			img.sprite = star;
			img.color = i < availableStars ? Color.white : Color.gray;
			RectTransform r = go.GetComponent<RectTransform>();
			r.sizeDelta = new Vector2(STAR_SIZE, STAR_SIZE);
			r.anchoredPosition = new Vector2(i * STAR_SIZE, 0);
		}
		return list;
	}

	GameObject IStarsCellList.StarForge(int availableStars, int grayStars)
	{
		return StarForge(availableStars, grayStars);
	}
}
