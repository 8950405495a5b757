/*
 * Holds the prepared battle team in one lazily created instance. The team is a list of
 * PrepareCardEnity entries keyed by slot position 0 to 4, plus a stay list of entries to be taken
 * out of it. Entries are added by entity or by card and looked up by slot. mergeStayMember removes
 * cards whose Damage reaches damageLock from config 1. Level deductions are summed across the
 * team, and each change is reported through PrepareValueDidChangeDelegate, which callers must set
 * before adjusting levels.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattlePrepareManager 
{
    public delegate void PrepareValueDidChange(PrepareCardEnity c);

    private static BattlePrepareManager mBattlePrepareManager;
    public PrepareValueDidChange PrepareValueDidChangeDelegate;
	List<PrepareCardEnity> availableList = new List<PrepareCardEnity>();

	/// <summary>
	/// Entries collected here are removed from availableList by mergeStayMember, which then empties
	/// this list.
	/// </summary>
	List<PrepareCardEnity> stayList = new List<PrepareCardEnity>();
	
	public BattlePrepareManager ()
	{
	}
	
	public static BattlePrepareManager  shareManager
	{
		get
		{
			if (mBattlePrepareManager == null)
			{
				mBattlePrepareManager = new BattlePrepareManager();
				
			}
			return mBattlePrepareManager;
		}
	}
	
	public void addFightMember(PrepareCardEnity entitiy){
		
		if(!availableList.Contains(entitiy)){
			availableList.Add(entitiy);
		}
	}
	
	public void removeFightMember(PrepareCardEnity entity){
		
		if(availableList.Contains(entity)){
			availableList.Remove(entity);
		}
		
	}
	
	/// <summary>
	/// Returns the lowest free slot from 0 to 4, or -1 when all five are taken.
	/// </summary>
	public int getAvailblePosition(){
		for(int i = 0; i < 5; i ++){
			if(!shareManager.containsByPosition(i)){
				return i;
			}
		}
		
		return -1;
	}
	
	public int getContainsFriendIndex(){
		for(int i = 0; i < 5; i ++){
			if(shareManager.getPrepareCardEnityByIndex(i) != null){
				if(shareManager.getPrepareCardEnityByIndex(i).IsFriend){
					return i;
				}
			}
		}
		return -1;
	}
	
	/// <summary>
	/// Returns true when no usable card is left. Each damaged card and the friend subtract one, so
	/// a damaged friend counts twice. For example, three cards with one friend and one damaged card
	/// give 3 - 1 - 1 = 1, which returns false.
	/// </summary>
	public bool checkDamage(){
		bool result = false;
		int usableCount = availableList.Count;
		foreach(PrepareCardEnity p in availableList){
			if(p.Card.Damage >= BattleDataManager.getInstance.getBattleGameConfigDataByID(1).damageLock){
				usableCount --;
			}

			if(p.IsFriend){
				usableCount --;
			}
		}

		return usableCount > 0 ? false : true;
	}
	
	public List<PrepareCardEnity> getPrepareTeam(){
		return this.availableList;
	}
	
	public void clean(){
		availableList.Clear();
	}
	
	/// <summary>
	/// Adds the card only if that CardEntity is not already listed, so adding it again keeps the
	/// first position.
	/// </summary>
	public void addFightMember(CardEntity c, int pos, bool isFriend, string uuid){
		PrepareCardEnity pce = new PrepareCardEnity(c,pos,isFriend, uuid);
		if(!contain(c)){
			this.availableList.Add(pce);

		}
		if(stayListContain(c)){
			stayList.Remove(getPrepareCardEnityByIndex(pos));
		}
	}
	
	public void addStayMember(PrepareCardEnity p){
		if(!stayList.Contains(p)){
			stayList.Add(p);
		}
	}
	
	public List<PrepareCardEnity> getStayList(){
		return stayList;
	}
	
	public bool stayListContain(CardEntity c){
		foreach(PrepareCardEnity p in stayList){
			if(p.Card == c){
				return true;
			}
		}	
		return false;
	}
	
	public void cleanFriend(){
		foreach(PrepareCardEnity p in availableList){
			if(p.IsFriend){
				availableList.Remove(p);
				// Leaving the loop right after Remove avoids continuing to enumerate a changed
				// list, which would throw. Only the first friend is removed.
				break;
			}
		}
	}
	
	public PrepareCardEnity GetFriend(){
		foreach(PrepareCardEnity p in availableList){
			if(p.IsFriend){
				return p;
			}
		}
		return null;
	}
	
	/// <summary>
	/// Damaged cards are added to the stay list alongside any entries already there. All of them
	/// are then removed from the team, and the stay list is emptied.
	/// </summary>
	public void mergeStayMember(){
		foreach(PrepareCardEnity p in availableList){
			if(p.Card.Damage >= BattleDataManager.getInstance.getBattleGameConfigDataByID(1).damageLock){
				stayList.Add(p);
			}
		}
		foreach(PrepareCardEnity p2 in stayList){
			availableList.Remove(p2);
		}
		stayList.Clear();
	}
	
	public bool containsByPosition(int v){
		bool result = false;
		foreach(PrepareCardEnity pce in availableList){
			if(pce.Position == v){
				result = true;
				break;
			}
		}
		return result;
	}
	
	public bool contain(CardEntity c){
		foreach(PrepareCardEnity p in availableList){
			if(p.Card.Equals(c)){
				return true;
			}
		}
		return false;
	}
	
	/// <summary>
	/// Returns the first entry at that slot, or null if the slot is empty.
	/// </summary>
	public PrepareCardEnity getPrepareCardEnityByIndex(int idx){
		if(this.containsByPosition(idx)){
			foreach(PrepareCardEnity p in availableList){
				if(p.Position == idx){
					return p;
				}
			}
		}
		return null;
	}

	public bool subtratePrepareLevel(int indx){
		PrepareCardEnity prepareCardEnity = this.getPrepareCardEnityByIndex (indx);
		// A card can be lowered at most 5 points, and only while its current level is above 1.
		if (prepareCardEnity.DeductLevelPoint > -5 && prepareCardEnity.CurrentLevel > 1) {
			prepareCardEnity.DeductLevelPoint --;
			this.PrepareValueDidChangeDelegate (prepareCardEnity);
			return true;
		} else {
			return false;
		}
	}
	
	public  bool AddPrepareLevel(int indx){
		PrepareCardEnity prepareCardEnity = this.getPrepareCardEnityByIndex (indx);
		// Points can only be returned while the team total is negative. For example, deductions of
		// -2 and -1 give a total of -3, so three additions succeed and the fourth is refused.
		if (this.TotalAdjustLevelPoint() < 0) {
			prepareCardEnity.DeductLevelPoint ++;
			this.PrepareValueDidChangeDelegate (prepareCardEnity);
			return true;
		} else {
			return false;
		}
	}
	
	public int TotalAdjustLevelPoint(){
		int result = 0;
		foreach (PrepareCardEnity pce in availableList) {
			result+= pce.DeductLevelPoint;
		}
		
		return result;
	}
	
	/// <summary>
	/// Clears every deduction and notifies with null, meaning the whole team changed.
	/// </summary>
	public void resetAdjustPoint(){
		foreach (PrepareCardEnity pce in availableList) {
			pce.DeductLevelPoint =0;
		}
		this.PrepareValueDidChangeDelegate (null);
	}
	
}
