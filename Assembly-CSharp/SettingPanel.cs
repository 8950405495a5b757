/*
 * Settings page with three left-hand tabs, each of which shows one right-hand panel at a time.
 * Awake writes the localized tab labels, hooks each toggle to onToggleChange, looks up the three
 * panels and registers for language changes. OnLanguageChanged rewrites the same three labels, and
 * OnDestroy unregisters.
 */
using UnityEngine;
using UnityEngine.UI;

public class SettingPanel : MWGUIPageMobile ,iLanguageChanged{

	private AppSettingPanel objAccountPanel;
	private ProfilePanel objSettingPanel;
	private RectTransform objLanguage;

	private Toggle tgAccount;
	private Toggle tgSetting;
	private Toggle tgLanguage;


	void Awake(){
		GetComp<Text>("LeftPanel/tgAccount/Label").text = MultiLanguage.Format("setting/icon/account");
		GetComp<Text>("LeftPanel/tgSetting/Label").text = MultiLanguage.Format("setting/icon/set up");
		GetComp<Text>("LeftPanel/tgLanguage/Label").text = MultiLanguage.Format("setting/icon/language");

		tgAccount = GetComp<UnityEngine.UI.Toggle>("LeftPanel/tgAccount");
		tgSetting = GetComp<UnityEngine.UI.Toggle>("LeftPanel/tgSetting");
		tgLanguage = GetComp<UnityEngine.UI.Toggle>("LeftPanel/tgLanguage");


		tgAccount.onValueChanged.AddListener(delegate(bool a){
			onToggleChange(tgAccount,tgAccount.isOn);
		});

		tgSetting.onValueChanged.AddListener(delegate(bool a){

			onToggleChange(tgSetting,tgSetting.isOn);
		});

		tgLanguage.onValueChanged.AddListener(delegate(bool a){
			
			onToggleChange(tgLanguage,tgLanguage.isOn);
		});


		// The field names and paths cross over: objAccountPanel holds the SettingPanel node and
		// objSettingPanel holds the AccountPanel node. This is why onToggleChange shows
		// objSettingPanel for tgAccount and objAccountPanel for tgSetting.
		objAccountPanel = GetComp<AppSettingPanel>("RightPanel/SettingPanel");
		objSettingPanel = GetComp<ProfilePanel>("RightPanel/AccountPanel");
		objLanguage = GetComp<RectTransform>("RightPanel/LanguagePanel");

		MultiLanguage.getInstance().addListener(this);
	}

	private void onToggleChange(Toggle tg,bool v){

		// Only the toggle that turns on takes effect, so the newly selected tab alone decides
		// which panel is visible.
		if(!v)
			return;

		if(tg == tgAccount){
			objAccountPanel.gameObject.SetActive(false);
			objSettingPanel.gameObject.SetActive(true);
			objLanguage.gameObject.SetActive(false);
		}else if(tg == tgSetting){
			objAccountPanel.gameObject.SetActive(true);
			objSettingPanel.gameObject.SetActive(false);
			objLanguage.gameObject.SetActive(false);
		}else{
			// Any toggle other than tgAccount or tgSetting, in practice tgLanguage, shows the
			// language panel and hides the other two.
			objAccountPanel.gameObject.SetActive(false);
			objSettingPanel.gameObject.SetActive(false);
			objLanguage.gameObject.SetActive(true);
		}
	}


	void Start(){
		

	}



	void Update(){
		
	}
	
	public void OnLanguageChanged(){
		GetComp<Text>("LeftPanel/tgAccount/Label").text = MultiLanguage.Format("setting/icon/account");
		GetComp<Text>("LeftPanel/tgSetting/Label").text = MultiLanguage.Format("setting/icon/set up");
		GetComp<Text>("LeftPanel/tgLanguage/Label").text = MultiLanguage.Format("setting/icon/language");
	}

	void OnDestroy(){
		MultiLanguage.getInstance().removeListener(this);
	}
}
