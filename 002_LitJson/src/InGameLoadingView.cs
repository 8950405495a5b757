using UnityEngine;

using UnityEngine.UI;

public class InGameLoadingView : CCLoadingView {



	private CCMask leftProgress;
	private CCMask rightProgress;

	// Use this for initialization
	void Start () {
		leftProgress = GetComp<CCMask> ("content/LoadingBackground/LeftProgress");
		rightProgress = GetComp<CCMask> ("content/LoadingBackground/RightProgress");

	}
	
	// Update is called once per frame
	void Update () {
		// Time.time / 100 reaches 1 after 100 seconds; for example, 25 seconds gives 0.25.
		leftProgress.setPersentage (Time.time / 100);
		rightProgress.setPersentage (Time.time / 100);
	}
}
