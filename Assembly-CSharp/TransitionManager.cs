using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Page transitions: a page fades in from black as a full-page cover fades out over
/// FADE_DURATION seconds and then removes itself (CCTransition does the fade).
/// </summary>
public static class TransitionManager
{
	public const string FADE_IN_NAME = "TransitionFadeIn";
	public const float FADE_DURATION = 0.3f;

	public static void createTransitionFadeIn(GameObject page)
	{
		GameObject cover = new GameObject(FADE_IN_NAME, typeof(RectTransform));
		cover.transform.SetParent(page.transform, false);
		RectTransform r = cover.GetComponent<RectTransform>();
		r.anchorMin = Vector2.zero;
		r.anchorMax = new Vector2(1, 1);
		r.offsetMin = Vector2.zero;
		r.offsetMax = Vector2.zero;
		cover.AddComponent<Image>().color = Color.black;
		// CCTransition's Awake reads the Image, so it is added second.
		cover.AddComponent<CCTransition>().startFadeOut(FADE_IN_NAME, FADE_DURATION);
	}
}
