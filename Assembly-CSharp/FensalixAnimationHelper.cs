using UnityEngine;

/// <summary>
/// Shorthands for the iTween animations of the popups.
/// </summary>
public static class FensalixAnimationHelper
{
	/// <summary>
	/// Scales go to scale over time seconds, starting after delay seconds.
	/// </summary>
	public static void Scale(GameObject go, float delay, float time, Vector3 scale, iTween.EaseType easeType)
	{
		iTween.ScaleTo(go, iTween.Hash("scale", scale, "delay", delay, "time", time, "easetype", easeType));
	}
}
