/*
 * Shared state for the player's own PVP data: the rank profile with its counter, cooldown timer,
 * teams and battle history. It is reached through a lazily created singleton. The first access
 * loads the saved history from PlayerPrefs and registers the manager as an alert delegate. Its
 * notify methods publish change events to which the PVP pages subscribe. The history notify also
 * saves first, so the cache always holds what listeners are told about. The attack team is cached
 * separately in five PlayerPrefs slots and restored only into an empty team.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class PVPManager : ScriptableObject, AlertManagerDelegate
{ 
	// The team edit page's modes: editing the defence team.
	public enum VIEW_TEAM_EDIT_MODE { MODE_PVP_TEAM_EDIT = (int)PVPDef.PVPTeam.kPVPDefenseTeam }

	private static PVPManager mPVPUIController = null;
	PVPRankProfile selfProfile = new PVPRankProfile();

	/// <summary>
	/// Constructed only through sharedManager. Loading the history here means saved records exist
	/// before any page reads PVPProfile.
	/// </summary>
	private PVPManager()
	{ 
		loadPVPHistory();
		AlertMgr.getInstance.addDelegate(this);
	}
	
	public static PVPManager sharedManager
	{
		get
		{
			if (mPVPUIController==null)
			{
                mPVPUIController = new PVPManager();
			}
			
			return mPVPUIController;
		}
	}

	/// <summary>
	/// Counts the cooldown down by dt while it is positive. It can end slightly below zero, which
	/// checkCanPVP treats the same as zero.
	/// </summary>
	public void UpdateTimer(float dt) {
	  if (selfProfile.PVPTimer > 0) {
		selfProfile.PVPTimer -= dt ;
	  }
	}
	
	
	// team
	public void initTeam() {
	  selfProfile.PlayerUUID = Profile.sharedProfile.getProfileByKey("KEY_PROFILE_PLAYER_UUID");
	}
	
	public void setTeam(int teamindex, Team t) {
		selfProfile.setTeam(teamindex, t) ;
	}
	
	public Team getTeam(int teamIndex) {
	  return selfProfile.getTeam(teamIndex);
	}
	
	public PVPRankProfile PVPProfile
	{
		get{return selfProfile ;}
		// Replacing the profile also replaces its History. Records loaded in the constructor go
		// with the old profile unless the new one carries them.
		set{selfProfile = value; }
	}
		
	public void notifyPVPDataInfoChange() {
		PVPInfoPublisher publisher = new PVPInfoPublisher();
	  // The published names match the suffixes of the "pvp:" events to which PVPGUIMobile
	  // subscribes.
	  publisher.NotifyReceived(new object[] { "PVPProfileInfoDataChanged" });
	}
	
	public void notifyPVPRivalDataChange() {
		PVPInfoPublisher publisher = new PVPInfoPublisher();
	  publisher.NotifyReceived(new object[] { "PVPRivalInfoChanged" });

	}
	
	// cache
	public void notifyPVPHistoryChange() {
		sharedManager.savePVPHistory() ;
		
		PVPInfoPublisher publisher = new PVPInfoPublisher();
		// Sends a count of 0, which hides the history notice badge in PVPGUIMobile.
		publisher.NotifyReceived(new object[] { "PVPHistoryCacheChanged", 0 });
	}

	/// <summary>
	/// Saves the history, then publishes v as the second payload element, which PVPGUIMobile shows
	/// as the notice count.
	/// </summary>
	public void notifyPVPHistoryChange(int v) {
		sharedManager.savePVPHistory() ;
	
		PVPInfoPublisher publisher = new PVPInfoPublisher();
		publisher.NotifyReceived(new object[] { "PVPHistoryCacheChanged", v });
	}
	
	// check can PVP
	public bool checkCanPVP() {
	  // A battle needs at least one remaining challenge and an expired cooldown. For example,
	  // counter 2 with timer 0 passes, but counter 2 with timer 3.5 fails.
	  return PVPProfile.PVPCounter > 0 && PVPProfile.PVPTimer <= 0;
	}
	
	// save/load
	public void savePVPHistory() {
	  List<PVPRecord> history = PVPProfile.History.Records;
	  PlayerPrefs.SetInt(PVPDef.kPVPRecordCacheCount, history.Count);
	  
	  // Walks from the last record down to the first. Because key i holds list item i-1, the
	  // stored order still matches the list order.
	  for (int i = history.Count; i > 0; --i) {
		PVPRecord record = history[i - 1];
		UnityEngine.Debug.Log("BattleTime" + record.BattleTime + "getAttackTeamString" + record.getAttackTeamString + "getDefenseTeamString" + record.getDefenseTeamString + PVPDef.kPVPRecordRivalProfile + record.RivalPlayerInfo.profileToString());

		// The win flag is stored as 0 or 1 here and read back by loadPVPHistory.
		PlayerPrefs.SetInt(PVPDef.kPVPRecordIsWin + "/" + i, Convert.ToInt32(record.isWin));
		PlayerPrefs.SetString(PVPDef.kPVPRecordBattleTime + "/" + i, record.BattleTime);
		PlayerPrefs.SetString(PVPDef.kPVPRecordTeamAttackTeam + "/" + i, record.getAttackTeamString);
		PlayerPrefs.SetString(PVPDef.kPVPRecordTeamDefenseTeam + "/" + i, record.getDefenseTeamString);
		PlayerPrefs.SetString(PVPDef.kPVPRecordRivalProfile + "/" + i, record.RivalPlayerInfo.profileToString());
	  }
	}
	
	/// <summary>
	/// Reads keys "/1" to "/count" in that order and adds each rebuilt record through addPVPRecord.
	/// With no saved count the default of 0 loads nothing.
	/// </summary>
	public void loadPVPHistory() {
	  List<PVPRecord> history = PVPProfile.History.Records;
	  int count = PlayerPrefs.GetInt(PVPDef.kPVPRecordCacheCount, 0);
	  
	  for (int cacheIndex = 0; cacheIndex < count; cacheIndex++) {
		int index = cacheIndex + 1;
		
		PVPRecord record = new PVPRecord();
		record.BattleTime = PlayerPrefs.GetString(PVPDef.kPVPRecordBattleTime + "/" + index);
		// A missing key reads as 0, so the record loads as a loss.
		record.isWin = Convert.ToBoolean(PlayerPrefs.GetInt(PVPDef.kPVPRecordIsWin + "/" + index, 0));
		
		record.parseTeam(PVPDef.PVPTeam.kPVPAttackTeam, PlayerPrefs.GetString(PVPDef.kPVPRecordTeamAttackTeam + "/" + index));
		
		record.parseTeam(PVPDef.PVPTeam.kPVPDefenseTeam, PlayerPrefs.GetString(PVPDef.kPVPRecordTeamDefenseTeam + "/" + index));
		
		record.RivalPlayerInfo.ParseProfile(PlayerPrefs.GetString(PVPDef.kPVPRecordRivalProfile + "/" + index));
		
		PVPProfile.History.addPVPRecord(record);
		UnityEngine.Debug.Log("BattleTime" + record.BattleTime + "getAttackTeamString" + record.getAttackTeamString + "getDefenseTeamString" + record.getDefenseTeamString + PVPDef.kPVPRecordRivalProfile + record.RivalPlayerInfo.profileToString());
	  }
	}
	
	/// <summary>
	/// Stores team index 1, the attack team. Each of the five slots gets the member ID or "0" when
	/// empty. The position key always holds the slot number itself.
	/// </summary>
	public void saveAttackTeam() {
	  Team team = selfProfile.getTeam(1);

	  for (int i = 0; i < 5; i++) {
		if (team.containMemberPosition(i)) {
		  string id = team.getIDByPosition(i);
		  PlayerPrefs.SetString(PVPDef.kPVPAttackTeamMemberID + "/" + i, id);
		  PlayerPrefs.SetString(PVPDef.kPVPAttackTeamMemberPos + "/" + i, string.Empty + i);
		} else {
		  PlayerPrefs.SetString(PVPDef.kPVPAttackTeamMemberID + "/" + i, "0");
		  PlayerPrefs.SetString(PVPDef.kPVPAttackTeamMemberPos + "/" + i, string.Empty + i);
		}

	  }
	}
	
	/// <summary>
	/// Restores the cache only when the attack team has no members, so a team already in memory is
	/// never overwritten. Slots holding "0", or an empty string when the key was never saved, are
	/// skipped.
	/// </summary>
	public void loadAttackTeam() {
	  Team team = selfProfile.getTeam(1);
	  
	  if (team.getMembers().Count == 0) {

		for (int cacheIndex = 0; cacheIndex < 5; cacheIndex++) {
		
		  string id = PlayerPrefs.GetString(PVPDef.kPVPAttackTeamMemberID + "/" + cacheIndex);
		  string pos = PlayerPrefs.GetString(PVPDef.kPVPAttackTeamMemberPos + "/" + cacheIndex);

		  if (!id.Equals("0") && id.Length > 0) {
			team.addMembers(id, Convert.ToInt32(pos));
		  }
		}
	  }
	}

	///////////////////////////////////////// AlertManagerDelegate
	public void AlertDidClickButton( AlertView d, int btnIdx)
	{
		// Button 1 on the refill alert created by PVPGUIMobile sends the refill request. Button 0
		// on an alert whose name contains both "1101" and "1110" goes back to the main menu.
		if ( btnIdx==1 )
		{
			if (d.name.Equals("tagNotEnoughPVPCounter"))
			{
				NetSender.Instance.sendPVPRefillCountRequest() ;
			}	
		}
		else if (btnIdx==0)
		{
			if ( d.name.Contains("1101")&&d.name.Contains("1110") )
			{
				Globals.Instance.GUIManagerMobile.CreateUI("UI_MainMenu");
			}	
		}
	}
	
}
