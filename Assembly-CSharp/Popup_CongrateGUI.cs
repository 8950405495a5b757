/*
 * Shows a result popup that either lists six character stats with their gains or shows a single
 * message, and it closes itself on the first press anywhere on it. Awake looks up the message
 * text, the stat panel, and a label, value and increase text for each stat. Callers then use
 * SetupState for the stat view, or setContent or SetupNoCharState to hide the panel and show plain
 * text. Start plays a sound chosen by the GUI module that is active at that moment.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Popup_CongrateGUI : MWGUIPageMobile, IPointerDownHandler
{
	private Text txtMgs;
	private CharStateG HPGroup;
	private CharStateG AIMGroup;
	private CharStateG ATKGroup;
	private CharStateG DodgeGroup;
	private CharStateG SPDGroup;
	private CharStateG DamageGroup;
	private Image charState;
	
	/// <summary>
	/// Finds every child by its path under this object, so the prefab hierarchy must keep these
	/// names. The setup methods read these fields, so they only work after Awake has run.
	/// </summary>
	void Awake () 
	{
		txtMgs = this.GetComp<Text>("Mgs/Text");
		charState = this.GetComp<Image>("charState");
		
		HPGroup.Label = this.GetComp<Text>("charState/textGroup/HPLabel");
		HPGroup.Value = this.GetComp<Text>("charState/textGroup/HPLabel/Value");
		HPGroup.Increase = this.GetComp<Text>("charState/textGroup/HPLabel/Value/Increase");
		
		AIMGroup.Label = this.GetComp<Text>("charState/textGroup/AIMLabel");
		AIMGroup.Value = this.GetComp<Text>("charState/textGroup/AIMLabel/Value");
		AIMGroup.Increase = this.GetComp<Text>("charState/textGroup/AIMLabel/Value/Increase");
		
		ATKGroup.Label = this.GetComp<Text>("charState/textGroup/ATKLabel");
		ATKGroup.Value = this.GetComp<Text>("charState/textGroup/ATKLabel/Value");
		ATKGroup.Increase = this.GetComp<Text>("charState/textGroup/ATKLabel/Value/Increase");
		
		DodgeGroup.Label = this.GetComp<Text>("charState/textGroup/DodgeLabel");
		DodgeGroup.Value = this.GetComp<Text>("charState/textGroup/DodgeLabel/Value");
		DodgeGroup.Increase = this.GetComp<Text>("charState/textGroup/DodgeLabel/Value/Increase");
		
		SPDGroup.Label = this.GetComp<Text>("charState/textGroup/SPDLabel");
		SPDGroup.Value = this.GetComp<Text>("charState/textGroup/SPDLabel/Value");
		SPDGroup.Increase = this.GetComp<Text>("charState/textGroup/SPDLabel/Value/Increase");
		
		DamageGroup.Label = this.GetComp<Text>("charState/textGroup/DamageLabel");
		DamageGroup.Value = this.GetComp<Text>("charState/textGroup/DamageLabel/Value");
		DamageGroup.Increase = this.GetComp<Text>("charState/textGroup/DamageLabel/Value/Increase");
	}
	
	void Start () 
	{
		PlaySoundEffect();
	}

	/// <summary>
	/// Fills the stat panel. Each Value shows the base with the gain in parentheses, and each
	/// Increase shows the sum, so HP 100 with iHP 5 gives "100(+5)" and "105". A SuccesRate of 1 or
	/// 2 also queues the matching upgrade-success popup type, and any other value queues none.
	/// </summary>
	public void SetupState(int HP, int AIM, int ATK, int Dodge, int SPD, int Damage, int iHP, int iAIM, int iATK, int iDodge, int iSPD, int iDamage, int SuccesRate)
	{
		charState.gameObject.SetActive(true);
		
		if (SuccesRate == 1) {
			FensalixPopupManager.Instance.pushPopupType (FensalixPopupManager.FensalixPopupType.FENSALIX_UPGRADE_SUCCESS_50);
		}
		else if (SuccesRate == 2) {
			FensalixPopupManager.Instance.pushPopupType (FensalixPopupManager.FensalixPopupType.FENSALIX_UPGRADE_SUCCESS_100);
		}

		GetComponent<Canvas>().sortingOrder = 1;
		GetComponent<Canvas>().overrideSorting = false;
		GetComponent<GraphicRaycaster>().ignoreReversedGraphics = false;
		
		txtMgs.text = MultiLanguage.Format("pop/text/card_upgrade_ok");
		
		SPDGroup.Label.text = MultiLanguage.Format("myCard/info/speed");
		AIMGroup.Label.text = MultiLanguage.Format("myCard/info/ac");
		DodgeGroup.Label.text = MultiLanguage.Format("myCard/info/ev");
		HPGroup.Label.text = MultiLanguage.Format("myCard/info/hp");
		ATKGroup.Label.text = MultiLanguage.Format("myCard/info/atk");
		DamageGroup.Label.text = MultiLanguage.Format("myCard/info/damage");
		//HP
		HPGroup.Value.text = HP.ToString()+"(+"+iHP.ToString()+")";
		
		//AIM
		AIMGroup.Value.text = AIM.ToString()+"(+"+iAIM.ToString()+")";
		
		//ATK
		ATKGroup.Value.text = ATK.ToString()+"(+"+iATK.ToString()+")";
		
		//Dodge
		DodgeGroup.Value.text = Dodge.ToString()+"(+"+iDodge.ToString()+")";
		
		//SPD
		SPDGroup.Value.text = SPD.ToString()+"(+"+iSPD.ToString()+")";
		
		//DMG
		DamageGroup.Value.text = Damage.ToString()+"(+"+iDamage.ToString()+")";
		
		HPGroup.Increase.text = string.Format("{0}", HP+iHP);
		AIMGroup.Increase.text = string.Format("{0}", AIM+iAIM);
		ATKGroup.Increase.text = string.Format("{0}", ATK+iATK);
		DodgeGroup.Increase.text = string.Format("{0}", Dodge+iDodge);
		SPDGroup.Increase.text = string.Format("{0}", SPD+iSPD);
		DamageGroup.Increase.text = string.Format("{0}", Damage+iDamage);
		
		// Colours are applied after the texts, and each group is coloured only by the sign of its
		// own gain.
		SetTextColor(HPGroup,iHP);
		SetTextColor(AIMGroup,iAIM);
		SetTextColor(ATKGroup,iATK);
		SetTextColor(DodgeGroup,iDodge);
		SetTextColor(SPDGroup,iSPD);
		SetTextColor(DamageGroup,iDamage);
	}
	
	/// <summary>
	/// A positive gain gives a cyan increase and a green value, a negative gain makes both red, and
	/// zero makes both white, which also clears colours left by an earlier call.
	/// </summary>
	private void SetTextColor(CharStateG G,int increase)
	{
		if (increase > 0) {
			G.Increase.color = new Color (0f, 1f, 1f, 1f);
			G.Value.color = Color.green;
		} else if (increase < 0) {
			G.Increase.color = Color.red;
			G.Value.color = Color.red;
		} else {
			G.Increase.color = Color.white;
			G.Value.color = Color.white;
		}
	}
	
	/// <summary>
	/// Hides the stat panel and shows a placeholder message when there are no stats to report.
	/// </summary>
	public void SetupNoCharState()
	{
		charState.gameObject.SetActive(false);
		txtMgs.text = "---";
	}

	/// <summary>
	/// Hides the stat panel and uses the given text as the whole message; RefitModule calls this
	/// after a successful refit.
	/// </summary>
	public void setContent(string text)
	{
		charState.gameObject.SetActive(false);
		txtMgs.text = text;
	}

	/// <summary>
	/// The Refit, Evolution and Upgrade modules each get their own effect id, and any other module
	/// plays no sound.
	/// </summary>
	public void PlaySoundEffect()
	{
		if (Globals.Instance.GUIManagerMobile.CurrentModule == "Refit") {
			
			SoundMgr.shareMgr.playFx (300003);
			
		} else if (Globals.Instance.GUIManagerMobile.CurrentModule == "Evolution") {
			
			SoundMgr.shareMgr.playFx (300002);
		} else if (Globals.Instance.GUIManagerMobile.CurrentModule == "Upgrade") {
			
			SoundMgr.shareMgr.playFx (300001);
		}
	}

	/// <summary>
	/// Any press on the popup destroys its GameObject, so the popup stays open until the player
	/// touches it.
	/// </summary>
	public void OnPointerDown(PointerEventData data)
	{
		UnityEngine.Object.Destroy(gameObject);
	}
	void Update () 
	{
	}
}
