using UnityEngine;

using UnityEngine.UI;

public class InGameLoadingView : CCLoadingView {



	private CCMask leftProgress;
	private CCMask rightProgress;
	private float startTime;

	// Use this for initialization
	void Start () {
		leftProgress = GetComp<CCMask> ("content/LoadingBackground/LeftProgress");
		rightProgress = GetComp<CCMask> ("content/LoadingBackground/RightProgress");
		startTime = Time.time;

	}
	
	// Update is called once per frame
	void Update () {
		// Elapsed time since start / 100 reaches 1 after 100 seconds; for example, 25 seconds gives 0.25.
		float progress = Mathf.Clamp01 ((Time.time - startTime) / 100);
		leftProgress.setPersentage (progress);
		rightProgress.setPersentage (progress);
	}
}
