using UnityEngine;

/// <summary>
/// The preloading page ("UI_Preloading") that LoginModule.startGame opens: it asks for the player's
/// info (2001, then the card list), then for the teams (5001, whose first card the main menu makes
/// the leader), and once they have come opens the page named by "SubUI" with the same data.
/// </summary>
public class LoadingGUIMobile : MWGUIPageMobile {

	private ISubscriber playerInfoSuccess;
	private ISubscriber teamInfoSuccess;

	// Use this for initialization
	void Start () {
		playerInfoSuccess = EventManager.Subscribe("mainmenu:playerInfoRequestInfoSuccess");
		playerInfoSuccess.Handler = onPlayerInfoSuccess;
		teamInfoSuccess = EventManager.Subscribe("teamedit:GetTeamEditSuccess");
		teamInfoSuccess.Handler = onTeamInfoSuccess;
		NetSender.Instance.sendRequestPlayerInfo();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void onPlayerInfoSuccess(object[] objs) {
		NetSender.Instance.sendTeamInfoRequest();
	}

	void onTeamInfoSuccess(object[] objs) {
		Globals.Instance.GUIManagerMobile.CreateUI((string)bundles["SubUI"], bundles);
	}

	protected override void OnDestroy() {
		if (playerInfoSuccess != null) {
			playerInfoSuccess.Unsubscribe();
			teamInfoSuccess.Unsubscribe();
		}
	}
}
