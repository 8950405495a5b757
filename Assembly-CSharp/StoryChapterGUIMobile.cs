/*
 * Chapter page that lists the missions of the group MissionManager has selected, in a
 * single-column grid. refreshLayout reads that group, binds this page as both grid delegates,
 * reloads, and shows the first mission's NPC icon. A tap on a cell checks card capacity and then
 * asks MissionManager to select an unlocked mission. The fight-now button on a cleared mission
 * sets isRaidMode before selecting. SelectMission, which StoryModule calls from its selection
 * callback, then either sends a raid request or opens battle preparation, and clears isRaidMode
 * afterwards.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

public class StoryChapterGUIMobile : MWGUIPageMobile , IGridViewDataSourceDelegate, IGridViewDelegate{
	GridView mgridView;
	Text txtTitle;
	Image icon;
	InformationPopup popup;
	/// <summary>
	/// Set only by buttonFightNow, and read and cleared by SelectMission, so it affects just the
	/// next selection.
	/// </summary>
	bool isRaidMode = false;

	List<Mission> curDataSource = new List<Mission>();

	public StoryChapterGUIMobile ()
	{
	}

	void Awake() {
		mgridView = GetComp<GridView>("Content/ChapterList/UI_GridView");
		txtTitle = GetComp<Text>("img_storyTitle/Text");
		icon = GetComp<Image>("Content/NPC/NPCIcon");
		popup = this.GetComp<InformationPopup>("popup");
	}

	// Use this for initialization
	void Start () {
		popup.gameObject.SetActive(false);
	}
	
	public void refreshLayout() {

		MissionGroup currentGroup = MissionManager.shareManager.getSelectedMissionGroup();
		if (currentGroup != null) {
			// Holds the group's own list, not a copy.
			curDataSource = currentGroup.Missions;
			txtTitle.text = currentGroup.Title;
		}
		mgridView.setGridViewDelegate(this);
		mgridView.setDataSourceDelegate(this);
		mgridView.Column = 1;
		mgridView.paddingSize = new Vector2(0, 0);
		mgridView.reloadData();
		mgridView.setEdgeFadeing(false);

		// The icon comes from the first mission, so the group needs at least one mission. An NPCID
		// of 0 or -1 hides the whole icon panel.
		int cardID = currentGroup.Missions[0].NPCID;
		if (cardID != -1 && cardID != 0) {
			Sprite targetSprite = Utils.TextureToSprite(CardBundleManager.instance.getCardTexture(string.Format("{0}", cardID), GameDefine.CARD_ICON));
			icon.sprite = targetSprite;
			icon.preserveAspect = true;
			icon.rectTransform.sizeDelta = new Vector2(120, 117);
			icon.transform.parent.gameObject.SetActive(true);
		} else {
			icon.transform.parent.gameObject.SetActive(false);
		}
		
	}


	public void SelectMission(Mission mis) {
		if (isRaidMode) {
			FightDataReceiver.getInstance().SavePlayerDataBeforeBattle();
			// Player data is saved before the raid request, which carries the mission ID and the
			// mode as an int.
			NetSender.Instance.sendRaidMission(mis.ID, (int)MissionManager.shareManager.SelectedMissionMode);
		} else {
			Globals.Instance.GUIManagerMobile.CreateUI("UI_BattlePrepare");
		}
		// Cleared here so that a later normal click doesn't take the raid path.
		isRaidMode = false;
	}

	// Update is called once per frame
	void Update () {
	
	}



	#region IGridViewDataSourceDelegate implementation
	public int numberOfItems (GridView gridveiew)
	{
		return curDataSource.Count;
	}
	#endregion

	#region IGridViewDelegate implementation

	public void gridViewItemDidLongPress (GridView gridview, GridViewItem cell, int idx)
	{
	}

	public void gridViewItemDidClick (GridView gridview, GridViewItem cell, int idx, Vector2 offset)
	{
		Debug.Log("offset" + offset);
		// When the card list is already at the slot limit, selection stops and an alert named
		// "Tag_BecomeMaxCardSlot" is shown. StoryModule.AlertDidClickButton handles that alert.
		if (Profile.sharedProfile.PlayerInfoData.CardList.Count >= CardManager.shareManager.getMaxCardSlot()) {
			GameObject newAlert = AlertMgr.getInstance.createAlert("Tag_BecomeMaxCardSlot", string.Empty, MultiLanguage.Format("mainmenu/pop/over_maxcard_buy_more"), AlertMgr.AlertType.AlertType_TrueFalse, this.gameObject);
			AlertView av = newAlert.GetComponent<AlertView>();
			av.show();
			return;
		}
		if (curDataSource != null) {
			isRaidMode = false;
			// The index is checked against the selected group's mission count before curDataSource
			// is read.
			if (idx < MissionManager.shareManager.getSelectedMissionGroup().Missions.Count) {
				Mission mis = curDataSource[idx];
				// Taps on locked missions are ignored without feedback.
				if (mis.UnLocked) {
					// StoryModule listens on MissionManager's DidSelectMissionDelegate and passes
					// the mission on to SelectMission.
					MissionManager.shareManager.selectMission(mis);
				}
			}
		}
	}

	public void gridViewDidUpdateCell (GridView gridview, GridViewItem cell, int idx, Vector2 offset)
	{
		
	}

	public Vector2 gridViewDidCreateItemSize (GridView gridview)
	{
		// Fixed cell size in UI units.
		return new Vector2(832, 160);
	}

	public GridViewItem gridViewDidCreateItem (GridView gridview, int idx)
	{
		// Reuses a pooled cell when the grid has one, otherwise instantiates the prefab.
		ChapterGridViewItem gridviewItem = (ChapterGridViewItem)gridview.dequeGridItem();
		if (gridviewItem == null) {
			GameObject prefabItem = (GameObject)GameObject.Instantiate(Resources.Load("common/StoryChapterItem", typeof(GameObject)));
			gridviewItem = prefabItem.GetComponent<ChapterGridViewItem>();
			gridviewItem.idx = idx;
		}
		// Clicks on buttons inside the cell go to buttonFightNow. reset then clears the cell
		// before it is filled.
		gridviewItem.gridViewItemInsideClickHandler = buttonFightNow;
		gridviewItem.reset();
		
		if (curDataSource != null && idx < curDataSource.Count) {
			Mission mis = curDataSource[idx];
			
			// Cleared wins over locked, and any other unlocked mission shows as new.
			if (mis.cleared) {
				gridviewItem.setMissionState(GameDefine.MissionState.MissionClear);
			} else if (!mis.UnLocked) {
				gridviewItem.setMissionState(GameDefine.MissionState.MissionLocked);
			} else {
				gridviewItem.setMissionState(GameDefine.MissionState.MissionNew);
			}
			// Text
			gridviewItem.setTitle(mis.Title);
			gridviewItem.setDesc(mis.Decription);

			// Normal mode shows both the usage cost and the raid cost, each scaled by its campaign
			// rate and rounded up. For example, cost 10 at rate 0.75 gives 7.5, shown as 8.
			if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_NORMAL) {
				float raidvalue = FensalixCampaginMgr.getInstance().getEventRate(FensalixCampaginMgr.FensalixCampaginType.kRaidFixDamageReduce, new object[]{1, MissionManager.shareManager.SelectedMissionMode, mis.GroupID, DateTime.Now});
				float eventvalue = FensalixCampaginMgr.getInstance().getEventRate(FensalixCampaginMgr.FensalixCampaginType.kFixDamageReduce, new object[]{1, MissionManager.shareManager.SelectedMissionMode, mis.GroupID, DateTime.Now});
				gridviewItem.setUseDamage((int)Math.Ceiling(mis.DeDuctDamage * eventvalue), eventvalue);
				gridviewItem.setRaidDamage((int)Math.Ceiling(mis.RaidDeductDamage * raidvalue), raidvalue);
			} else if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PERDAY)  { 
				float eventvalue = FensalixCampaginMgr.getInstance().getEventRate(FensalixCampaginMgr.FensalixCampaginType.kFixDamageReduce, new object[]{1, MissionManager.shareManager.SelectedMissionMode, mis.GroupID, DateTime.Now});
				gridviewItem.setBattleCount(mis.BattleStage);
				gridviewItem.setUseDamage((int)Math.Ceiling(mis.DeDuctDamage * eventvalue), eventvalue);
			}
		}
		return gridviewItem;
	}

	/// <summary>
	/// btnFightNow acts only on cleared missions and marks the selection as a raid. Any other inner
	/// button name is handled like a tap on the cell.
	/// </summary>
	public void buttonFightNow(GridViewItem g, string name) {
		if (name.Equals("btnFightNow")) {
			int idx = g.idx;
			Mission mis = curDataSource[idx];
			if (mis.cleared) {
				isRaidMode = true;
				MissionManager.shareManager.selectMission(mis);
			}
		} else {
			gridViewItemDidClick(mgridView, g, g.idx, Vector2.zero);
		}
	}

	#endregion
}
