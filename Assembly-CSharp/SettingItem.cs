/*
 * A settings row made of a name label and an on/off toggle. Awake looks up the child widgets and
 * fills in the localized on/off labels, and Start forwards each toggle change to the toggleChanged
 * callback together with this row.
 */
using UnityEngine;
using UnityEngine.UI;

public class SettingItem : MWGUIPageMobile {

	private UnityEngine.UI.Toggle tgONOFF;

	private Text txtName;

	private Text txtOff;
	private Text txtOn;

	public delegate void onToggleChange(SettingItem item,bool ison);

	public onToggleChange toggleChanged;


	void Awake(){
		tgONOFF = GetComp<UnityEngine.UI.Toggle>("Toggle"); 
		txtName = GetComp<UnityEngine.UI.Text>("Image/Text"); 

		txtOff = GetComp<UnityEngine.UI.Text>("Toggle/labelOff");
		txtOn = GetComp<UnityEngine.UI.Text>("Toggle/labelOn");

		txtOff.text = MultiLanguage.Format("setting/icon/off");
		txtOn.text = MultiLanguage.Format("setting/icon/on");
	}
	// Use this for initialization
	void Start () {

		tgONOFF.onValueChanged.AddListener(delegate(bool a){

			if(toggleChanged != null){
				toggleChanged(this,tgONOFF.isOn);
			}

		});
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void setName(string key){

		txtName.text = string.Format("{0}",key);
	}

	public void setONOff(bool v){

		// Setting isOn from code also raises onValueChanged when the value differs, so once Start
		// has attached the listener, toggleChanged fires for these calls too.
		tgONOFF.isOn = v;
	}
}
