/*
 * Play-now page. Awake localizes the labels, blanks the UID text and routes all three buttons to
 * onClick, and Start hides the login loading view. Play Now logs in with the saved credentials
 * when the profile has them: a third-party login for the FACEBOOK login type, a normal login
 * otherwise. Without saved credentials it does a device quick login with the device's unique
 * identifier. Register and Back swap scenarios.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class PlayNowPageMobile : MWGUIPageMobile {

	private Button btnBack;
	private Button btnRegister;
	private Button btnPlayNow;

	void Awake(){
		base.Awake ();
		btnBack = GetComp<Button> ("btnBack");
		btnRegister = GetComp<Button> ("content/RegisterBtn");
		btnPlayNow = GetComp<Button> ("content/PlayNowBtn");

		Text lbl_name = GetComp<Text> ("btnBack/Text");
		lbl_name.text = MultiLanguage.Format ("com/button/Back");

		Text lbl_reminder = GetComp<Text> ("content/txtTip");
		lbl_reminder.text = MultiLanguage.Format ("login/reminder");

		Text txtUID = GetComp<Text> ("content/txtUID");
		txtUID.text = string.Empty;

		Text lbl_RegisterBtn = GetComp<Text> ("content/RegisterBtn/Text");
		lbl_RegisterBtn.text = MultiLanguage.Format ("login/button/register_valletix_acc");

		Text lbl_PlayNowBtn = GetComp<Text> ("content/PlayNowBtn/Text");
		lbl_PlayNowBtn.text = MultiLanguage.Format ("login/button/play_now_current_user");

		btnBack.onClick.AddListener(()=>{onClick(btnBack);});
		btnRegister.onClick.AddListener (()=>{onClick (btnRegister);});
		btnPlayNow.onClick.AddListener (()=>{onClick (btnPlayNow);});
	}



	// Use this for initialization
	void Start () {
		LoginModule.instance.hideLoadingView ();
	}

	void Update()
	{
	}

	void onClick(Button btn){

		if (btn == btnRegister) {
			LoginModule.instance.replaceScenario ("UI_Register");	
		} else if( btn == btnPlayNow){
			Debug.Log("login type" + Profile.sharedProfile.loginType());
			// The if has no braces, so the switch is its whole body and the else below belongs to
			// it. A profile missing the username or password goes to device login.
			if(Profile.sharedProfile.hasProfile()
			&& Profile.sharedProfile.getProfileByKey("KEY_PROFILE_USERNAME") != null 
			&& Profile.sharedProfile.getProfileByKey("KEY_PROFILE_PASSWORD") != null)

			switch(Convert.ToInt32(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_LOGINTYPE")))
			{
				case (int)LoginType.FACEBOOK:
					NetSender.Instance.send3rdLogin(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_USERNAME"),Profile.sharedProfile.getProfileByKey("KEY_PROFILE_PASSWORD"),(int)LoginType.FACEBOOK);
					break;
				default:
					NetSender.Instance.Login(Profile.sharedProfile.getProfileByKey("KEY_PROFILE_USERNAME"),Profile.sharedProfile.getProfileByKey("KEY_PROFILE_PASSWORD"));
					break;
			}
			else NetSender.Instance.quickLogin(SystemInfo.deviceUniqueIdentifier,(int)LoginType.DEVICE);
		}else if(btn == btnBack){
			LoginModule.instance.replaceScenario ("UI_SelectLogin");
		}
	}

	public void startGame() {
		Debug.Log ("start game yoyoyoyoyoyo!!!");
	}
}
