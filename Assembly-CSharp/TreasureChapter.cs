/*
 * Shows the chapter panel for the selected treasure mission group and decides whether the player
 * may start it. refreshData reads the first mission of the selected group and fills the map-piece
 * slots, the estimated reward, the fixed loss, the title and the first-clear reward. The enter
 * button runs checkEnterTreasure against the same requirements, then either opens the battle
 * preparation UI or shows an alert. Tapping the first-award image runs fadeInDesc, which chains
 * into fadeOutDesc through iTween's completion callback.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;

public class TreasureChapter : MWGUIPageMobile
{
	private Text txtTreasureTitle;
	private Text txtFirstAwardTitle;

	private Toggle tg_firstAward;
	private Button btnEnter;

	private Text txtAward;
	private Text txtAwardValue;

	private Text txtDamage;
	private Text txtDamageValue;

	private Image imgFirstAward;

	/// <summary>
	/// Requirement slots gathered from children in Awake. Slot i shows requirement number i + 1, so
	/// the slot count caps how many requirements are shown and checked.
	/// </summary>
	private MapChips[] requireMapChips;

	private Button btnFirstAwardDesc;
	private Text txtFirstAward;
	private Image imgFirstAwardBound;

	// Use this for initialization
	private void Awake ()
	{
		btnFirstAwardDesc = this.GetComp<Button> ("Content/left/Image");
		imgFirstAwardBound = this.GetComp<Image> ("Content/left/Image/TextBound");
		txtFirstAward = this.GetComp<Text> ("Content/left/Image/TextBound/Text");
		// Every tap restarts the description fade.
		btnFirstAwardDesc.onClick.AddListener ((delegate 
		{
			fadeInDesc ();
		}));

		txtTreasureTitle = this.GetComp<Text> ("TreasureTtile/Text");
		txtFirstAwardTitle = this.GetComp<Text> ("Content/left/Text");
		txtAwardValue = this.GetComp<Text> ("Content/right/AwardPanel/Award/AwardDesc");
		txtDamageValue = this.GetComp<Text> ("Content/right/AwardPanel/Damage/AwardDesc");
		requireMapChips = this.GetComponentsInChildren<MapChips> ();
		imgFirstAward = this.GetComp<Image> ("Content/left/Image");
		btnEnter = this.GetComp<Button> ("Content/Button");
		// A failed check shows a localized item-not-enough dialog parented to this panel.
		// Otherwise the battle preparation UI is created.
		btnEnter.onClick.AddListener ((delegate {

			if (checkEnterTreasure () == false) {
				GameObject go = AlertMgr.getInstance.createAlert ("error", string.Empty, 
						string.Format (MultiLanguage.Format ("com/item_not_enough"), MultiLanguage.Format ("com/object/treasure_map")),
					AlertMgr.AlertType.AlertType_Dialog, this.gameObject);
				AlertView av = go.GetComponent<AlertView> ();
				av.show ();
			}else{
				Globals.Instance.GUIManagerMobile.CreateUI ("UI_BattlePrepare");
			}
		}));
	}

	private void showFirstAward ()
	{

	}

	private void fadeInDesc ()
	{
		// Stops both named tweens so a tap during a running fade restarts from transparent instead
		// of stacking tweens on the same object.
		iTween.StopByName ("FadeInTextBound");
		iTween.StopByName ("FadeOutTextBound");

		// The bound and its text start fully transparent before being activated, so they never
		// flash at their old alpha.
		imgFirstAwardBound.color = new Color (0, 0, 0, 0);
		txtFirstAward.color = new Color (1, 1, 1, 0);

		imgFirstAwardBound.gameObject.SetActive (true);
		txtFirstAward.gameObject.SetActive (true);
		
		float from = 0;
		imgFirstAwardBound.color = new Color (imgFirstAwardBound.color.r, imgFirstAwardBound.color.g, imgFirstAwardBound.color.b, from);
		Hashtable ht = new Hashtable ();
		ht.Add ("name", "FadeInTextBound");
		ht.Add ("from", from);
		ht.Add ("to", 1f);
		ht.Add ("time", 1f);
		// After the one-second fade-in, iTween sends fadeOutDesc by name to this component's
		// GameObject. Renaming that method breaks the chain silently.
		ht.Add ("oncomplete", "fadeOutDesc");
		ht.Add ("oncompletetarget", gameObject);
		ht.Add ("easetype", iTween.EaseType.easeInOutSine);
		// iTween passes each tweened value boxed as an object. It is unboxed to float and written
		// as the alpha of both the bound image and its text, keeping their RGB.
		ht.Add ("onupdate", (Action<System.Object>)((System.Object newVal) => {
			float val = (float)newVal;
			imgFirstAwardBound.color = new Color (imgFirstAwardBound.color.r, imgFirstAwardBound.color.g, imgFirstAwardBound.color.b, val);
			txtFirstAward.color = new Color (txtFirstAward.color.r, txtFirstAward.color.g, txtFirstAward.color.b, val);
		})); 
		iTween.ValueTo (imgFirstAwardBound.gameObject, ht);
	}

	private void fadeOutDesc ()
	{
		float from = 1;
		imgFirstAwardBound.color = new Color (imgFirstAwardBound.color.r, imgFirstAwardBound.color.g, imgFirstAwardBound.color.b, from);
		Hashtable ht = new Hashtable ();
		ht.Add ("name", "FadeOutTextBound");
		ht.Add ("from", from);
		ht.Add ("to", 0f);
		ht.Add ("time", 1f);
		ht.Add ("easetype", iTween.EaseType.easeInOutSine);
		ht.Add ("onupdate", (Action<System.Object>)((System.Object newVal) => {
			float val = (float)newVal;
			imgFirstAwardBound.color = new Color (imgFirstAwardBound.color.r, imgFirstAwardBound.color.g, imgFirstAwardBound.color.b, val);
			txtFirstAward.color = new Color (txtFirstAward.color.r, txtFirstAward.color.g, txtFirstAward.color.b, val);

			// Both objects are deactivated once the value reaches 0, so the hidden description
			// stops drawing until the next tap.
			if(val == 0)
			{
				imgFirstAwardBound.gameObject.SetActive (false);
				txtFirstAward.gameObject.SetActive (false);
			}
		})); 
		iTween.ValueTo (imgFirstAwardBound.gameObject, ht);
	}

	private void Start ()
	{
		Text txtTips = this.GetComp<Text> ("Content/right/Text");
		txtTips.text = MultiLanguage.Format ("treasure_mode/text/map_entering_area");

		Text txtBtnEnter = this.GetComp<Text> ("Content/Button/Text");
		txtBtnEnter.text = MultiLanguage.Format ("treasure_mode/button/explore");
		txtFirstAwardTitle.text = MultiLanguage.Format ("treasure_mode/text/firs_bonus");
	}

	/// <summary>
	/// Does nothing when no group is selected. Only the first mission of the group is read, and it
	/// must be a TreasureMission or the cast throws.
	/// </summary>
	public void refreshData ()
	{
		List<MissionGroup> missionGroups = MissionManager.shareManager.getAllMissionByType (MissionManager.MissionType.MISSION_TEASURE);
		MissionGroup selectMissionGroup = MissionManager.shareManager.getSelectedMissionGroup ();
		if (selectMissionGroup != null) {

			List<Mission> missions = selectMissionGroup.Missions;
			TreasureMission mission = (TreasureMission)missions [0];

			for (int i = 0; i < requireMapChips.Length; i++) {
				int requireMapID = mission.getRequireMapID (i + 1);
				int requireMapCount = mission.getRequireMapCount (i + 1);
				Debug.Log (requireMapID + "/" + i);
				// A requirement ID of -1 means the slot is unused. For example, with three slots
				// and a mission needing two map types, slot index 2 asks for requirement 3, gets
				// -1 and is hidden.
				if (requireMapID == -1) {
					requireMapChips [i].gameObject.SetActive (false);
				} else {
					requireMapChips [i].gameObject.SetActive (true);
					// Shows the owned count of that map item against the required count.
					requireMapChips [i].setText (Profile.sharedProfile.PlayerInfoData.getItemCount (requireMapID), requireMapCount);
				}
			}

			txtAwardValue.text = string.Format ("{0} {1}", MultiLanguage.Format ("treasure_mode/title/estimated_return"), mission.awarding);
			txtDamageValue.text = string.Format ("{0} {1}", MultiLanguage.Format ("bigbossmode/title/fixed_loss"), mission.DeDuctDamage);
			txtTreasureTitle.text = mission.Title;

			// The first-clear reward icon is loaded from the common bundle by the item's file
			// name, and its item name fills the description text.
			imgFirstAward.sprite = Globals.Instance.BundleManager.LoadResource<Sprite> (BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES [(int)WraupList.COMMON],
				ItemManager.shareManager.getItemDataByID (mission.firstClearAwardID).Filename);

			txtFirstAward.text = ItemManager.shareManager.getItemDataByID (mission.firstClearAwardID).ItemName;
		}
	}

	/// <summary>
	/// Starts as true and clears the flag for any listed requirement whose item is absent or short.
	/// For example, needing 3 pieces while owning 2 fails. With no selected group, the check
	/// passes.
	/// </summary>
	private bool checkEnterTreasure ()
	{
		bool bCan = true;

		List<MissionGroup> missionGroups = MissionManager.shareManager.getAllMissionByType (MissionManager.MissionType.MISSION_TEASURE);
		MissionGroup selectMissionGroup = MissionManager.shareManager.getSelectedMissionGroup ();

		if (selectMissionGroup != null) {
			List<Mission> missions = selectMissionGroup.Missions;
			TreasureMission mission = (TreasureMission)missions [0];

			// Uses the same 1-based requirement indexing and slot count as refreshData, so the
			// dialog and the displayed slots agree.
			for (int i = 0; i < requireMapChips.Length; i++) {

				int requireMapID = mission.getRequireMapID (i + 1);
				int requireMapCount = mission.getRequireMapCount (i + 1);
				if (requireMapID != -1) {
					Item item = Profile.sharedProfile.PlayerInfoData.getItemByID (requireMapID);
					if (item != null) {
						if (item.ItemCount < requireMapCount) {
							bCan = false;
						}
					} else {
						bCan = false;
					}
				}
			}
		}

		return bCan;
	}

	private void Update ()
	{

	}
}
