using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows two images in turn in one place (a card's two army icons): the first at start, then they
/// swap every SWAP_TIME seconds.
/// </summary>
public class TweenBetween : MonoBehaviour
{
	public const string ARMY_ICON1 = "armyIcon1";
	public const string ARMY_ICON2 = "armyIcon2";
	public const float SWAP_TIME = 3f;

	private Image first;
	private Image second;
	private bool showFirst;
	private float timeLeft;

	public void StartTween(Image a, Image b)
	{
		first = a;
		second = b;
		show(true);
	}

	void Update()
	{
		if (first == null || second == null) {
			return;
		}
		timeLeft -= Time.deltaTime;
		if (timeLeft <= 0f) {
			show(!showFirst);
		}
	}

	private void show(bool v)
	{
		showFirst = v;
		first.gameObject.SetActive(v);
		second.gameObject.SetActive(!v);
		timeLeft = SWAP_TIME;
	}
}
