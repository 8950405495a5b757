/**
 * 藏宝图地图选择
 * */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;
using System;
using UnityEngine.Events;

/// <summary>
/// Shows the treasure-map chapters of the selected mission mode as a horizontal, auto-scrolling
/// grid of scaled cards, and passes a clicked chapter to MissionManager. Start loads the chapter
/// list and sets up the grid, which then calls back into this class for the item count, item size,
/// item creation and per-frame cell updates. The grid holds one more cell than there are chapters:
/// cell 0 is a hidden leading spacer, so cell idx maps to chapter idx - 1. Each frame, Update
/// toggles the arrows from the scroll offset, shows the centred card's title, and sweeps a spot
/// light once the grid stops scrolling.
/// </summary>
public class TreasureSelectMission : MWGUIPageMobile,IGridViewDataSourceDelegate,IGridViewDelegate
{
	/* **********************  ui object ********************** */
	private GridView mgridView;
	private MissionArrow leftArrow;
	private MissionArrow rightArrow;
	private Text txtTitle;
	private Button btnHelp;
    private Light effectLight;
	/* **********************  variable ********************** */
	private List<MissionGroup> curDataSource = new List<MissionGroup>();
    /// <summary>
    /// Seconds left before the next light sweep. Update counts it down and resets it to 2 when a
    /// sweep reaches 90 degrees.
    /// </summary>
    private float curSunShineDurationDelay = 2f;

	/* **********************  function ********************** */
	private void Awake()
	{
        curSunShineDurationDelay = 2f;
		mgridView = this.GetComp<GridView>("Content/HorizontalScrollview/UI_GridView");
		leftArrow = this.GetComp<MissionArrow>("Content/LeftArrow");
		rightArrow = this.GetComp<MissionArrow>("Content/RightArrow");
		txtTitle = this.GetComp<Text>("Content/MissionDesc/txt_title");
		btnHelp = this.GetComp<Button>("Content/btnLatest/btnLatest");

        // The spot light is created at runtime as a child of this page, above and in front of the
        // cards, and is the light that Update sweeps.
        GameObject tempGo = new GameObject("effectLight",typeof(Light));
        tempGo.transform.SetParent(gameObject.transform, false);
        tempGo.transform.localPosition = new Vector3(0f, 320f, -550f);
        effectLight = tempGo.GetComponent<Light>();
        effectLight.type = LightType.Spot;
        effectLight.range = 1500f;
        effectLight.spotAngle = 51.6f;
        effectLight.intensity = 0.46f;
	}

	// Use this for initialization
	void Start()
	{
		txtTitle.text = string.Empty;
		curDataSource = MissionManager.shareManager.getAllMissionByType(MissionManager.shareManager.SelectedMissionMode);
		mgridView.Direction = GridViewDirection.GridViewDirection_Horizontal;
		mgridView.setGridViewDelegate(this);
		mgridView.setDataSourceDelegate(this);
		mgridView.EnableAutoScroll = true;
		// One extra column for the spacer cell: with 5 chapters the grid has 6 columns and can
		// scroll to index 5.
		mgridView.Column = curDataSource.Count + 1;
		mgridView.setMaxScrollIndex(curDataSource.Count);
        mgridView.setAnimationDuration(3f);
        mgridView.paddingSize = new Vector2(0f,0f);
		mgridView.reloadData();
	}

	private void refreshLayout()
	{
	}

	// Update is called once per frame
	void Update()
	{
        
		//左右箭头处理
		if (mgridView.ContentOffset.x >= 0f)
			leftArrow.gameObject.SetActive(false);
		else leftArrow.gameObject.SetActive(true);
		// The right arrow hides once the scrolled distance (the negated offset) reaches the
		// content width minus the visible width, which means the last card has been reached.
		if (mgridView.MaxinumContentSize.x - mgridView.GetComponent<RectTransform>().rect.width <= mgridView.ContentOffset.x * -1)
			rightArrow.gameObject.SetActive(false);
		else rightArrow.gameObject.SetActive(true);

		float delta = Time.deltaTime;
		leftArrow.Update(delta);
		rightArrow.Update(delta);

		//星球中心计算
		int curIdx = Mathf.RoundToInt(mgridView.ContentOffset.x * -1f / gridViewDidCreateItemSize(mgridView).x) + 1;
		// A title is set only for curIdx in 1..count, so offsets outside that range keep the
		// previous title.
		if (curIdx < numberOfItems(mgridView) && curIdx > 0 && curIdx - 1 >= 0 && curIdx <= numberOfItems(mgridView)) {
			txtTitle.text = curDataSource[curIdx - 1].Desc;
		}

        curSunShineDurationDelay -= delta;
        // The sweep waits for the delay to run out and pauses while the grid is scrolling.
        if (curSunShineDurationDelay < 0f && !mgridView.isSrolling)
        {

            if (effectLight.transform.localEulerAngles.x >= 90f)
            {
                effectLight.transform.localEulerAngles = Vector3.zero;
                curSunShineDurationDelay = 2f;
            }
            else
            {
                float pointInCircle = effectLight.transform.localEulerAngles.x / 90f;
                // Each pass tilts the light 3 degrees on x. Intensity follows sin(2 × angle) ×
                // 0.56, rising to 0.56 at 45 degrees and falling back to about 0 at 90, where the
                // other branch resets the angle and restarts the delay.
                effectLight.transform.localEulerAngles += new Vector3(3f, 0f, 0f);
                effectLight.light.intensity = Mathf.Sin(effectLight.transform.localEulerAngles.x * Mathf.Deg2Rad * 2) * 0.56f;
            }

            
        }
	}

