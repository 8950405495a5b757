using UnityEngine;

/// <summary>
/// The preloading page ("UI_Preloading") that LoginModule.startGame opens: it asks for the player's
/// info (2001, then the card list) and, once that has come, opens the page named by "SubUI" with
/// the same data.
/// </summary>
public class LoadingGUIMobile : MWGUIPageMobile {

	private ISubscriber playerInfoSuccess;

	// Use this for initialization
	void Start () {
		playerInfoSuccess = EventManager.Subscribe("mainmenu:playerInfoRequestInfoSuccess");
		playerInfoSuccess.Handler = onPlayerInfoSuccess;
		NetSender.Instance.sendRequestPlayerInfo();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void onPlayerInfoSuccess(object[] objs) {
		playerInfoSuccess.Unsubscribe();
		Globals.Instance.GUIManagerMobile.CreateUI((string)bundles["SubUI"], bundles);
	}

	protected override void OnDestroy() {
		if (playerInfoSuccess != null)
			playerInfoSuccess.Unsubscribe();
	}
}
