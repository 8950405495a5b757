using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The card table of casino mini game 1. Its "content" (the card areas and the hint line) stays
/// hidden until the opening animation ends and ShowContent is called.
/// </summary>
public class CasinoGame01Table : MonoBehaviour
{
	/// <summary>
	/// The hint line, or null when the table has none.
	/// </summary>
	public Text txtHint;

	private Transform content;

	void Awake()
	{
		content = transform.Find("content");
		Transform hint = transform.Find("content/Hint");
		if (hint != null) {
			txtHint = hint.GetComponentInChildren<Text>();
		}
		if (content != null) {
			content.gameObject.SetActive(false);
		}
	}

	public void ShowContent()
	{
		if (content != null) {
			content.gameObject.SetActive(true);
		}
	}
}
