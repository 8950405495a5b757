/*
 * MonoBehaviour that registers itself as the static m_instance on Awake and subscribes to the
 * loading:init_ok event. The event's handler asks the mobile GUI manager to create the UI_Loginv2
 * page.
 */
using System.Collections;
using UnityEngine;

public class LocalLogic : MonoBehaviour {
	public static LocalLogic m_instance;

	public static string m_loginString = string.Empty;

	private void Awake() {
		m_instance = this;
		m_subInitOk = EventManager.Subscribe("loading:init_ok");
		m_subInitOk.Handler = OnInitOk;
	}

	private void OnInitOk(object[] objs) {
		Profile sharedProfile = Profile.sharedProfile;
		Globals.Instance.GUIManagerMobile.CreateUI("UI_Loginv2");
	}

	private IEnumerator RunLogin() {

		LoginGUIMobile loginUI = null;
		Globals.Instance.GUIManagerMobile.CreateGUIPage<LoginGUIMobile>("UI_Loginv2", true, delegate(LoginGUIMobile gui)
		{
			loginUI = gui;
		});

		// Polls once per frame until the creation callback has set loginUI.
		while(loginUI == null){
			yield return null;
		}

		yield break;
	}
	
	private ISubscriber m_subInitOk;
}
