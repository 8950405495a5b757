/*
 * Shows download progress from event messages. Start subscribes to name, progress and
 * module-loaded events, and the handlers write the progress bar and status text. The page destroys
 * itself once "UI_Loginv2" is reported, and OnDestroy drops all three subscriptions.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class DefaultGUIMobile : MWGUIPageMobile {


	Text mText;
	Text mProgressText;
	Slider moduleProgress;

	ISubscriber loadedSrc;
	ISubscriber progress;
	ISubscriber loadingInfoSubscribe;

	void Awake(){
		moduleProgress = GetComp<Slider> ("content/MachineNode/expProgress");
		mText = GetComp<Text> ("content/Text");
	}
	
	// Use this for initialization
	void Start () {
		loadingInfoSubscribe = EventManager.Subscribe ("loading:name");
		loadingInfoSubscribe.Handler = receivedLoadingInfo;

		progress = EventManager.Subscribe ("loading:progressName");
		progress.Handler = Progressing;
		loadedSrc = EventManager.Subscribe ("loadedGUI:LoadedModule");
		loadedSrc.Handler = receivedLoadingInfo;
		Globals.Instance.GUIManagerMobile.mMainScene = this;
	}

	private void Progressing(object[] obj){
		if ((int)obj [3] > 0) {
			string mName = (string)obj [0];
			// obj[2] over obj[3] as ints, e.g. 3 of 12 gives 0.25; the check above keeps the
			// divisor above zero.
			float progress = (float)(int)obj [2] / (float)(int)obj [3];
			moduleProgress.value = progress;

			if (!(bool)obj [4]) {
				if (CardBundleManager.StartLoadingCards) {
				mText.text = MultiLanguage.Format ("login/downloading")+" "+mName;
				} 
				else {				
					// obj[1] is a fraction shown as a rounded-up percent, e.g. 0.421 gives 43%.
					mText.text = MultiLanguage.Format ("login/downloading") + " " + mName + " " + Mathf.CeilToInt ((float)obj [1] * 100f).ToString () + "%";
				}
			}
			else{
				mText.text = "Initialization...";
			}
		}
	}

	private void receivedLoadingInfo(object[] obj){
		if (obj[0].Equals("UI_Loginv2")) {
			Destroy(gameObject);
		}
	}

	// Update is called once per frame
	void Update () {
	
	}

	void OnDestroy(){ 
		loadingInfoSubscribe.Unsubscribe ();
		progress.Unsubscribe ();
		loadedSrc.Unsubscribe ();
	}
}
