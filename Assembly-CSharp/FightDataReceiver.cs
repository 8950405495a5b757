/*
 * Keeps the state of one mission's chain of fights in a single shared instance: the random seed,
 * the fight count, money, items, the player's cards between fights, the damage list sent at
 * check-out, and the PVP teams. Init_FirstBattle clears everything, records each card's state
 * before the mission, fills the damage list, checks both teams with CheckData, and then opens the
 * battle screen or shows an error alert. After each fight, SaveStaticDataFromFightModul copies the
 * results back into selfList. Init_Not_FirstBattle then either checks the mission out, once
 * battleId reaches the mission's stage count, or starts the next fight against new rivals. While
 * an error alert can appear, the instance is registered as the alert delegate so that
 * AlertDidClickButton can cancel the mission.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class FightDataReceiver : AlertManagerDelegate
{
	/// <summary>
	/// Built on the first getInstance call and then kept; ClearAllData resets its content instead
	/// of replacing the instance.
	/// </summary>
	private static FightDataReceiver mFightDataReceiver = null;

	public ulong randomSeed;
	/// <summary>
	/// Counts the fights started in the current mission: ClearAllData sets 0 and each Init call
	/// adds 1, so the first fight is 1; it is compared with the mission's BattleStage to decide
	/// when to check out.
	/// </summary>
	public int battleId;
	public int playerMoney;
	public bool battleSuccess;
	private ISubscriber missionCheckOutSucc;
	private ISubscriber missionCheckOutFail;

	//static data
	private BeforeBattlePlayerInfo playerDataB4 = new BeforeBattlePlayerInfo();
	private List<BeforeBattlePlayerCardInfo> cardDataB4 = new List<BeforeBattlePlayerCardInfo>();
	/// <summary>
	/// Holds one entry per card id; the total is clamped to 0..100 when damage is added to an
	/// existing entry, and the list is sent with the check-out.
	/// </summary>
	private List<MissionCheckOutDamage> cardDamageList = new List<MissionCheckOutDamage>();
	/// <summary>
	/// Gathers the items of every fight in the mission, merged by itemId, while lastBattleItemList
	/// is replaced after each fight.
	/// </summary>
	private List<LittleBattleItem> itemListFromBattle = new List<LittleBattleItem>();
	private List<LittleBattleItem> lastBattleItemList = new List<LittleBattleItem>();
	public List<StartBattleSelfStruct> selfList = new List<StartBattleSelfStruct>();
	public List<StartBattleRivalStruct> rivalList = new List<StartBattleRivalStruct>();

	private List<PvP_BattleCardData> pvp_selfList = new List<PvP_BattleCardData>();
	private List<PvP_BattleCardData> pvp_rivalList = new List<PvP_BattleCardData>();
	/// <summary>
	/// Read once, when the instance is built, so the battle config must already be loaded before
	/// the first getInstance call.
	/// </summary>
	private float propertyLimit = BattleDataManager.getInstance.getBattleGameConfigDataByID(FightController.CONFIG_DATA_ID).maxPropertyLimit;

	PVPRankProfile pvpRankProfile = new PVPRankProfile();

	/// <summary>
	/// Runs only from getInstance, so each event is subscribed once.
	/// </summary>
	public FightDataReceiver ()
	{
		missionCheckOutSucc = EventManager.Subscribe("battle:MissionCheckOutSuccess");
		missionCheckOutSucc.Handler = onMissionCheckOutSuccess;
		missionCheckOutFail = EventManager.Subscribe("battle:MissionCheckOutFail");
		missionCheckOutFail.Handler = onMissionCheckOutFail;
	}

	public static FightDataReceiver getInstance()
	{
		if(mFightDataReceiver == null)
		{
			mFightDataReceiver = new FightDataReceiver();
		}
		return mFightDataReceiver;
	}

	public float GetPropertyLimit()
	{
		Debug.Log("propertyLimit "+propertyLimit);
		return propertyLimit;
	}

	/// <summary>
	/// Called only from Init_FirstBattle, so the snapshot holds the player's level and exp at the
	/// start of the mission, not at the start of each fight.
	/// </summary>
	public void SavePlayerDataBeforeBattle()
	{
		playerDataB4.playerExp = Profile.sharedProfile.PlayerInfoData.Exp;
		playerDataB4.playerLv = Profile.sharedProfile.PlayerInfoData.Level;
	}

	public BeforeBattlePlayerInfo getPlayerDataBefore(){
		return playerDataB4;
	}

	public List<BeforeBattlePlayerCardInfo> getCardDataBefore(){
		return cardDataB4;
	}

	public void Init_FirstBattle(ulong seed, List<StartBattleSelfStruct> self, List<StartBattleRivalStruct> rival)
	{	
		//singleTon and delegate
		ClearAllData();
		// Registered so that AlertDidClickButton receives the buttons of an error alert; it is
		// removed again once the data passes the checks.
		AlertMgr.getInstance.addDelegate(this);

		battleSuccess = false;
		battleId++;
		// ClearAllData has just set battleId to 0, so it is 1 here and money always starts at 0 on
		// this path.
		if(battleId<2) playerMoney = 0;
		SetRandomSeed(seed);
		// Stores the caller's list object itself, so SetSelfStructBySelfFaculty and ClearAllData
		// later change that same list.
		selfList = self;
		rivalList = rival;
		SavePlayerDataBeforeBattle();


		foreach(StartBattleSelfStruct selfCard in self){
			CardEntity cardEntity = null;

			if (selfCard.cardUID.Equals("-1"))
			{
				cardEntity = BattlePrepareManager.shareManager.GetFriend().Card;
			}
			else
			{
				// ElementAt(0) throws if the player has no card with this UID, so every non-friend
				// UID must be in the player's card list.
				cardEntity =  Profile.sharedProfile.PlayerInfoData.CardList.Where(a => a.Id == selfCard.cardUID).ElementAt(0);
			}
			// Every card starts the mission at full max HP for its level and with 0 anger.
			selfCard.currentHp = (int)FightStarter.CaculatePropertyByLv(cardEntity, selfCard.lv, FightStarter.PropertyType.MAX_HP);
			selfCard.currentAnger = 0;

			float rate = 
				FensalixCampaginMgr.getInstance().getEventRate(FensalixCampaginMgr.FensalixCampaginType.kFixDamageReduce, new object[]{
				1, MissionManager.shareManager.SelectedMissionMode, MissionManager.shareManager.getSelectedMissionGroup().ID, DateTime.Now
			});
			// The friend card ("-1") is left out of the before-battle info and the damage list.
			if (!selfCard.cardUID.Equals("-1"))
			{
				var d = new BeforeBattlePlayerCardInfo();
				d.cardUID = cardEntity.Id;
				if(MissionManager.shareManager.getClearMissionID() >= 1){
					// The result is truncated and not clamped. Example: Damage 50, DeDuctDamage 20
					// and rate 0.5 give 50 - 10 = 40; Damage 5, DeDuctDamage 20 and rate 1 give
					// -15.
					d.damage = (int)(cardEntity.Damage - MissionManager.shareManager.getSelectedMission().DeDuctDamage * rate);
				}
				else{
					d.damage = 0;
				}
				d.exp = cardEntity.Exp;
				d.lv = cardEntity.Level;
				cardDataB4.Add(d);
				// Every card that fights is on the check-out's damage list, an unhurt one with 0.
				AddStaticCardDamage(d.cardUID, 0);
			}
		}


		// If both teams fail, the result reports the rival error, because CheckData checks the
		// rivals last.
		ErrorObject result = CheckData();
		if(result.type==ErrorType.none)
		{
			Globals.Instance.GUIManagerMobile.CreateUI("Battle");
			AlertMgr.getInstance.removeDelegate(this);
		}
		else if(result.type==ErrorType.rival)
		{
			var alert = AlertMgr.getInstance.createAlert("Fighting_error","Error","Something wrong when loading enemy data "+result.msg,AlertMgr.AlertType.AlertType_Dialog,Globals.Instance.GUIManagerMobile.MainScene.gameObject);
			alert.GetComponent<AlertView>().show();
		}
		else if(result.type==ErrorType.self)
		{
			var alert = AlertMgr.getInstance.createAlert("Fighting_error","Error","Something wrong when loading player data "+result.msg,AlertMgr.AlertType.AlertType_Dialog,Globals.Instance.GUIManagerMobile.MainScene.gameObject);
			alert.GetComponent<AlertView>().show();
		}
	}

	/// <summary>
	/// Keeps selfList, with the HP and anger saved after the last fight, and replaces only the
	/// rivals. Example with BattleStage 3: after fight 2 the count becomes 3 and fight 3 starts;
	/// after fight 3 the mission checks out instead, and seed and rival go unused.
	/// </summary>
	public void Init_Not_FirstBattle(ulong seed, List<StartBattleRivalStruct> rival)
	{

		// Any exception, including a missing selected mission, shows an alert with the stack
		// trace; the delegate stays registered, so button 0 cancels the mission.
		try
		{
		if(MissionManager.shareManager.getSelectedMission() == null){
			throw new Exception("getSelectedMission is null");
		}

		if(battleId>=MissionManager.shareManager.getSelectedMission().BattleStage)
		{
			NetSender.Instance.sendBattleCheckOut(1, (int)MissionManager.shareManager.SelectedMissionMode, MissionManager.shareManager.getSelectedMission().ID, battleId,  battleSuccess, cardDamageList);
			AlertMgr.getInstance.removeDelegate(this);
			return;
		}
		
		battleSuccess = false;
		battleId++;
		// This resets money only if battleId was 0 on entry.
		if(battleId<2) playerMoney = 0;
		SetRandomSeed(seed);
		rivalList = rival;

		ErrorObject result = CheckData();
		if(result.type==ErrorType.none)
		{
			// Normal and daily missions play the background's next-fight move before starting;
			// treasure missions rebuild the Battle screen directly. In any other mode nothing is
			// started, but the delegate is still removed.
			if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_NORMAL){
				FightStageDirector.StartNextBattleAnim(() => {
					FightStarter.GetDataAndStart();
				});
			}else if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_TEASURE){
				Globals.Instance.GUIManagerMobile.CreateUI("Battle");
			}
			else if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PERDAY){
				FightStageDirector.StartNextBattleAnim(() => {
					FightStarter.GetDataAndStart();
				});
			}
			AlertMgr.getInstance.removeDelegate(this);
		}
		else if(result.type==ErrorType.rival)
		{
			var alert = AlertMgr.getInstance.createAlert("Fighting_error","Error","Something wrong when loading enemy data "+result.msg,AlertMgr.AlertType.AlertType_Dialog,Globals.Instance.GUIManagerMobile.MainScene.gameObject);
			alert.GetComponent<AlertView>().show();
		}
		else if(result.type==ErrorType.self)
		{
			var alert = AlertMgr.getInstance.createAlert("Fighting_error","Error","Something wrong when loading player data "+result.msg,AlertMgr.AlertType.AlertType_Dialog,Globals.Instance.GUIManagerMobile.MainScene.gameObject);
			alert.GetComponent<AlertView>().show();
		}
		}catch(Exception e){
			var alert = AlertMgr.getInstance.createAlert("Fighting_error","Error","End battle error "+e.StackTrace + " / " + e.Message + " / " + e.ToString(),AlertMgr.AlertType.AlertType_Dialog,Globals.Instance.GUIManagerMobile.MainScene.gameObject);
			alert.GetComponent<AlertView>().show();
		}
	}

	/// <summary>
	/// The fight module's money total replaces playerMoney instead of adding to it, and its item
	/// list object replaces lastBattleItemList.
	/// </summary>
	public void SaveStaticDataFromFightModul(int money, List<SelfFaculty> facultyList, List<LittleBattleItem> itemList){
		playerMoney = money;
		lastBattleItemList = itemList;
		SetSelfStructBySelfFaculty(facultyList);
	}

	/// <summary>
	/// Merges by itemId. Example: item 7 with count 2, then item 7 with count 3, leaves one entry
	/// with count 5.
	/// </summary>
	public void SaveStaticBattleItem(LittleBattleItem item)
	{
		foreach(LittleBattleItem battleItem in itemListFromBattle){
			if(item.itemId == battleItem.itemId){
				battleItem.count = battleItem.count + item.count;
				return;
			}
		}

		// A new entry is built from the item's fields and its type is looked up by id, so the
		// caller's object is not stored.
		var i = new LittleBattleItem();
		i.itemId = item.itemId;
		i.count = item.count;
		i.itemType = ItemManager.shareManager.getItemDataByID(i.itemId).ItemType;

		itemListFromBattle.Add(i);
	}

	/// <summary>
	/// Each card takes the first faculty whose CardID matches its UID; cards missing from
	/// facultyList keep their old values, and HP is truncated to an int.
	/// </summary>
	public void SetSelfStructBySelfFaculty(List<SelfFaculty> facultyList){
		for (int i=0; i<selfList.Count; i++ ) {
			foreach(SelfFaculty faculty in facultyList){
				if(faculty.CardID == selfList[i].cardUID){
					selfList[i].originalPosition = faculty.CurrentPosition;
					selfList[i].currentHp = (int)faculty.CurrentHp;
					selfList[i].currentAnger = faculty.Anger;
					break;
				}
			}
		}
	}

	/// <summary>
	/// Zeroes every total but keeps the entries, so every card stays on the check-out list.
	/// </summary>
	public void ContinueStaticCardDamage(){
		foreach(MissionCheckOutDamage cardDamage in cardDamageList){
			cardDamage.increaseDamage = 0;
		}
	}

	/// <summary>
	/// A new entry takes damage as given, without clamping; later additions clamp the total.
	/// Example: 90 + 25 gives 100, then 100 - 130 gives 0.
	/// </summary>
	public void AddStaticCardDamage(string selfCard, int damage){
		MissionCheckOutDamage now = null;
		if(cardDamageList.Count > 0){
			for(int i=0; i<cardDamageList.Count; i++)
			if(cardDamageList[i].cardID == selfCard)
			{
				now = cardDamageList[i];
			}
		}

		if(now == null){
			var i = new MissionCheckOutDamage();
			i.cardID = selfCard;
			i.increaseDamage = damage;

			cardDamageList.Add(i);
		}else{
			now.increaseDamage += damage;		
			if(now.increaseDamage>100){
				now.increaseDamage = 100;
			}
			if(now.increaseDamage<0){
				now.increaseDamage = 0;
			}
		}
	}

	public List<MissionCheckOutDamage> getCardDamageList(){
		return cardDamageList;
	}

	public List<LittleBattleItem> getPlayerItemList(){
		return itemListFromBattle;
	}

	public List<LittleBattleItem> getLastBattleItemList(){
		return lastBattleItemList;
	}

	/// <summary>
	/// Clearing selfList and rivalList empties the list objects themselves, which after
	/// Init_FirstBattle belong to the caller. pvpRankProfile is replaced, so a profile taken
	/// earlier keeps its old data.
	/// </summary>
	public void ClearAllData()
	{
		AlertMgr.getInstance.removeDelegate(this);
		cardDataB4.Clear();
		cardDamageList.Clear();
		itemListFromBattle.Clear();
		lastBattleItemList.Clear();
		selfList.Clear();
		rivalList.Clear();
		battleId = 0;
		playerMoney = 0;
		battleSuccess = false;
		pvp_selfList.Clear();
		pvp_rivalList.Clear();
		pvpRankProfile = new PVPRankProfile();
	}

	public enum ErrorType
	{
		none = 0,
		self = 1,
		rival = 2,
	}

	public struct ErrorObject
	{
		public ErrorType type;
		public string msg;
	}

	/// <summary>
	/// Each team stops at its first failing card, and empty lists pass; msg names the card together
	/// with the errorId of that check.
	/// </summary>
	ErrorObject CheckData()
	{
		bool selfResult = false;
		bool rivalResult = false;
		ErrorObject err = new ErrorObject();
		err.type = ErrorType.none;
		err.msg = string.Empty;
		foreach(StartBattleSelfStruct selfCard in selfList){
			int errorId = 0;
			selfResult = CheckPlayerData(selfCard,ref errorId);
			if(!selfResult)
			{
				err.type = ErrorType.self;
				err.msg = "cardUid "+selfCard.cardUID+" cardID "+selfCard.cardId+" ("+errorId+")";
				break;
			}
		}
		foreach(StartBattleRivalStruct rivalCard in rivalList){
			int errorId = 0;
			rivalResult = CheckRivalData(rivalCard,ref errorId);
			if(!rivalResult)
			{
				err.type = ErrorType.rival;
				err.msg = "cardUid "+rivalCard.cardUID+" ("+errorId+")";
				break;
			}
		}
		return err;
	}

	/// <summary>
	/// Every check runs, so errorId holds the code of the last check that failed. Example: position
	/// 0 with lv 0 gives errorId 3. Valid positions are 1 to 5.
	/// </summary>
	bool CheckPlayerData(StartBattleSelfStruct self, ref int errorId)
	{
		bool resultId=false,resultPos=false,resultLv=false,resultHp=false,resultAnger=false;
		CardStaticData cardData = null;

		cardData = StaticDataManager.shareManager.getCardStaticDataByID(self.cardId);
		if(cardData!=null)
		{resultId=true;}else{errorId=1;}

		if(self.originalPosition>0 && self.originalPosition<6)
		{resultPos=true;}else{errorId=2;}

		if(self.lv>0)
		{resultLv=true;}else{errorId=3;}

		if(self.currentHp>=0)
		{resultHp=true;}else{errorId=4;}

		if(self.currentAnger>=0)
		{resultAnger=true;}else{errorId=5;}

		return resultId && resultPos && resultLv && resultHp && resultAnger;
	}

	/// <summary>
	/// The enemy is looked up in the table for the current mission mode. After the first character,
	/// the card image id must parse as an int above 0; an empty id fails without setting errorId.
	/// Position must be 1 to 5.
	/// </summary>
	bool CheckRivalData(StartBattleRivalStruct rival, ref int errorId)
	{
		bool resultUid=false,resultCard=false,resultPos=false,resultLv=false,resultHp=false;
		EnemyData enemyData = null;

		if(rival.cardUID>0)
		{resultUid=true;}else{errorId=1;}

		if(resultUid)
		{
			if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_NORMAL)
			{
				enemyData = EnemyManager.shareManager.getStoryEnemyById(rival.cardUID);
			}
			else if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_TEASURE)
			{
				enemyData = EnemyManager.shareManager.getTreasureEnemyById(rival.cardUID);
			}else if(MissionManager.shareManager.SelectedMissionMode == MissionManager.MissionType.MISSION_PERDAY)
			{
				enemyData = EnemyManager.shareManager.getWeeklyEnemyById(rival.cardUID);
			}

			if(enemyData.CardImageID.Length>0)
			{
				if(int.Parse(enemyData.CardImageID.Substring(1,enemyData.CardImageID.Length-1))>0)
				{resultCard=true;}else{errorId=2;}
			}
			if(enemyData.Level>0)
			{resultLv=true;}else{errorId=3;}
			if(enemyData.Hp>0)
			{resultHp=true;}else{errorId=4;}

		}


		if(rival.originalPosition>0 && rival.originalPosition<6)
		{resultPos=true;}else{errorId=5;}

		return resultUid && resultCard && resultPos && resultLv && resultHp;
	}

	/// <summary>
	/// For the fight error alert, button 0 cancels the mission, stops alert callbacks and returns
	/// to the main menu. For alerts whose name contains "ServerError", button 0 returns to the main
	/// menu, but only while the Battle screen is current. Buttons 1 and 2 do nothing.
	/// </summary>
	public void AlertDidClickButton (AlertView d, int btnIdx)
	{
		if(d.name=="Fighting_error")
		{
			switch (btnIdx)
			{
			case 2:
				break;
			case 1:
				break;
			case 0:
				NetSender.Instance.sendMissionCancelRequest();
				AlertMgr.getInstance.removeDelegate(this);
				Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
				break;
			}
		}
		else if(d.name.Contains("ServerError"))
		{
			if(Globals.Instance.GUIManagerMobile.CurrentModule == "Battle")
			{
				switch (btnIdx)
				{
				case 2:
					break;
				case 1:
					break;
				case 0:
					Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
					break;
				}
			}
		}
	}

	void onMissionCheckOutSuccess(params object[] objs)
	{

	}

	void onMissionCheckOutFail(params object[] objs)
	{

	}

	/// <summary>
	/// Clears all state first, then builds both PVP card lists. Stored positions are the team's
	/// positions plus 1, and rival cards are read from pvpProfile under "r" followed by the member
	/// id.
	/// </summary>
	public void SetPvPBattleTeam(Team self, PVPRankProfile pvpProfile)
	{
		ClearAllData();

		SetPvpRankProfile(pvpProfile, self);

		ArrayList selfMembers = self.getMembers();
		Team rival = pvpProfile.AttackTeam;
		ArrayList rivalMembers = rival.getMembers();

		for(int i=0; i<selfMembers.Count; i++)
		{
			CardEntity cardEntity = CardManager.shareManager.getCardByID(((string)selfMembers[i]));
			PvP_BattleCardData cardData = new PvP_BattleCardData();
			cardData.cardId = cardEntity.CardId;
			cardData.cardLevel = cardEntity.Level;
			cardData.cardattackSkill = cardEntity.GetAttackSkillID();
			cardData.cardpassSkill = cardEntity.GetPassiveSkillID();
			cardData.attachSkill = cardEntity.AttachSkill;
			cardData.position = self.getMemberPosition((string)selfMembers[i])+1;
			pvp_selfList.Add(cardData);
		}

		for(int i=0; i<rivalMembers.Count; i++)
		{
			CardEntity cardEntity = pvpProfile.getCard("r" + (string)rivalMembers[i]);;
			PvP_BattleCardData cardData = new PvP_BattleCardData();
			cardData.cardId = cardEntity.CardId;
			cardData.cardLevel = cardEntity.Level;
			cardData.cardattackSkill = cardEntity.GetAttackSkillID();
			cardData.cardpassSkill = cardEntity.GetPassiveSkillID();
			cardData.attachSkill = cardEntity.AttachSkill;
			cardData.position = rival.getMemberPosition((string)rivalMembers[i])+1;
			pvp_rivalList.Add(cardData);
		}
	}

	public List<PvP_BattleCardData> GetPvPSelfTeam()
	{
		return pvp_selfList;
	}
	public List<PvP_BattleCardData> GetPvPRivalTeam()
	{
		return pvp_rivalList;
	}

	public void SetRandomSeed(ulong seed)
	{
		randomSeed = seed;
	}

	/// <summary>
	/// Adds to the stored profile every attacking card whose key contains "r" anywhere. It adds the
	/// player's team, with cards from CardManager, as the defense.
	/// </summary>
	public void SetPvpRankProfile(PVPRankProfile p, Team self)
	{
		pvpRankProfile.AttackTeam = p.AttackTeam;
		pvpRankProfile.DefenseTeam = self;

		List<string> cards = p.getCardKeys();
		foreach (string key in cards)
		{
			if(key.Contains("r"))
				pvpRankProfile.addCard(PVPDef.PVPTeam.kPVPAttackTeam, p.getCard(key));
		}

		ArrayList selfMembers = self.getMembers();
		for (int i=0; i<selfMembers.Count; i++)
		{
			CardEntity card = CardManager.shareManager.getCardByID((string)selfMembers[i]);
			pvpRankProfile.addCard(PVPDef.PVPTeam.kPVPDefenseTeam, card);
		}
	}

	public PVPRankProfile GetPvpRankProfile()
	{
		return pvpRankProfile;
	}
}