	public int numberOfItems(GridView gridveiew)
	{
		// The count includes the leading spacer cell.
		return curDataSource.Count + 1;
	}

	public void gridViewItemDidLongPress(GridView gridview, GridViewItem cell, int idx)
	{
	}

	public void gridViewItemDidClick(GridView gridview, GridViewItem cell, int idx, Vector2 offset)
	{
		// Clicks on idx 0 (the spacer) are ignored. Other indices select chapter idx - 1.
		if (idx != 0 && idx <= numberOfItems(gridview))
		{
			MissionManager.shareManager.selectMissionGroup(curDataSource[idx - 1]);
		}
	}

	public void gridViewDidUpdateCell(GridView gridview, GridViewItem cell, int idx, Vector2 offset)
	{
		// The scale is 1 - |(offset.x + width / 2) / width|, clamped to [0.7, 1]. For example,
		// with a width of 1000, an offset of -500 gives a scale of 1 and an offset of -200 gives
		// 0.7.
		float scaleValue = (offset.x + gridview.GetComponent<RectTransform>().rect.size.x / 2) / gridview.GetComponent<RectTransform>().rect.size.x;
		scaleValue = 1f - Mathf.Abs(scaleValue);
		scaleValue = scaleValue <= 0.7f ? 0.7f : scaleValue;
		scaleValue = scaleValue >= 1f ? 1f : scaleValue;
		// Only cards scaled above 0.9, which are near the centre, play the sun shine animation.
		if (scaleValue > 0.9f)
		{
			//实现sun ray animation
			TreasureMissionItem item = cell as TreasureMissionItem;
			item.playSunShineAnimation(true);
		}
		else
		{
			TreasureMissionItem item = cell as TreasureMissionItem;
			item.playSunShineAnimation(false);
		}
		cell.gameObject.transform.localScale = new Vector3(scaleValue, scaleValue, 1f);
		// Cell 0 stays hidden as the spacer, and cells 1..count are shown.
		if (idx != 0 && idx < numberOfItems(gridview))
			cell.gameObject.SetActive(true);
		else cell.gameObject.SetActive(false);

	}

	//设置cell显示大小
	public Vector2 gridViewDidCreateItemSize(GridView gridview)
	{
		// The 378 width is also the step Update uses to turn the scroll offset into a card index.
		return new Vector2(378f, 477f);
	}

	#region IGridViewDataSourceDelegate implementation

	public GridViewItem gridViewDidCreateItem(GridView gridview, int idx)
	{
		// A queued cell is reused when the grid has one. Otherwise a new card is instantiated from
		// the Resources prefab, and idx is set only on such new cards.
		TreasureMissionItem itemCell = gridview.dequeGridItem() as TreasureMissionItem;
		if (!itemCell)
		{
			GameObject itemGO = Instantiate(Resources.Load("treasure/TreasureChapterGridItem", typeof(GameObject))) as GameObject;
			itemCell = itemGO.GetComponent<TreasureMissionItem>();
			itemCell.idx = idx;
		}
		//封面图片、地图状态设置
		itemCell.setMissionState(GameDefine.MissionState.MissionUnlocked);

		if (idx != 0 && idx <= numberOfItems(gridview))
		{
			MissionGroup data = curDataSource[idx - 1];
			// Clear takes precedence over unlocked, and a chapter that is neither is shown as
			// MissionNew.
			if (data.isClear())
				itemCell.setMissionState(GameDefine.MissionState.MissionClear);
			else if (data.isUnLocked())
				itemCell.setMissionState(GameDefine.MissionState.MissionUnlocked);
			else itemCell.setMissionState(GameDefine.MissionState.MissionNew);
			//设置ScheduledMission 时间模式下 关卡信息
			itemCell.setStage(string.Empty);
			// Looks up battle events matching the selected mode, the chapter ID and the current
			// time. The first event's title is shown, and "-1" is passed when there is no event.
			List<FensalixEvent> events = FensalixCampaginMgr.getInstance().getEventByConditions(FensalixCampaginMgr.FensalixCampaignCatagory.kBattleEvent,
			                                                                 (int)MissionManager.shareManager.SelectedMissionMode, data.ID, System.DateTime.Now);
			// Scheduled chapters show a countdown to their end date.
			if (MissionManager.shareManager.scheduleMissionContainChapterID(data.ID))
			{
				itemCell.setTimeLeft(MissionManager.shareManager.getScheduleMissionByChapterID(data.ID).EndDate, true);
			}
            if (events.Count > 0)
            {
				itemCell.setEventTitle(FensalixCampaginMgr.getCampaignTitle(events[0].EventTypeID));
            }
            else
            {
				itemCell.setEventTitle("-1");
            }
		}
		return itemCell;
	}


	#endregion
}
