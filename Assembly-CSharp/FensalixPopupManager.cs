/*
 * Keeps an ordered list of popup types and builds each popup's prefab on demand, parenting it
 * under the main scene. Pushing adds a type to the end, and can show it at once. Showing by type
 * removes the first queued copy of that type; showing with no argument takes the head of the list.
 * Every popup built without ignoreReceiver gets the one shared receiver, so dismissing it shows
 * the next queued popup in turn.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Singleton queue of popup types; when a popup is dismissed, the next queued one is shown.
/// </summary>
public class FensalixPopupManager
{
	/// <summary>
	/// FENSALIX_POP_NONE also serves as the "nothing found" result of both popPopupType overloads.
	/// </summary>
	public enum FensalixPopupType {
		FENSALIX_POP_NONE,
		FENSALIX_DAILY_LOGIN,
		FENSALIX_HONOR,
		FENSALIX_UPGRADE_SUCCESS_50,
		FENSALIX_UPGRADE_SUCCESS_100,
		FENSALIX_PVP_REWARD,
		FENSALIX_PVP_TEAMMATELIST,
		FENSALIX_PVP_STATICS,
		FENSALIX_PVP_HISTORY,

		TOTAL_FENSALIX_POPUP
	}

	
	/// <summary>
	/// Created once per manager; its dismiss delegate is wired only in the constructor.
	/// </summary>
	private FensalixPopupEventReceiver mReceiver;
	
	/// <summary>
	/// Index 0 is the next popup shown by the no-argument showPopupup.
	/// </summary>
	private List<FensalixPopupType> mPopupList = new List<FensalixPopupType>();

	private FensalixPopupManager () {
		mReceiver = new FensalixPopupEventReceiver ();
		mReceiver.OnDismissDelegate += OnPopupDismiss;
	}
	
	
	private static FensalixPopupManager mFensalixPopupManager;
	
	/// <summary>
	/// Built lazily on first access; the constructor is private, so this is the only way to get a
	/// manager.
	/// </summary>
	public static FensalixPopupManager Instance {
		get {
			if(mFensalixPopupManager == null){
				mFensalixPopupManager = new FensalixPopupManager();
			}
			return mFensalixPopupManager;
		}
	}
	
	
	public void pushPopupType(FensalixPopupType type){
		this.pushPopupType (type, false);
	}
	
	public void pushPopupType(FensalixPopupType type, bool show){
		this.pushPopupType(type, null, show);
	}
	
	public void pushPopupType(FensalixPopupType type, object data, bool show){
		// A type can be queued more than once.
		mPopupList.Add (type);
		// Showing at once removes the first queued copy of that type, which may be an older copy.
		// Example: [HONOR] becomes [HONOR, HONOR] on the push, then [HONOR] after the show.
		if (show) {
			this.showPopupup (type, data, false);
		}
	}
	
	/// <summary>
	/// Takes from the front. An empty list returns FENSALIX_POP_NONE.
	/// </summary>
	public FensalixPopupType popPopupType(){
		if (mPopupList.Count > 0) {
			FensalixPopupType popupType = mPopupList[0];
			mPopupList.RemoveAt (0);
			return popupType;
		}
		return FensalixPopupType.FENSALIX_POP_NONE;
	}
	/// <summary>
	/// Removes the first matching entry wherever it sits. An absent type returns FENSALIX_POP_NONE.
	/// </summary>
	public FensalixPopupType popPopupType(FensalixPopupType type){
		if (mPopupList.Count > 0) {
			if(mPopupList.Contains(type)){
				mPopupList.Remove (type);
				return type;
			}
		}
		return FensalixPopupType.FENSALIX_POP_NONE;
	}

	
	public void showPopupup(FensalixPopupType type, object data = null, bool ignoreReceiver = false){
		// Only a queued type is shown; it is taken out of the queue first and only its first copy
		// is removed.
		FensalixPopupType popupType = this.popPopupType (type);
		if (!popupType.Equals(FensalixPopupType.FENSALIX_POP_NONE)) {
			FensalixPopupGUI gui = createPopup(popupType, ignoreReceiver);
			gui.setBundles(data);
			// With worldPositionStays false, the popup keeps its prefab's local layout under the
			// main scene.
			gui.gameObject.transform.SetParent(Globals.Instance.GUIManagerMobile.MainScene.gameObject.transform, false);
			gui.show();
		}
	}

	public void showPopupup(FensalixPopupType type, bool ignoreReceiver = false){
		showPopupup (type, null, ignoreReceiver);
	}
	
	public void showPopupup(){	
			
		// No data bundle is passed to popups shown from the queue.
		if (mPopupList.Count > 0) {
			FensalixPopupType popupType = this.popPopupType ();
			FensalixPopupGUI gui = createPopup(popupType, false);
			gui.gameObject.transform.SetParent(Globals.Instance.GUIManagerMobile.MainScene.gameObject.transform, false);
			gui.show();
		}
	}
	
	public bool hasNext(){
		return mPopupList.Count > 0;
	}
	
	/// <summary>
	/// Called from OnPopupDismiss, so queued popups appear one after another as each is closed.
	/// </summary>
	public void nextPopup(){
		if (this.hasNext ()) {
			this.showPopupup ();
		}
	}

	/// <summary>
	/// Chinese and other languages use the base image; English uses the _en variant.
	/// </summary>
	private Sprite ChangeUpgradeSuccess(string successRate){

		if (MultiLanguage.getCurrentLanguage == MWlanguage.Ch) {
			return MonoBehaviour.Instantiate(Resources.Load<Sprite> ("cardFight/success_txt_"+successRate));
		} else if (MultiLanguage.getCurrentLanguage == MWlanguage.En) {
			return MonoBehaviour.Instantiate(Resources.Load<Sprite> ("cardFight/success_txt_"+successRate+"_en"));
		} else {
			return MonoBehaviour.Instantiate(Resources.Load<Sprite> ("cardFight/success_txt_"+successRate));
		}
	}

	
	private FensalixPopupGUI createPopup(FensalixPopupType type, bool ignoreReceiver){
		GameObject popup = null;
		switch (type) {
		case FensalixPopupType.FENSALIX_DAILY_LOGIN: {
			popup = FensalixFactory.createFENSALIXGameObjectFromPath("UI_DailyLoginBonus");
		}
			break;
		case FensalixPopupType.FENSALIX_HONOR:{
			popup = FensalixFactory.createFENSALIXGameObjectFromPath("HonorPopup");
			// The localized template is filled with the honor gained, read from the player's
			// profile at build time.
			popup.GetComponent<FensalixHonorPopup>().setContent (
				String.Format(MultiLanguage.Format("login/get_honor"), Profile.sharedProfile.PlayerInfoData.HonorGain)
				);
			
		}
			break;
		case FensalixPopupType.FENSALIX_UPGRADE_SUCCESS_50:{
			popup = FensalixFactory.createFENSALIXGameObjectFromPath("Particle/ENV_Success_1.5");
			popup.AddComponent(typeof(FensalixUpgradePopup));
			popup.AddComponent(typeof(UnityEngine.UI.GraphicRaycaster));
			// Sorting order 10 with a raycaster puts the particle popup above other UI and lets it
			// take touches.
			popup.GetComponent<Canvas>().overrideSorting = true;
			popup.GetComponent<Canvas>().sortingOrder = 10;
			// The rate string picks the sprite path. Example: "1.5" in English loads
			// cardFight/success_txt_1.5_en.
			Sprite success_txt_50 = ChangeUpgradeSuccess("1.5");
			popup.transform.FindChild("success_txt_1.5").GetComponent<Image>().sprite = success_txt_50;
		}
			break;
		case FensalixPopupType.FENSALIX_UPGRADE_SUCCESS_100:{

			popup = FensalixFactory.createFENSALIXGameObjectFromPath("Particle/ENV_Success_2");
			popup.AddComponent(typeof(FensalixUpgradePopup));
			popup.AddComponent(typeof(UnityEngine.UI.GraphicRaycaster));
			popup.GetComponent<Canvas>().overrideSorting = true;
			popup.GetComponent<Canvas>().sortingOrder = 10;

				Sprite success_txt_100 = ChangeUpgradeSuccess("2.0");
				// The child name drops the ".0" that the sprite path keeps.
				popup.transform.FindChild("success_txt_2").GetComponent<Image>().sprite = success_txt_100;

		}
			break;
			
			// pvp
		case FensalixPopupType.FENSALIX_PVP_REWARD:{
			popup = FensalixFactory.createFENSALIXGameObjectFromPath("PVP/PVPRewardPopup");
		}
			break;
		case FensalixPopupType.FENSALIX_PVP_TEAMMATELIST:{
			popup = FensalixFactory.createFENSALIXGameObjectFromPath("PVP/PVPTeaminfoPopup");
		}
			break;
		case FensalixPopupType.FENSALIX_PVP_STATICS:{
			popup = FensalixFactory.createFENSALIXGameObjectFromPath("PVP/PVPStaticPopup");
		}
			break;
		case FensalixPopupType.FENSALIX_PVP_HISTORY:{
			popup = FensalixFactory.createFENSALIXGameObjectFromPath("PVP/PVPRecordGUI");
		}
			break;
		}
		// A type with no case here (NONE, TOTAL) leaves popup null and throws.
		FensalixPopupGUI popupGUI = popup.GetComponent<FensalixPopupGUI> ();
		// A popup built with ignoreReceiver true does not advance the queue when it is dismissed.
		if (!ignoreReceiver) {
			popupGUI.setEventReceiver (mReceiver);
		}
		return popupGUI;
	}
	
	/// <summary>
	/// Reached through the receiver's dismiss delegate.
	/// </summary>
	public void OnPopupDismiss()
	{
		this.nextPopup ();
	}
}
