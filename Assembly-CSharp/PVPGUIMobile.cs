/*
 * The PVP lobby page: it shows the player's rank, remaining challenges, the refresh countdown and
 * a list of up to three rivals. Data arrives through three EventManager subscriptions set in
 * Awake. A profile change reloads the attack team and rebuilds the rival list, a rival change
 * rebuilds the list, and a history change updates the record-count badge. The page acts as the
 * grid's data source and delegate. A click on a rival row stores selectedIndex and enables the
 * Next button, which opens team editing for that rival. Every rebuild of the list clears the
 * selection again.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI;

public class PVPGUIMobile : MWGUIPageMobile ,IGridViewDataSourceDelegate,IGridViewDelegate{

	private PVPRankUI selfRank;
	private Button btnPVPRecord,btnPVPReward,btnEditTeam,btnNext,btnRefresh ,btnBack;
	private Image ImgNotice;
	private Text txtNotice;
	private Text txtNextPVPTimer;
	private Text txtPVPCounter;
	private GridView gridView;
	
	private List<PVPRankProfile> curDataSource = new List<PVPRankProfile>();
	private ISubscriber pvpinfoDataChanged;
	private ISubscriber pvpRivalInfoDataChanged;
	
	private ISubscriber pvpHistoryDataChange;

	/// <summary>
	/// -1 means no rival is picked. While it is -1, btnNext stays non-interactable, so the
	/// curDataSource[selectedIndex] lookup only runs after a click has set a valid row.
	/// </summary>
	private int selectedIndex = -1;

	private Text txtNoRival;

	/// <summary>
	/// The subscriptions made here must stay alive until OnDestroy releases them. Their handlers
	/// touch the UI fields looked up further down.
	/// </summary>
	protected override void Awake(){
		base.Awake();
		
		pvpinfoDataChanged = EventManager.Subscribe("pvp:PVPProfileInfoDataChanged");
		pvpinfoDataChanged.Handler = onPVPInfoChanged;
		
		pvpRivalInfoDataChanged = EventManager.Subscribe("pvp:PVPRivalInfoChanged");
		pvpRivalInfoDataChanged.Handler = onPVPRivalInfoChanged;
	
		pvpHistoryDataChange = EventManager.Subscribe("pvp:PVPHistoryCacheChanged");
		pvpHistoryDataChange.Handler = onPVPHistoryListChanged;
		txtNotice = GetComp<Text>("Content/Buttons/Btn_viewPVPRecord/Notice/Text");
		
		btnBack =GetComp<Button>("TopBar/btnBack");
		gridView = GetComp<GridView>("Content/SubBg/PVPBattleList/UI_GridView");
		btnPVPRecord = GetComp<Button>("Content/Buttons/Btn_viewPVPRecord");
		btnPVPReward = GetComp<Button>("Content/Buttons/Btn_viewPVPReward");
		btnEditTeam = GetComp<Button>("Content/Buttons/Btn_makeDefenseTeam");
		btnNext = GetComp<Button>("Content/nextBtn");
		btnRefresh = GetComp<Button>("Content/SubBg/Btn_refresh");
		
		selfRank = GetComp<PVPRankUI>("Content/PVPRankTitle");
		
		btnBack.onClick.AddListener(delegate{
			onButtonClick(btnBack);	
		});
		
		btnPVPRecord.onClick.AddListener(delegate{
			onButtonClick(btnPVPRecord);	
		});
		
		btnPVPReward.onClick.AddListener(delegate{
			onButtonClick(btnPVPReward);	
		});
		
		btnEditTeam.onClick.AddListener(delegate{
			onButtonClick(btnEditTeam);	
		});

		btnNext.onClick.AddListener(delegate{
			onButtonClick(btnNext);	
		});
		
		btnRefresh.onClick.AddListener(delegate{
			onButtonClick(btnRefresh);	
		});

		// Starts disabled until a rival row is clicked in gridViewItemDidClick.
		btnNext.interactable = false;
		
		txtNoRival = GetComp<Text>("Content/SubBg/PVPBattleList/TxtNoRival");
		txtNoRival.text = MultiLanguage.Format("server/response/1143");

/////////////////////	
		GetComp<Text>("TopBar/btnBack/Text").text = MultiLanguage.Format("com/button/Back");
		GetComp<Text>("Content/Buttons/Btn_makeDefenseTeam/Text").text = MultiLanguage.Format("pvpmode/prepare/set_def_team");
		GetComp<Text>("Content/Buttons/Btn_viewPVPReward/Text").text = MultiLanguage.Format("pvpmode/prepare/prize_list");
		GetComp<Text>("Content/Buttons/Btn_viewPVPRecord/Text").text = MultiLanguage.Format("pvpmode/prepare/battle_record");
		GetComp<Text>("Content/SubBg/Btn_refresh/Text").text = MultiLanguage.Format("pvpmode/prepare/button_refresh");
		
		txtPVPCounter = GetComp<Text>("Content/SubBg/Txt_battleCounter");
		txtNextPVPTimer = GetComp<Text>("Content/SubBg/Txt_refreshTime");

/////////////////////
	}
	
	
	void Start(){
		// Asks the server for PVP info. The answer comes back through the profile-changed event,
		// which fills rank, counter and rivals.
		NetSender.Instance.sendPVPInfoRequest();

		gridView.Column=1;
		gridView.paddingSize = new Vector2(0f,  20f);
		gridView.setGridViewDelegate(this);
		gridView.setDataSourceDelegate(this);
		// Sets the player UUID on the shared profile before any team or rival data is shown.
		PVPManager.sharedManager.initTeam();
		gridView.reloadData();
		updateRefreshTimer(1.0f);
		// Shows an initial count of 6 against the configured maximum. onPVPInfoChanged overwrites
		// it once server data arrives.
		updatePVPCount(6, (int)GameSettingManager.getInstance().GetGameSettingData(GameSettingManager.SettingType.PVP_CHALLENGE_MAX_COUNT).value);
	}
	
	void OnDestroy(){
		pvpinfoDataChanged.Unsubscribe();
		pvpRivalInfoDataChanged.Unsubscribe();
		pvpHistoryDataChange.Unsubscribe();
	}
	
	/// <summary>
	/// Runs every frame. A positive PVPTimer is shown as a countdown. A zero or negative timer is
	/// passed on as -1, which hides the label.
	/// </summary>
	void Update(){
		if (PVPManager.sharedManager.PVPProfile.PVPTimer > 0) {
		  float timer = PVPManager.sharedManager.PVPProfile.PVPTimer;
		  updateRefreshTimer(timer); // PVP
		} else {
		  updateRefreshTimer(-1.0f);
		}
	}
	
	void onButtonClick(Button btn){
		if (btn == btnBack){
			Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
		}else if (btn == btnPVPRecord){
			// check empty status
			if (PVPManager.sharedManager.PVPProfile.History.Records.Count != 0) {
			  FensalixPopupManager.Instance.pushPopupType(FensalixPopupManager.FensalixPopupType.FENSALIX_PVP_HISTORY ,  true);
			} else {
			  ErrorHandler.showError(1142, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
			}
		}else if(btn == btnPVPReward){
			FensalixPopupManager.Instance.pushPopupType(FensalixPopupManager.FensalixPopupType.FENSALIX_PVP_REWARD,true);
		}else if (btn == btnEditTeam){
			 Dictionary<string, object> PVPData = new Dictionary<string, object>();
		     PVPData.Add(PVPDef.kPVPEditingTeam, PVPDef.PVPTeam.kPVPDefenseTeam);
			 Globals.Instance.GUIManagerMobile.CreateUI("UI_PVPTeamEdit", PVPData);

		}else if(btn == btnNext){
		// Starts a battle only if a challenge remains and the cooldown timer has run out.
		// Otherwise the reason decides which message is shown.
		if (PVPManager.sharedManager.checkCanPVP()) {
		  Dictionary<string, object> PVPData = new Dictionary<string, object>();
		  PVPData.Add(PVPDef.kPVPEditingTeam, PVPDef.PVPTeam.kPVPAttackTeam);
		  // Passes the rival picked in the list. selectedIndex is valid here because btnNext only
		  // becomes interactable after a row click.
		  PVPData.Add(PVPDef.kPVPRivalProfile, curDataSource[selectedIndex]);
		  Globals.Instance.GUIManagerMobile.CreateUI("UI_PVPTeamEdit", PVPData);
		} else {
		  // If no challenges are left, a yes/no alert offers a refill at the configured cost. Its
		  // tag "tagNotEnoughPVPCounter" is the name PVPManager.AlertDidClickButton checks before
		  // it sends the refill request. If challenges remain, the cooldown is the blocker, so
		  // error 1113 is shown.
		  if (PVPManager.sharedManager.PVPProfile.PVPCounter <= 0) {
			AlertMgr.getInstance.createAlertView("tagNotEnoughPVPCounter", string.Empty, string.Format(MultiLanguage.Format("server/response/1114"), GameSettingManager.getInstance().GetGameSettingData(GameSettingManager.SettingType.PVP_REFILL_BATTLE_COUNT_COST).value), AlertMgr.AlertType.AlertType_TrueFalse, this.gameObject).show();
		  } else {
			ErrorHandler.showError(1113, Globals.Instance.GUIManagerMobile.MainScene.gameObject);
		  }
		}
		}else if(btn == btnRefresh){
		  refreshRival();
		}
	}
	
	
	///////////////////////////
	public int numberOfItems (GridView gridveiew){
		return curDataSource.Count;
	}
	
	
	/// <summary>
	/// A long press opens the rival's teammate popup. Unlike Next, it does not change the
	/// selection.
	/// </summary>
	public void gridViewItemDidLongPress(GridView gridview, GridViewItem cell ,int idx){
		FensalixPopupManager.Instance.pushPopupType(FensalixPopupManager.FensalixPopupType.FENSALIX_PVP_TEAMMATELIST, curDataSource[idx], true);
	}
	
	public void gridViewItemDidClick(GridView gridview, GridViewItem cell , int idx , Vector2 offset){
		selectedIndex = idx;
		btnNext.interactable = true;
	}
	
	/// <summary>
	/// Re-applies the highlight when the grid refreshes a cell: only the selected row is enabled.
	/// With no selection, cells keep the disabled state set when they were created.
	/// </summary>
	public void gridViewDidUpdateCell(GridView gridview, GridViewItem cell , int idx , Vector2 offset){
		if (selectedIndex == -1) {
		  return;
		}
		
		if (idx == selectedIndex) {
		  ((PVPRivalItem)cell).setEnable(true);
		} else {
		  ((PVPRivalItem)cell).setEnable(false);
		}
	}
	
	public Vector2 gridViewDidCreateItemSize(GridView gridview){
		return new Vector2(568f, 112f);
	}
	 
	/// <summary>
	/// Reuses a pooled cell if the grid has one, or else loads the PVPBattleItem prefab. idx is
	/// assigned only on new cells. Every cell is filled from curDataSource and starts disabled.
	/// Indexes past the list hide the cell.
	/// </summary>
	public GridViewItem gridViewDidCreateItem(GridView gridview, int idx){
		GridViewItem cell = gridview.dequeGridItem();
		if (cell == null){
			GameObject itemObj = (GameObject)GameObject.Instantiate(Resources.Load("PVP/PVPBattleItem"));
			cell = itemObj.GetComponent<PVPRivalItem>();
			cell.idx = idx;
		}
		
		if (idx < curDataSource.Count) {
		  ((PVPRivalItem)cell).setPVPRivalInfo(curDataSource[idx]);
		  ((PVPRivalItem)cell).setEnable(false);
		}
		
		if (idx >= curDataSource.Count) {
		  cell.gameObject.SetActive(false);
		}
		
		return cell;
	}
	
	///////////////////////////
	private void updateRefreshTimer(float time) {
		txtNextPVPTimer.gameObject.SetActive(time >= 0);
		
	  int s_time = (int)(time/60.0f); 
	  float m_time = time%60; 
	  txtNextPVPTimer.text = string.Format("{0}{1:00}:{2:00}", MultiLanguage.Format("pvpmode/prepare/challenge_reload_timer"), s_time, m_time);
	}
	
	private void updatePVPCount(int count, int max) {
	  txtPVPCounter.text = string.Format("{0}{1}/{2}", MultiLanguage.Format("pvpmode/prepare/challenge_point_cnt"), count, max);
	}
	
	/// <summary>
	/// Runs after a profile update from the server. The cached attack team is restored before the
	/// rivals are rebuilt, so the team is ready if the player goes on to challenge a rival.
	/// </summary>
	private void onPVPInfoChanged(object[] objs) {
	  selfRank.setRankProfile(PVPManager.sharedManager.PVPProfile);
	  updatePVPCount(PVPManager.sharedManager.PVPProfile.PVPCounter, 6);
	  PVPManager.sharedManager.loadAttackTeam();
	  refreshRival();
	}
	
	private void onPVPRivalInfoChanged(object[] objs) {
	  refreshRival();
	}
	
	/// <summary>
	/// Draws a fresh random rival from each rank tier (forceRenew false), so the list can change on
	/// every refresh. The old selection would point at a different rival, so it is cleared and Next
	/// is disabled again. An empty result shows the no-rival text.
	/// </summary>
	private void refreshRival() {
	  curDataSource = PVPRivalManager.sharedManager.getPVPRivalList(Time.time, false);
	  selectedIndex = -1;
	  btnNext.interactable = false;
	  gridView.reloadData();
	  if (curDataSource.Count == 0) {
		txtNoRival.gameObject.SetActive(true);
	  } else {
		txtNoRival.gameObject.SetActive(false);
	  }
	}
	
	///////////
	/// <summary>
	/// on pvp historylist changed.
	/// </summary>
	/// <param name="obj">Object.</param>
	public void onPVPHistoryListChanged(object[] obj){
		// The event payload is { event name, count }, so the count is read from the second
		// element. A count of 0 hides the notice badge.
		if (obj.Length > 0){
			int count = (int)obj[1];
			txtNotice.transform.parent.gameObject.SetActive(count > 0);
			txtNotice.text = "" + count;
			
		}
	}
	
}
