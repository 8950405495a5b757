/*
 * Runs the login flow as a module. Start loads the saved username and password, registers as alert
 * delegate and subscribes to module-loaded, login-failure, login-success and talent-selected
 * events. Once "UI_Loginv2" loads, it waits for the socket to connect, then opens a login scenario
 * and asks for a private key. A successful login stores the account in the profile. It then opens
 * character selection or starts the game through the preloading page. The loading view is shown
 * from the login page and hidden here on replies.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class LoginModule : BaseModule,AlertManagerDelegate {
	public static LoginModule mLoginModule;
	public static string usernname = string.Empty;
	public static string password = string.Empty;

    private DefaultLoadingView loadingView;

    public static LoginModule instance{
		get { return mLoginModule;}
	}
	
	protected void Awake() {
		mLoginModule = this;
		moduleName = "login";
	}
	
	// Use this for initialization
	protected void Start() {
		Canvas mainCanvas = GetComponent<Canvas>();
		mainCanvas.renderMode = RenderMode.ScreenSpaceCamera;
		mainCanvas.worldCamera = Camera.main;

		usernname = Profile.sharedProfile.getProfileByKey ("KEY_PROFILE_USERNAME");
		password = Profile.sharedProfile.getProfileByKey("KEY_PROFILE_PASSWORD");

		// The stored password is encrypted and is decrypted only when present, so an empty value
		// stays as read.
		if (!string.IsNullOrEmpty(password))
			password = FENSALIXSecurityUtils.Decrypt(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_PASSWORD"));

		AlertMgr.getInstance.addDelegate (this);
		
		var moduleSubscriber = EventManager.Subscribe ("loadedGUI:LoadedModule");
		moduleSubscriber.Handler = OnModuleLoaded;
	
		var loginFailureSubscriber = EventManager.Subscribe(moduleName + ":onLoginFailure");
		loginFailureSubscriber.Handler = onLoginFailure;
		
		var loginSuccessSubscriber = EventManager.Subscribe(moduleName + ":onLoginSuccess");
		loginSuccessSubscriber.Handler = onLoginSuccess;
		
		var talentSelectedSubscriber = EventManager.Subscribe(moduleName + ":onTalent_selected");
		// Talent selection shares the success handler, which tells the two events apart by
		// objs[0].
		talentSelectedSubscriber.Handler = onLoginSuccess;
	}

	private void Update(){
		base.Update ();
	}

    private void OnModuleLoaded(object[] objs) {
		if (objs [0] == "UI_Loginv2") {
            var connectedSubscriber = EventManager.Subscribe("net:connect");
            connectedSubscriber.Handler = OnSocketConnected;
			replaceScenario("UI_SelectServer");
        }
    }
	
    private void OnSocketConnected(object[] objs) {
        // Only a first play gets "UI_PlayNow"; both other branches open "UI_SwitchLogin".
        if (Profile.sharedProfile.isFirstPlay()) {
            replaceScenario("UI_PlayNow");
        } else if (Profile.sharedProfile.hasProfile()) {
            replaceScenario("UI_SwitchLogin");
        } else {
            replaceScenario("UI_SwitchLogin");
        }
		NetSender.Instance.privateKeyRequest ();
    }
    private void onLoginSuccess(object[] objs) {
		hideLoadingView ();
        if (objs [0] == "onLoginSuccess") {
			bool hasChar = (bool)objs[2];
            string uuid = (string)objs [1];
            Dictionary<string, string> dictProfile = new Dictionary<string, string>();
            dictProfile.Add("KEY_PROFILE_UUID", uuid);
			// Another account on this device: the mail list, PVP history and attack team kept for the last one go.
			if (uuid != Profile.sharedProfile.getProfileByKey(GameDefine.KEY_PROFILE_UUID)) {
				MailManager.shareMgr.cleanMailList();
				PVPManager.sharedManager.PVPProfile = new PVPRankProfile();
				PVPManager.sharedManager.savePVPHistory();
				PVPManager.sharedManager.saveAttackTeam();
			}
			if (!string.IsNullOrEmpty(usernname))
				dictProfile.Add("KEY_PROFILE_USERNAME", usernname);
			if (!string.IsNullOrEmpty(password))
				dictProfile.Add("KEY_PROFILE_PASSWORD", FENSALIXSecurityUtils.Encrypt (password));

			// The profile is wiped first when no username was saved, the saved one differs from
			// the one just used, or the account has a character. setProfile then writes the UUID
			// and any credentials into it.
			if (Profile.sharedProfile.getProfileByKey ("KEY_PROFILE_USERNAME") == null ||
			    (Profile.sharedProfile.getProfileByKey ("KEY_PROFILE_USERNAME") != null && !Profile.sharedProfile.getProfileByKey ("KEY_PROFILE_USERNAME").Equals(usernname)) ||
			    hasChar) 
				Profile.sharedProfile.deleteAllProfile ();			
			Profile.sharedProfile.setProfile(dictProfile);
			Profile.sharedProfile.saveProfile ();
			GameServerController.getInstance.saveLastRecord ();
			if (hasChar) {
				replaceScenario("UI_SelectCharacter");	
			} else {				
				startGame(false);
			}
        }
        if (objs [0] == "onTalent_selected") {
				startGame (true);
        }

    }

    private void onLoginFailure(object[] objs) {
		Debug.Log (objs[0] + " " + objs[1] + " " + objs[2]);
		if (objs[0] == "onLoginFailure") {
			hideLoadingView();
		}
    }

	public void startGame(bool isNewPlayer = false) {
        // The preloading page reads "SubUI" to know which page to open next, here the main menu,
        // and gets IsNewPlayer with it.
        Globals.Instance.GUIManagerMobile.CreateUI("UI_Preloading", Utils.dictionaryWithKeyValues(new object[] { "SubUI", "UI_MainMenu", "IsNewPlayer",isNewPlayer }));
	}

	public void AlertDidClickButton(AlertView d,int btnIdx) {
		// Button 0 dismisses the alert; other indexes do nothing here.
		if(btnIdx == 0){
			d.dismiss();
		}
	}
	public void OnDestroy(){
		AlertMgr.getInstance.removeDelegate (this);
	}

    /// <summary>
    /// The view is created once under this module's object and reused. hideLoadingView dismisses it
    /// and clears the field, so the next show builds a new one.
    /// </summary>
    public void showLoadingView() {
        if (loadingView == null) {
            loadingView = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView",this.gameObject);
        }
        loadingView.show();
    }

    public void hideLoadingView() {
        if (loadingView != null) {
            loadingView.dismiss();
            loadingView = null;
        }
    }
}
