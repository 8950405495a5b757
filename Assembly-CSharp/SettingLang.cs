/*
 * Drives a three-way language picker. Start finds the toggles, writes their localized labels and
 * checks the one for the current language, then attaches listeners and registers for
 * language-change notices. Turning on a toggle for a language other than the current one calls
 * MultiLanguage.setCurrentLanguage and sets changingLang. That flag blocks further switches until
 * OnLanguageChanged clears it, and OnDestroy removes the listener.
 */
using UnityEngine;
using UnityEngine.UI;

public class SettingLang : MonoBehaviour,iLanguageChanged
{
	private Toggle ToggleZH;
	private Toggle ToggleCN;
	private Toggle ToggleEN;

	private GameObject loading;

	private bool changingLang = false;

	void Start ()
	{
		ToggleZH = transform.FindChild ("ToggleZH").GetComponent<Toggle> ();
		ToggleCN = transform.FindChild ("ToggleCN").GetComponent<Toggle> ();
		ToggleEN = transform.FindChild ("ToggleEN").GetComponent<Toggle> ();
		

		SetText ();
		// The initial toggle state is set before any listener is attached, so showing the current
		// language does not start a language change.
		SetDefaultToggle ();

		ToggleZH.onValueChanged.AddListener (delegate {
			OnValueChange (ToggleZH);
		});
		ToggleCN.onValueChanged.AddListener (delegate {
			OnValueChange (ToggleCN);
		});
		ToggleEN.onValueChanged.AddListener (delegate {
			OnValueChange (ToggleEN);
		});

		MultiLanguage.getInstance().addListener(this);
	}

	private void SetText ()
	{
		Text txtZH = ToggleZH.transform.FindChild ("Background/Label").GetComponent<Text> ();
		txtZH.text = MultiLanguage.Format ("setting/icon/zh");
		Text txtCN = ToggleCN.transform.FindChild ("Background/Label").GetComponent<Text> ();
		txtCN.text = MultiLanguage.Format ("setting/icon/sc");
		Text txtEN = ToggleEN.transform.FindChild ("Background/Label").GetComponent<Text> ();
		txtEN.text = MultiLanguage.Format ("setting/icon/en");
	}

	private void SetDefaultToggle ()
	{
		// Ch checks the CN toggle and En checks the EN toggle; any other language falls back to
		// checking ZH.
		if (MultiLanguage.getCurrentLanguage == MWlanguage.Ch) {
			ToggleZH.isOn = false;
			ToggleCN.isOn = true;
			ToggleEN.isOn = false;
		} else if (MultiLanguage.getCurrentLanguage == MWlanguage.En) {
			ToggleZH.isOn = false;
			ToggleCN.isOn = false;
			ToggleEN.isOn = true;
		} else {
			ToggleZH.isOn = true;
			ToggleCN.isOn = false;
			ToggleEN.isOn = false;
		}
	}

	private void OnValueChange (Toggle t)
	{
		// While a change is pending, every toggle event is ignored.
		if (changingLang == false) {
			if (t == ToggleZH) {
				// The ZH toggle maps to MWlanguage.Tz. A toggle being switched off never changes
				// the language.
				if (t.isOn && MultiLanguage.getCurrentLanguage != MWlanguage.Tz) {
					changingLang = true;
					MultiLanguage.setCurrentLanguage (MWlanguage.Tz);
				}
			} else if (t == ToggleCN) {
				if (t.isOn && MultiLanguage.getCurrentLanguage != MWlanguage.Ch) {
					changingLang = true;
					MultiLanguage.setCurrentLanguage (MWlanguage.Ch);
				}
			} else if (t == ToggleEN) {
				if (t.isOn && MultiLanguage.getCurrentLanguage != MWlanguage.En) {
					changingLang = true;
					MultiLanguage.setCurrentLanguage (MWlanguage.En);
				}
			}
		}
	}
	
	public void OnLanguageChanged(){
		
		changingLang = false;
	}

	void Update ()
	{
	}

	void OnDestroy(){
		MultiLanguage.getInstance().removeListener(this);
	}
	
}
