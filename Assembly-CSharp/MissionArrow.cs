/*
 * Animates three arrow images by showing the bottom, mid and Top children one at a time in that
 * order, then none, with one step every 0.7 seconds. The parameterless Update is empty, so the
 * owner must call Update(float) with the frame time to drive it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class MissionArrow : MonoBehaviour {

	private const float MAX_FADE_DURATION = 0.7f;

	private UnityEngine.UI.Image arrowMid, arrowTop, arrowBottom;
	private int count;

	private List<Image> arrows = new List<Image> ();

	/// <summary>
	/// The first step comes after 1 second; later steps use MAX_FADE_DURATION.
	/// </summary>
	private float duration = 1.0f;
	// Use this for initialization
	void Awake () {
		arrowBottom = transform.FindChild ("bottom").GetComponent<Image> ();
		arrowMid = transform.FindChild ("mid").GetComponent<Image> ();
		arrowTop = transform.FindChild ("Top").GetComponent<Image> ();

		arrows.Add (arrowBottom);
		arrows.Add (arrowMid);
		arrows.Add (arrowTop);

	}
	void Start(){
		updateArrow (0, false);
		updateArrow (1, false);
		updateArrow (2, false);
	}


	// Update is called once per frame
	void Update () {
	}

	public void Update(float deltaTime)
	{

		duration -= deltaTime;

		if (duration <= 0) {		

			// After the top arrow (count 2) is shown, count is 3, so the next step hides all three
			// and restarts; the cycle is bottom, mid, top, blank.
			if ((count) >= 3) {
				updateArrow(0, false);
				updateArrow(1, false);
				updateArrow(2, false);
				count = 0;
			} else {
				updateArrow(0, false);
				updateArrow(1, false);
				updateArrow(2, false);

				updateArrow(count, true);

				count ++;
			}

			duration = MAX_FADE_DURATION;
		}
	}

	private void updateArrow(int index, bool v)
	{
		arrows[index].gameObject.SetActive (v);
	}
}
