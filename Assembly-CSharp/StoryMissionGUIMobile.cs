/*
 * Horizontal, auto-scrolling carousel of the mission groups for the current mission mode. Start
 * picks the title art, loads the groups and sets up the grid with one extra leading cell. That
 * cell, at index 0, is a hidden spacer, so the group at list position i sits at grid index i + 1.
 * Update shows the left and right arrows only when there is more content that way. Cells scale
 * down away from the centre and show the event title and countdown, and a scheduled mission's end
 * date replaces the event's. Tapping an unlocked group calls selectMissionGroup, which StoryModule
 * turns into a switch to the chapter page.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI;

public class StoryMissionGUIMobile : MWGUIPageMobile, IGridViewDataSourceDelegate, IGridViewDelegate
{

	GridView mgridView;
	MissionArrow leftArrow, rightArrow;

	Image img_storyTitle;
	
	List<MissionGroup> curDataSource = new List<MissionGroup>();
	float textFadeDuration = 1f;
	
	void Awake ()
	{
		mgridView = GetComp<GridView> ("Content/HorizontalScrollview/UI_GridView");
		leftArrow = GetComp<MissionArrow> ("Content/LeftArrow");
		rightArrow = GetComp<MissionArrow>("Content/RightArrow");

		img_storyTitle = GetComp<Image> ("img_storyTitle");
	}

	// Use this for initialization
	void Start ()
	{
		if (MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_NORMAL) {
			// Normal mode uses the story art, and every other mode uses the daily art.
			img_storyTitle.sprite = Utils.getMissionTypeImage("story_mode");
		} else {
			img_storyTitle.sprite = Utils.getMissionTypeImage("Daily_mode");
		}
		img_storyTitle.SetNativeSize();


		curDataSource = MissionManager.shareManager.getAllMissionByType (MissionManager.shareManager.SelectedMissionMode);

		mgridView.Direction = GridViewDirection.GridViewDirection_Horizontal;
		mgridView.setGridViewDelegate (this);
		mgridView.setDataSourceDelegate (this);
		mgridView.EnableAutoScroll = true;
		mgridView.setAnimationDuration (3f);
		// Column and the max scroll index both include the spacer, which puts every cell in one
		// row.
		mgridView.Column = curDataSource.Count + 1;
		mgridView.setMaxScrollIndex (curDataSource.Count);
		mgridView.paddingSize = new Vector2 (0, 0);
		mgridView.reloadData ();
	}

	void refreshLayout() {
		
	}

	void Update() {

		// The content offset goes negative as the user scrolls right, so 0 or more means the first
		// cell is at the left edge.
		if (mgridView.ContentOffset.x >= 0)
		{
			leftArrow.gameObject.SetActive(false);
		}
		else
		{
			leftArrow.gameObject.SetActive(true);
		}
		
		// The right arrow hides once the scrolled distance (-offset.x) reaches the content width
		// minus the view width. With content 2000 and view 800, it hides at an offset of -1200.
		if (mgridView.MaxinumContentSize.x - mgridView.GetComponent<RectTransform>().rect.width <= (mgridView.ContentOffset.x * -1))
		{
			rightArrow.gameObject.SetActive(false);
		}
		else
		{
			rightArrow.gameObject.SetActive(true);
		}
	
		float delta = Time.deltaTime;
		// The arrows are advanced by hand with this frame's delta.
		leftArrow.Update(delta);
		rightArrow.Update(delta);
	}

#region IGridViewDelegate implementation

	public int numberOfItems (GridView gridveiew)
	{
		// One more than the group count, for the spacer at index 0.
		return curDataSource.Count + 1; 
	}

	public void gridViewItemDidLongPress (GridView gridview, GridViewItem cell, int idx)
	{
		return;
	}
	
	
	public void gridViewItemDidClick (GridView gridview, GridViewItem cell, int idx, Vector2 offset)
	{
		// Index 0 is the spacer, and the group for idx is at idx - 1.
		if (idx != 0 && idx <= numberOfItems(gridview)) {
			if (curDataSource[idx -1].isUnLocked()) {
				MissionManager.shareManager.selectMissionGroup (curDataSource [idx-1]);
			}
		}
	}

	public void gridViewDidUpdateCell (GridView gridview, GridViewItem cell, int idx, Vector2 offset)
	{
		// Scale is 1 - |(offset.x + w/2) / w|, clamped to 0.7..1. With w = 800: an offset of -400
		// gives 1, -200 gives 0.75, and 0 gives 0.5, which becomes 0.7.
		float norOffset = (offset.x + gridview.GetComponent<RectTransform>().rect.size.x / 2 ) / gridview.GetComponent<RectTransform>().rect.size.x;
		norOffset = 1f - Mathf.Abs(norOffset);
		norOffset = norOffset <= 0.7f ? 0.7f : norOffset;
		norOffset = norOffset >= 1f  ? 1f : norOffset;
		
		cell.gameObject.transform.localScale = new Vector3(norOffset, norOffset, 1);


		// The spacer cell is hidden, and every other cell is shown.
		if (idx != 0 && idx <= numberOfItems(gridview)) {
			cell.gameObject.SetActive(true);
		} else {
			cell.gameObject.SetActive(false);
		}
		
		if (idx != 0 && idx <= numberOfItems(gridview)) {
			MissionGroup group = curDataSource[idx -1];
			// Events are looked up by battle category, mode as an int, group ID and the current
			// time.
			List<FensalixEvent> events = FensalixCampaginMgr.getInstance().getEventByConditions(new object[]{FensalixCampaginMgr.FensalixCampaignCatagory.kBattleEvent, (int)MissionManager.shareManager.SelectedMissionMode, group.ID, DateTime.Now});
			if (events.Count > 0) {
				((MissionGridViewItem)cell).setTimeLeft(events[0].EndDate, true);
			} else {
				((MissionGridViewItem)cell).setTimeLeft(DateTime.Now, false);
			}

			// A scheduled mission's end date replaces the event countdown. The else branch hides
			// the countdown only when there is neither a schedule nor an event.
			if (MissionManager.shareManager.scheduleMissionContainChapterID(group.ID)) {
				((MissionGridViewItem)cell).setTimeLeft(MissionManager.shareManager.getScheduleMissionByChapterID(group.ID).EndDate, true);
			} else {
				if (!MissionManager.shareManager.scheduleMissionContainChapterID(group.ID) && events.Count == 0) {
					((MissionGridViewItem)cell).setTimeLeft(DateTime.Now, false);
				}
			}
		}
	}
	
	public Vector2 gridViewDidCreateItemSize (GridView gridview)
	{
		return new Vector2(405, 477);
	}

	public GridViewItem gridViewDidCreateItem (GridView gridview, int idx)
	{
		MissionGridViewItem gridviewItem = (MissionGridViewItem)gridview.dequeGridItem();
		// Uses Unity's object truth test, which also treats destroyed components as missing.
		if (!gridviewItem) {
			GameObject prefabItem = (GameObject)GameObject.Instantiate(Resources.Load("common/StoryMissionItem", typeof(GameObject)));
			gridviewItem = prefabItem.GetComponent<MissionGridViewItem>();
			gridviewItem.idx = idx;
		}
		gridviewItem.reset();
		// The default state, which the spacer cell keeps.
		gridviewItem.setMissionState(GameDefine.MissionState.MissionNew);
		if (idx != 0 && idx <= numberOfItems(gridview))
		{
			MissionGroup group = curDataSource[idx -1];
			if (group.isClear()) {
				gridviewItem.setMissionState(GameDefine.MissionState.MissionClear);
			} else if (!group.isUnLocked()) {
				gridviewItem.setMissionState(GameDefine.MissionState.MissionLocked);
			} else {
				gridviewItem.setMissionState(GameDefine.MissionState.MissionNew);
			}
			gridviewItem.setStage(group.Title);
			List<FensalixEvent> events = FensalixCampaginMgr.getInstance().getEventByConditions(new object[]{FensalixCampaginMgr.FensalixCampaignCatagory.kBattleEvent, (int)MissionManager.shareManager.SelectedMissionMode, group.ID, DateTime.Now});
			if (events.Count > 0) {
				gridviewItem.setEventTitle(FensalixCampaginMgr.getCampaignTitle(events[0].EventTypeID));
				gridviewItem.setTimeLeft(events[0].EndDate, true);
				// With two or more events, UpdateTime rotates the banner title.
				gridviewItem.setEvents(events);
			} else {
				// "-1" hides the banner in setEventTitle.
				gridviewItem.setEventTitle("-1");
				gridviewItem.setTimeLeft(DateTime.Now, false);
			}
			
			if (MissionManager.shareManager.scheduleMissionContainChapterID(group.ID)) {
				gridviewItem.setTimeLeft(MissionManager.shareManager.getScheduleMissionByChapterID(group.ID).EndDate, true);
			} else {
				if (!MissionManager.shareManager.scheduleMissionContainChapterID(group.ID) && events.Count == 0) {
					gridviewItem.setTimeLeft(DateTime.Now, false);
				}
			}

		}
		return gridviewItem;
	}

#endregion

	/// <summary>
	/// Rebuilds the cells so that states changed on the chapter page show up on return.
	/// </summary>
	public void reload() {
		mgridView.reloadData();
	}

}
