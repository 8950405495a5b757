/*
 * Runs the pre-battle team screen: five team toggles, a display-property switch, Back and Next
 * buttons, and a helper-friend list. Awake looks up the UI, subscribes to network events and
 * attaches listeners. Start registers with TeamManager, AlertMgr and CardManager and enters the
 * friend-selection stage, and OnDestroy removes those registrations. The selected team and friend
 * are stored in the shared BattlePrepareManager list, and updateTeams pushes that list into the
 * PrepareGroup view. Next checks the list and then either sends a battle prepare request or opens
 * a story cut scene, depending on mission mode; the reply handlers dismiss the loading view.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System;

public class BattlePrepareGUIv2 : MWGUIPageMobile, TeamManagerDelegate, AlertManagerDelegate {
	private Toggle tg_team1;
	private Toggle tg_team2;
	private Toggle tg_team3;
	private Toggle tg_team4;
	private Toggle tg_team5;
	private Button btnChangeTeamDisplayProperty;

	private PrepareGroup teamViewGroup;

	/// <summary>
	/// Cycled by the switch button and wrapped back to PropertyState.Attribute once it reaches 2;
	/// updateTeams reapplies it so newly set cards use the current mode.
	/// </summary>
	private PropertyState currentDisplayState;

	private DisplaySkillType currentDisplaySkillType;

	private Button btnBack;
	private Button btnNext;
	
	private Image img_btnNextIcon;

	private BattlePrepareStage currentStage;

	private PrepareFriendListGUIMobile prepareFriendListGUI;

	/// <summary>
	/// Created on first need and set back to null by the reply handlers, so a non-null value means
	/// a request is still waiting; onPressPause relies on this.
	/// </summary>
	private CCLoadingView loadingview;

	/// <summary>
	/// Both friend-list subscriptions share onReceivedBattleFriendList, which tells success from
	/// failure by the tag in objs[0].
	/// </summary>
	private ISubscriber requestBattleFriendSuccess;
	private ISubscriber requestBattleFriendFail;

	private ISubscriber battlePrepareFail;

	private int CurrentStatus;

	/// <summary>
	/// Last team chosen through a toggle; setTeamToggleEnable uses it to switch the matching toggle
	/// back on when a team change is not allowed.
	/// </summary>
	private int selectedTeamIndex;
	void Awake () {
		base.Awake ();
		requestBattleFriendSuccess = EventManager.Subscribe("battlePreparation:BattlePrepareRequestFriend_Succesful");
		requestBattleFriendSuccess.Handler = onReceivedBattleFriendList;

		requestBattleFriendFail = EventManager.Subscribe("battlePreparation:BattlePrepareRequestFriend_Failure");
		requestBattleFriendFail.Handler = onReceivedBattleFriendList;

		this.battlePrepareFail = EventManager.Subscribe("battlePreparation:onBattlePrepareFailure");
		this.battlePrepareFail.Handler = onReceivedBattlePrepareFail;
		
		// Renders the canvas through the main camera in ScreenSpaceCamera mode.
		Canvas canvas = GetComponent<Canvas>();
		canvas.renderMode = RenderMode.ScreenSpaceCamera;
		
		canvas.worldCamera = Camera.main;
		
		prepareFriendListGUI = this.GetComp<PrepareFriendListGUIMobile>("listPos");
		prepareFriendListGUI.onSelectedFriend += this.didSelectedFriend;
		prepareFriendListGUI.onLongClickFriend += this.didLongClickFriend;
		

		this.GetComp<Text>("bigFrame/top3/Text").text = MultiLanguage.Format("mainmenu/function/teamedit"); 

		
		tg_team1 = this.GetComp<Toggle>("teamToggleGroup/teamToggle1");
		tg_team2 = this.GetComp<Toggle>("teamToggleGroup/teamToggle2");
		tg_team3 = this.GetComp<Toggle>("teamToggleGroup/teamToggle3");
		tg_team4 = this.GetComp<Toggle>("teamToggleGroup/teamToggle4");
		tg_team5 = this.GetComp<Toggle>("teamToggleGroup/teamToggle5");

		btnChangeTeamDisplayProperty = this.GetComp<Button>("bigFrame/switchInfoBtn");
		teamViewGroup = this.GetComp<PrepareGroup>("Content/PrepareGroup");

		Text textBack = this.GetComp<Text>("rightBtnGroup/backBtn/Text");
		textBack.text = MultiLanguage.Format("com/button/Back");

		btnBack = this.GetComp<Button>("rightBtnGroup/backBtn");
		img_btnNextIcon = this.GetComp<Image>("rightBtnGroup/nextBtn/Image");
		btnNext = this.GetComp<Button>("rightBtnGroup/nextBtn");

		
		this.tg_team1.onValueChanged.AddListener(delegate {
			this.onCheckBoxClick(this.tg_team1, this.tg_team1.isOn);
		});
		
		this.tg_team2.onValueChanged.AddListener(delegate {
			this.onCheckBoxClick(this.tg_team2, this.tg_team2.isOn);
		});
		
		this.tg_team3.onValueChanged.AddListener(delegate {
			this.onCheckBoxClick(this.tg_team3, this.tg_team3.isOn);
		});
		
		this.tg_team4.onValueChanged.AddListener(delegate {
			this.onCheckBoxClick(this.tg_team4, this.tg_team4.isOn);
		});
		
		this.tg_team5.onValueChanged.AddListener(delegate {
			this.onCheckBoxClick(this.tg_team5, this.tg_team5.isOn);
		});

		this.btnChangeTeamDisplayProperty.onClick.AddListener(() => {
			clickButton(this.btnChangeTeamDisplayProperty);
		});
		
		// Back only reacts once the tutorial reports it has finished.
		this.btnBack.onClick.AddListener(() => {
			if(GameTutorialUI.Instance.hasFinish()){
				clickButton(this.btnBack);
			}

		});
		
		this.btnNext.onClick.AddListener(() => {
			clickButton(this.btnNext);
		});
		
		
	}
	
	public override void pageDidLoad(Dictionary<string, System.Object> bundleDatas) {
		GameTutorialUI.Instance.startTutorial ();
	}
	
	void Start () {
		AlertMgr.getInstance.addDelegate (this);
		prepareFriendListGUI.gameObject.SetActive(false);
		TeamManager.shareManager.addDelegate(this);
		// A team must be selected before setStage runs, because updatePhase for Stage_SelectFriend
		// reloads members from TeamManager's SelectedTeam.
		TeamManager.shareManager.defaultSelectTeam();
		TeamManager.shareManager.OnChangeFightMemberDelegate += this.fightMemberStatusChanged;
        CardManager.shareManager.UpdateCallbackListener += this.receivedCardListCallBack;
		
		this.currentStage = BattlePrepareStage.Stage_SelectFriend;
		
		this.setStage(this.currentStage);
		
		this.updateTeams();
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnDestroy(){
		prepareFriendListGUI.onSelectedFriend -= this.didSelectedFriend;
		this.requestBattleFriendSuccess.Unsubscribe();
		this.battlePrepareFail.Unsubscribe();
		this.requestBattleFriendFail.Unsubscribe();
		TeamManager.shareManager.removeDelegate(this);
		AlertMgr.getInstance.removeDelegate(this);
		TeamManager.shareManager.OnChangeFightMemberDelegate -= this.fightMemberStatusChanged;
		CardManager.shareManager.UpdateCallbackListener -= this.receivedCardListCallBack;
		GameTutorialUI.Instance.showTutorialPopup(false);
	}
	
	public void setStage(BattlePrepareStage tg){
		
		this.currentStage = tg;
		
		this.updatePhase(this.currentStage);
		
	}
	
	public void clickButton(Button btn){
		if (btn == this.btnChangeTeamDisplayProperty) {
			// Steps to the next display property. For example, a state of 1 becomes 2, and 2 wraps
			// back to Attribute.
			this.currentDisplayState = (PropertyState)(((int)this.currentDisplayState) + 1);
			if(((int)this.currentDisplayState) >= 2){
				this.currentDisplayState = PropertyState.Attribute;
			}
			this.changeDisplayProperty((int)this.currentDisplayState);
		}
		if (btn == this.btnBack) {

			// At or before the first stage, Back leaves the screen for the story or treasure UI
			// according to mission mode; the stage is then stepped back and updatePhase runs.
			if(this.currentStage <= 0){
				this.currentStage = BattlePrepareStage.Stage_SelectFriend;
				if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PERDAY || MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_MAIN){
					Globals.Instance.GUIManagerMobile.CreateUI("UI_Story");
				}else if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_TEASURE){
					Globals.Instance.GUIManagerMobile.CreateUI("UI_Treasure");
				}
			}
			this.currentStage = this.currentStage - (int)1;
			this.updatePhase(this.currentStage);
		}
		if (btn == this.btnNext) {
			if(this.currentStage == BattlePrepareStage.Stage_SelectUserCards){
				// Three checks run in order. First, no cards may remain once the stay list is
				// excluded. Second, checkDamage must not report that no usable own card is left.
				// After mergeStayMember drops damaged cards, the team must not be empty or hold
				// only the friend. Each failure shows an alert and returns.
				if(BattlePrepareManager.shareManager.getPrepareTeam().Count - BattlePrepareManager.shareManager.getStayList().Count == 0){
					GameObject alertGO = AlertMgr.getInstance.createAlert ("alert", string.Empty, MultiLanguage.Format ("server/response/601"), this.gameObject);
					AlertView av = alertGO.GetComponent<AlertView> ();
					av.show ();
					return;
				}

				if(BattlePrepareManager.shareManager.checkDamage()){
					GameObject alertGO = AlertMgr.getInstance.createAlert ("alert", string.Empty, MultiLanguage.Format ("server/response/603"), this.gameObject);
					AlertView av = alertGO.GetComponent<AlertView> ();
					av.show ();
					return;
				}
				BattlePrepareManager.shareManager.mergeStayMember();
				if((BattlePrepareManager.shareManager.getPrepareTeam().Count ==0) || (BattlePrepareManager.shareManager.getPrepareTeam().Count ==1 && BattlePrepareManager.shareManager.getPrepareTeam()[0].IsFriend)){
					GameObject alertGO = AlertMgr.getInstance.createAlert ("alert", string.Empty, MultiLanguage.Format ("server/response/601"), this.gameObject);
					AlertView av = alertGO.GetComponent<AlertView> ();
					av.show ();
					return;
				}


				if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_MAIN){
					int startScriptID = MissionManager.shareManager.getSelectedMission().StartScriptID;
					// A StartScriptID equal to GameDefine.INVAILD_VALUE means there is no cut
					// scene, so the prepare request is sent at once; otherwise UI_StoryCutScene
					// opens with the script id and "Battle" as the next UI.
					if(startScriptID == Convert.ToInt32(GameDefine.INVAILD_VALUE)){
						if(this.loadingview == null){
							this.loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", this.gameObject);
						}
						this.loadingview.show();
						NetSender.Instance.sendBattlePrepareRequest( 1, MissionManager.shareManager.getSelectedMission().ID ,(int)MissionManager.shareManager.SelectedMissionMode, BattlePrepareManager.shareManager.getPrepareTeam());
						this.currentStage = BattlePrepareStage.Stage_totalLevel;
					} else {
						Dictionary<string, System.Object> bundleDatas = Utils.dictionaryWithKeyValues(new object[] {
							"NextUI", "Battle",
							"Load:ScriptID", string.Format("{0}", startScriptID)
						});
						Globals.Instance.GUIManagerMobile.CreateUI("UI_StoryCutScene", bundleDatas);
						this.currentStage = BattlePrepareStage.Stage_totalLevel;
					}



				}else if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_TEASURE){
					if(this.loadingview == null){
						this.loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", this.gameObject);
					}
					this.loadingview.show();
					NetSender.Instance.sendBattlePrepareRequest( 1, MissionManager.shareManager.getSelectedMission().ID ,(int)MissionManager.shareManager.SelectedMissionMode, BattlePrepareManager.shareManager.getPrepareTeam());
				}else if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PERDAY){
					if(this.loadingview == null){
						this.loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", this.gameObject);
					}
					this.loadingview.show();
					NetSender.Instance.sendBattlePrepareRequest( 1, MissionManager.shareManager.getSelectedMission().ID ,(int)MissionManager.shareManager.SelectedMissionMode, BattlePrepareManager.shareManager.getPrepareTeam());
				}
			}else if(this.currentStage == BattlePrepareStage.Stage_selectTeam){
				// In main missions with no mission cleared yet, leaving team selection with at
				// most one card is blocked by a dialog.
				if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_MAIN && MissionManager.shareManager.getClearMissionID() < 1 && BattlePrepareManager.shareManager.getPrepareTeam().Count <= 1){
					GameObject alertGO = AlertMgr.getInstance.createAlert("limitAccess", string.Empty, MultiLanguage.Format("tutorial/prebattle/pls_go_team_edit"),AlertMgr.AlertType.AlertType_Dialog, this.gameObject);
					var alertView = alertGO.GetComponent<AlertView>();
					alertView.show();
					return;
				}
				img_btnNextIcon.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[3], "Battle_Prepare_NextStep_icon_02");

			}else if(this.currentStage >= BattlePrepareStage.Stage_totalLevel){
				if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_MAIN){
					int startScriptID = MissionManager.shareManager.getSelectedMission().StartScriptID;
					if(startScriptID == Convert.ToInt32(GameDefine.INVAILD_VALUE)){
						if(this.loadingview == null){
							this.loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", this.gameObject);
						}
						this.loadingview.show();
						NetSender.Instance.sendBattlePrepareRequest( 1, MissionManager.shareManager.getSelectedMission().ID,(int)MissionManager.shareManager.SelectedMissionMode, BattlePrepareManager.shareManager.getPrepareTeam());
						this.currentStage = BattlePrepareStage.Stage_totalLevel;
					} else {
						Dictionary<string, System.Object> bundleDatas = Utils.dictionaryWithKeyValues(new object[] {
							"NextUI", "Battle",
							"Load:ScriptID", string.Format("{0}", startScriptID)
						});
						Globals.Instance.GUIManagerMobile.CreateUI("UI_StoryCutScene", bundleDatas);
						this.currentStage = BattlePrepareStage.Stage_totalLevel;
					}
					
					
					
				}else if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_TEASURE){
					if(this.loadingview == null){
						this.loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", this.gameObject);
					}
					this.loadingview.show();
					NetSender.Instance.sendBattlePrepareRequest( 1, MissionManager.shareManager.getSelectedMission().ID,(int)MissionManager.shareManager.SelectedMissionMode, BattlePrepareManager.shareManager.getPrepareTeam());
				}else if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PERDAY){
					if(this.loadingview == null){
						this.loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", this.gameObject);
					}
					this.loadingview.show();
					NetSender.Instance.sendBattlePrepareRequest( 1, MissionManager.shareManager.getSelectedMission().ID,(int)MissionManager.shareManager.SelectedMissionMode, BattlePrepareManager.shareManager.getPrepareTeam());
				}
			}
			// Every Next path that did not return early ends here; the stage advances by one only
			// when the tutorial handler accepts this touch.
			if (GameTutorialUI.Instance.onHandleTouchTutorial (Utils.dictionaryWithKeyValues (new object[] {
				"Triggle:Target", btnNext.gameObject.name,
				"Triggle:ConditionID", "tutorial/battleprepare/012"}))) {
				this.currentStage = this.currentStage + (int)1;
				this.updatePhase (this.currentStage);
			}
		}
	}
	
	/// <summary>
	/// Switching teams returns to the friend stage, which rebuilds the prepare list from the newly
	/// selected team.
	/// </summary>
	public void changeTeamByIndex(int team){
		TeamManager.shareManager.setSelectedTeamByIndex(team);
		currentStage = BattlePrepareStage.Stage_SelectFriend;
		setStage (this.currentStage);
		updateTeams ();
	}

	public void changeDisplayProperty(int state){
		this.CurrentStatus = state;
		teamViewGroup.changeDisplayProperty (state);
	}
	
	public void changeSkillProperty(int state){
	}
	
	public void onCheckBoxClick (UnityEngine.UI.Toggle t, bool v)
	{
		// Outside team selection, any toggle change is undone by restoring the toggle of
		// selectedTeamIndex.
		if (this.currentStage != BattlePrepareStage.Stage_selectTeam) {
			this.setTeamToggleEnable(true);
			return;
		}
		
		// The toggle being switched off also fires this event; only the one switched on is
		// handled.
		if (!v) {
			return;
		}
		if (t == tg_team1) {
			changeTeamByIndex(0);
			this.selectedTeamIndex = 0;
		}
		if (t == tg_team2) {
			changeTeamByIndex(1);
			this.selectedTeamIndex = 1;
		}
		if (t == tg_team3) {
			changeTeamByIndex(2);
			this.selectedTeamIndex = 2;
		}
		if (t == tg_team4) {
			changeTeamByIndex(3);
			this.selectedTeamIndex = 3;
		}
		if (t == tg_team5) {
			changeTeamByIndex(4);
			this.selectedTeamIndex = 4;
		}		
	}

	/// <summary>
	/// Setting isOn fires onValueChanged again, but Unity raises no event when the value is already
	/// true, so this does not loop.
	/// </summary>
	private void setTeamToggleEnable(bool v){
		switch (this.selectedTeamIndex) {
			case 0:
				this.tg_team1.isOn = true;
				break;
			case 1:
				this.tg_team2.isOn = true;
				break;
			case 2:
				this.tg_team3.isOn = true;
				break;
			case 3:
				this.tg_team4.isOn = true;
				break;
			case 4:
				this.tg_team5.isOn = true;
				break;
		}
	}
	
	/// <summary>
	/// Calls TeamManager.removeSelectedMember, then shows BattlePrepareManager's list and reapplies
	/// the display and skill modes.
	/// </summary>
	private void updateTeams(){
		TeamManager.shareManager.removeSelectedMember();
		System.Collections.Generic.List<PrepareCardEnity> cards =BattlePrepareManager.shareManager.getPrepareTeam();
		if (cards != null) {
			this.teamViewGroup.setTeams(cards);
			this.changeDisplayProperty((int)this.currentDisplayState);
			this.changeSkillProperty((int)this.currentDisplaySkillType);
		}
	}

	/// <summary>
	/// Rebuilds the prepare list from a stored team: the list is cleared, then each member uuid is
	/// looked up in CardManager and added at its team position as an own card tagged with the
	/// player's uuid. The stay list is left as it is.
	/// </summary>
	public void didSelectedTeam(int pos){
		Team team = TeamManager.shareManager.getTeamByIndex(pos);
		BattlePrepareManager.shareManager.clean();
		ArrayList members = team.getMembers();
		for(int i = 0;i<members.Count;i++){
			string member_uuid = (string)members[i];
			int position = team.getMemberPosition(member_uuid);
			BattlePrepareManager.shareManager.addFightMember(CardManager.shareManager.getCardByID(member_uuid),position,false,Profile.sharedProfile.getProfileByKey("KEY_PROFILE_PLAYER_UUID"));
		}
		this.updateTeams();
	}
	
	public void didSelectedTeamMember(int pos){
		
	}
	
	public void willChangeTeamMember(int pos){
		
	}
	
	public void fightMemberStatusChanged(bool v, int idx){
	}
	
	/// <summary>
	/// Every phase resets the Next icon to the _01 sprite and passes the phase to the view; only
	/// Stage_SelectFriend does more.
	/// </summary>
	public void updatePhase(BattlePrepareStage phase){
		Debug.Log("phase" + phase);
		currentStage = phase;
		this.teamViewGroup.setState(phase);
		img_btnNextIcon.sprite = Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[3], "Battle_Prepare_NextStep_icon_01");

		switch (phase) {
		// Removes any helper friend and reloads the selected team. The friend list is shown, and
		// if it has no items yet, a friend request is sent behind a loading view.
		case BattlePrepareStage.Stage_SelectFriend:
			this.prepareFriendListGUI.gameObject.SetActive(false);
			BattlePrepareManager.shareManager.cleanFriend();
			didSelectedTeam(TeamManager.shareManager.SelectedTeam.TeamID);
			this.updateTeams();
			this.prepareFriendListGUI.gameObject.SetActive(true);
			if(this.prepareFriendListGUI.numberOfItems(null) == 0){
				if(this.loadingview == null){
					this.loadingview = (DefaultLoadingView)CCLoadingMgr.Instance.createLoadingUI("DefaultLoadingView", this.gameObject);
				}
				this.loadingview.show();
				NetSender.Instance.sendBattleFriendPrepareRequest( 1 );
			}
			break; 
		default:
			break;
		}
	}

	public void didSelectedFriend(int idx)
	{
		// Acts only when the tutorial handler accepts the touch.
		if (GameTutorialUI.Instance.onHandleTouchTutorial (Utils.dictionaryWithKeyValues (new object[] {
			"Triggle:Target", "selectedFriend",
			"Triggle:ConditionID", "tutorial/battleprepare/005"}))) {
			List<FriendProfile> frineds = FriendManager.shareFriendManager.getBattleFriendList();
			FriendProfile friend = frineds[idx];
			if(friend != null){
				// The friend goes into the slot already held by a friend, or slot 4 if there is
				// none. Any card in that slot is removed first, even an own card.
				int index = BattlePrepareManager.shareManager.getContainsFriendIndex();
				if(index == -1){
					index = 4;
				}
				//移除現有隊友
				if(BattlePrepareManager.shareManager.containsByPosition(index) ){
					BattlePrepareManager.shareManager.removeFightMember(BattlePrepareManager.shareManager.getPrepareCardEnityByIndex(index));
				}
				CardEntity cardEntity = StaticDataManager.shareManager.createCardEntityByDefaultData(friend.cardLeaderUID, 
				                                                                                     friend.cardLeaderCardID, 
				                                                                                     friend.cardLeaderCardLv);
				cardEntity.Level = friend.cardLeaderCardLv;
				// Experience is derived from the level, with 99 and the card's MaxExp passed as
				// bounds to getTotalExpByLevel.
				cardEntity.Exp = StaticDataManager.getTotalExpByLevel(cardEntity.Level ,99, cardEntity.getStaticData().MaxExp);
				
				// The enabled skill index is 1 if the friend's skill id matches the card's first
				// skill, 2 if it matches the second, and 0 otherwise; the same rule applies to
				// active and passive skills.
				cardEntity.AttackSkillEnable = friend.leaderCardActiveSkillID == StaticDataManager.shareManager.getCardStaticDataByID(cardEntity.CardId).AttackSkill1 ? 1 : friend.leaderCardActiveSkillID == StaticDataManager.shareManager.getCardStaticDataByID(cardEntity.CardId).AttackSkill2 ? 2 : 0;
				cardEntity.PassiveSkillEnable = friend.leaderCardPassiveSkillID == StaticDataManager.shareManager.getCardStaticDataByID(cardEntity.CardId).PassiveSkill1 ?  1 : friend.leaderCardPassiveSkillID == StaticDataManager.shareManager.getCardStaticDataByID(cardEntity.CardId).PassiveSkill2 ? 2 : 0;

				BattlePrepareManager.shareManager.addFightMember(cardEntity,index,true,friend.uuid);

				this.updateTeams ();
				teamViewGroup.setDragable(true);
			}	
		}

	}

	/// <summary>
	/// Builds the friend's leader card in the same way as selection, without skill flags, and shows
	/// it in a card popup.
	/// </summary>
	public void didLongClickFriend(int idx){
		List<FriendProfile> frineds = FriendManager.shareFriendManager.getBattleFriendList();
		FriendProfile friend = frineds[idx];
		
		CardEntity cardEntity = StaticDataManager.shareManager.createCardEntityByDefaultData(friend.cardLeaderUID, 
		                                                                                     friend.cardLeaderCardID, 
		                                                                                     friend.cardLeaderCardLv);
		cardEntity.Level = friend.cardLeaderCardLv;
		cardEntity.Exp = StaticDataManager.getTotalExpByLevel(cardEntity.Level ,99, cardEntity.getStaticData().MaxExp);
		
		GameObject popup = AlertMgr.getInstance.createPopup(AlertMgr.Popup.card, this.gameObject);
		popup.transform.localScale = Vector3.one;
		popup.SetActive(true);
		CharPopupGUIMobile ui_script = popup.GetComponent<CharPopupGUIMobile>();
		ui_script.setData(cardEntity);
	}
	
	public void onReceivedBattleFriendList (object[] objs){
		
		// On success, objs[1] holds the friend list. It is stored in FriendManager and shown. On
		// failure nothing is loaded.
		if (objs [0].Equals ("BattlePrepareRequestFriend_Failure")) {
		} else {
			List<FriendProfile> friends = (List<FriendProfile>)objs[1];
			FriendManager.shareFriendManager.addBattleFriend (friends);
			this.prepareFriendListGUI.setData(friends);
			this.prepareFriendListGUI.refreshView();
		}
		// The loading view is dismissed and cleared in both cases, so the next request creates a
		// new one.
		if (loadingview != null) {
			loadingview.dismiss();
			loadingview = null;
		}
	}

	public void onReceivedBattlePrepareFail(object[] objs)
	{
		// The loading view is dismissed only when the event tag matches.
		if (objs[0].Equals("onBattlePrepareFailure")) {
			if (loadingview != null) {
				loadingview.dismiss();
				loadingview = null;
			}
		}
	}

	public void AlertDidClickButton(AlertView alert, int btnIdx)
	{

		// Only button 1 acts. It either starts a repair or opens the shop in the limitation state,
		// depending on the alert's name.
		if (btnIdx == 1) {
			if(alert.name.Equals("RepairAlert")){
				CardManager.shareManager.doRepair();

			}else if(alert.name.Equals("RepairAlertBuy")){
				ShopManager.shareShopManager.curShopState = ShopManager.ShopState.Shop_Limitation;
				Globals.Instance.GUIManagerMobile.CreateUI("UI_Shop");
									         
			}
			
		} else if (btnIdx == 2) {
			
		} else if (btnIdx == 0) {
		}
	}

	private void receivedCardListCallBack(object[] objss){
		
		string s = (string)objss [0];
		// After a successful repair, the current phase is run again and the display property
		// reapplied so repaired cards are redrawn.
		if (s == "RepairSuccess") {
			GameObject popup = AlertMgr.getInstance.createPopup(AlertMgr.Popup.congratulate, this.gameObject);
			Popup_CongrateGUI ui_script = popup.GetComponent<Popup_CongrateGUI>();
			ui_script.setContent(MultiLanguage.Format("pop/text/card_repair_ok"));
				updatePhase(currentStage);
				this.teamViewGroup.changeDisplayProperty((int)this.currentDisplayState);
		} else if (s == "RepairFailure") {
			
		} 
		
		Debug.Log ("receivedCardListCallBack" + objss [0]);
	}

	public override void onPressPause(){
		// The page navigates away only when no loading view is open. Main and daily missions
		// return to UI_Story, and every other mode goes to UI_Treasure.
		if(this.loadingview == null){
			if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_MAIN || MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PERDAY){
				Globals.Instance.GUIManagerMobile.CreateUI("UI_Story");
			}else{
				Globals.Instance.GUIManagerMobile.CreateUI("UI_Treasure");
			}
		}
		base.onPressPause ();
	}
}
