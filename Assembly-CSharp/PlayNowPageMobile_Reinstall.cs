/*
 * Awake localizes the labels, shows the UID field after the "your UID" text and lastUID as the
 * last-login name, and routes the three buttons to onClick. Use-last-login sends a device quick
 * login. Register and Back swap the scenario to "UI_Register" or "UI_SelectLogin".
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class PlayNowPageMobile_Reinstall : MWGUIPageMobile {

	private Button btnBack;
	private Button btnRegister;
	private Button btnLastLogin;

	//client UDI
	private string UID = "1234567890(fake)";
	//last login UID
	private string lastUID = "(last UID)0987654321";

	void Awake(){
		btnBack = GetComp<Button> ("content/btnBack");
		btnRegister = GetComp<Button> ("content/RegisterBtn");
		btnLastLogin = GetComp<Button> ("content/LastLoginBtn");

		Text lbl_reminder = GetComp<Text> ("content/txtTip");
		lbl_reminder.text = MultiLanguage.Format ("login/L5b/reminder");

		Text txtUID = GetComp<Text> ("content/txtUID");
		txtUID.text = MultiLanguage.Format("login/your_uid") + ": " + UID;

		Text lbl_RegisterBtn = GetComp<Text> ("content/RegisterBtn/Text");
		lbl_RegisterBtn.text = MultiLanguage.Format ("login/L5/button/Register Valletix acc");

		Text lbl_LastLoginBtn = GetComp<Text> ("content/LastLoginBtn/Text");
		lbl_LastLoginBtn.text = MultiLanguage.Format ("login/L5b/button/use last login");

		Text lbl_lastLoginInfo = GetComp<Text> ("content/LastLogin/txtTittle");
		lbl_lastLoginInfo.text = MultiLanguage.Format ("login/L5b/Last login info");

		Text txt_userName = GetComp<Text> ("content/LastLogin/Image/Text");
		txt_userName.text = lastUID;

		// Each listener passes its own button, so onClick tells which was pressed by comparing
		// references.
		btnBack.onClick.AddListener(()=>{onClick(btnBack);});
		btnRegister.onClick.AddListener (()=>{onClick (btnRegister);});
		btnLastLogin.onClick.AddListener (()=>{onClick (btnLastLogin);});
	}



	// Use this for initialization
	void Start () {
	}

	void Update()
	{
	}

	void onClick(Button btn){

		if (btn == btnRegister) {
			LoginModule.instance.replaceScenario ("UI_Register");	
		} else if( btn == btnLastLogin){
			// The login sends SystemInfo.deviceUniqueIdentifier, not the UID or lastUID text shown
			// on the page.
			NetSender.Instance.quickLogin(SystemInfo.deviceUniqueIdentifier,(int)LoginType.DEVICE);
		}else if(btn == btnBack){
			LoginModule.instance.replaceScenario ("UI_SelectLogin");
		}
	}

	public void startGame() {
		Debug.Log ("start game yoyoyoyoyoyo!!!");
	}
}
