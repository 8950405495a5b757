/*
 * Loads story, weekly and treasure mission tables from the ClientProto bundle into Mission
 * objects, groups them into MissionGroup lists per MissionType in missionTable, and tracks unlock
 * and clear state plus the current selection. The shared instance loads story, weekly and schedule
 * data on first access; treasure data loads only through loadTreasureMissionData. Each mission is
 * held both in a flat list, used by the clear and unlock setters for ID lookups, and in its group,
 * used by the getters, and both hold the same objects. ChangeLanguage rewrites texts into those
 * existing objects, so story and weekly data must be loaded before it runs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;

public class MissionManager{
	/// <summary>
	/// Both delegates are called by selectMissionGroup and selectMission after the selection is
	/// stored; null means no listener.
	/// </summary>
	public  DidSelectMissionGroup DidSelectMissionGroupDelegate;
	public  DidSelectMission DidSelectMissionDelegate;
	
	/// <summary>
	/// MISSION_NORMAL, MISSION_MAIN, MISSION_DEFAULT and STORY_MISSION all equal 0 and select the
	/// story list; the following members count on from 1, so MISSION_PERDAY is 1 and MISSION_PVP is
	/// 4.
	/// </summary>
	public enum MissionType {
		MISSION_STORY = 0,
		MISSION_NORMAL = MISSION_STORY,
		MISSION_MAIN = MISSION_STORY,
		MISSION_DEFAULT = MISSION_STORY,
		STORY_MISSION = MISSION_STORY,
		MISSION_PERDAY,
		MISSION_TEASURE,
		MISSION_JAPANESE_WAR,
		MISSION_PVP,
		MISSION_NONE = -1,
	};
	
	/// <summary>
	/// loadWeeklyMissionData picks ScheduleMission for a group whose Monday column is 2 and
	/// WeeklyMission otherwise.
	/// </summary>
	public enum SpecialMissionType {
		None = 0,
		WeeklyMission,
		ScheduleMission,
		TotalSpecialMission
	};
	
	MissionType selectedMissionType;
	public MissionType SelectedMissionMode
	{
		get {return selectedMissionType;}
		set { selectedMissionType = value;}
	}
	
	static MissionManager mMissionManager;
	
	private List<Mission> allStoryMissions = new List<Mission>();
	private List<Mission> allWeeklyMissions= new List<Mission>(); 
	private List<Mission> allTreasureMissions= new List<Mission>(); 
	private List<SpecialMissionCondition> spCondition = new List<SpecialMissionCondition>();
	/// <summary>
	/// Each selection list holds at most one item: the select methods clear before adding, and the
	/// getters return item 0 or null.
	/// </summary>
	private List<Mission> selectedMission = new List<Mission>();
	private List<MissionGroup> selectedMissionGroup = new List<MissionGroup>();
	/// <summary>
	/// Looked up by position, not by ID: getHistoryInfo(id) returns item id-1, which matches the
	/// row's ID only when rows arrive in ID order starting at 1.
	/// </summary>
	private List<StaticData> allHistory = new List<StaticData>();
	/// <summary>
	/// Maps a MissionType to a List&lt;MissionGroup&gt;; AddMissionGroup creates the list the first
	/// time a type is used.
	/// </summary>
	private Hashtable missionTable = new Hashtable();
	
	public static MissionManager shareManager
	{
		get
		{
			// Loading happens once, on first access, so instances from this accessor already hold
			// story and weekly data.
			if (mMissionManager == null)
			{
				 
		     	mMissionManager = new MissionManager();
				mMissionManager.reloadData();
			}
			return mMissionManager;
		}
	}
	
	public void printMission()
	{
		
		
		// Needs story groups in missionTable; with none, the lookup gives null and the loop throws
		// NullReferenceException.
		List<MissionGroup> groups= (List<MissionGroup>)missionTable[MissionType.MISSION_STORY];
		foreach(MissionGroup gp in groups)
		{
			
			foreach(Mission m in gp.Missions)
			{
				Debug.Log(" missionGroup"+gp.ID+" "+m.ID+" mission"+m.Title);	
			}
		}
	}
	
	
	public MissionGroup getSelectedMissionGroup()
	{
		if(selectedMissionGroup.Count>0)
			return selectedMissionGroup[0];
		else
			return null;
	}
	
	public Mission getSelectedMission()
	{
		if(selectedMission.Count>0)
			return selectedMission[0];
		else
			return null;
	}

 
	
	/// <summary>
	/// Keeps the ID of the last group in list order whose isUnLocked is true, falling back to 1
	/// when none is; with groups 1, 2 and 3 and only 1 and 2 unlocked it returns 2.
	/// </summary>
	public int getStoryLatestMission()
	{
		int latestMission = 1;
		
		List<MissionGroup> groups= getAllMissionByType(MissionManager.MissionType.MISSION_STORY);
		for(int i=0; i<groups.Count;i++)
		{
			
			MissionGroup mg = groups[i];
			if(mg.isUnLocked())
			{
				latestMission=mg.ID;
			}
		}
		return latestMission;
	}
	
	/// <summary>
	/// Keeps the ID of the last cleared mission in unlocked groups, in list order; the +1 here and
	/// the -1 at return cancel, so missions 1-5 with 1-3 cleared give 3, and no cleared mission
	/// gives -1.
	/// </summary>
	public int getClearMissionID()
	{
		int clearMission = 0;
		
		List<MissionGroup> groups= getAllMissionByType(MissionManager.MissionType.MISSION_STORY);
		for(int i=0; i<groups.Count;i++)
		{
			MissionGroup mg = groups[i];
			
			if(mg.isUnLocked())
			{
				foreach ( Mission m in mg.Missions)
				{
					if(m.cleared)
					{
						clearMission=m.ID+1;
					}
				}
			}
		}
		return clearMission-1;
	}
	
	public StaticData getHistoryInfo(int id)
	{
		// id is 1-based; 0, negatives and values past the list size return null.
		if(id > 0 && id <= allHistory.Count )
		{
			return allHistory[id-1];
		}
		else
		{
			return null;
		}
	}
	/// <summary>
	/// Rewrites titles and descriptions of the already loaded story and weekly missions and groups
	/// without creating new ones, and rebuilds the history list after clearing it so entries are
	/// not doubled.
	/// </summary>
	public void ChangeLanguage()
	{
		/*mission base*/
		string missionStringFileName = string.Format("storymode_stage_info_language_{0}",MultiLanguage.getPrefix());
		Dictionary<int,ArrayList> stringTable = Utils.loadDataFromBundleAndFileName("ClientProto",missionStringFileName);
		Dictionary<int,ArrayList> dataTable  = Utils.loadDataFromBundleAndFileName("ClientProto","storymode_stage_info");
		
		/*history*/
		Dictionary<int,ArrayList> historyTable  = Utils.loadDataFromBundleAndFileName("ClientProto","historyInfo");
		allHistory.Clear();
		foreach(int key in historyTable.Keys)
		{
			ArrayList row = historyTable[key];
			int ID = System.Convert.ToInt32(row[0]);
			string description = (string)row[1];
			StaticData m = new StaticData();
			m.ID = ID;
			m.Desc = description;
			allHistory.Add(m);
		}
		
		/* data*/
		foreach(int key in dataTable.Keys)
		{
			ArrayList row = dataTable[key];
			int ID = System.Convert.ToInt32(row[0]);
			int sortindex = System.Convert.ToInt32(row[2]);
			// Group texts come from column 1 and the mission's title and description from columns
			// 2 and 3 of the string rows whose keys the data row gives; a key missing from the
			// string table throws KeyNotFoundException.
			string groupTitle = (string)stringTable[System.Convert.ToInt32(row[3])][1];
			string groupDesc = (string)stringTable[System.Convert.ToInt32(row[4])][1];
			string title = (string)stringTable[System.Convert.ToInt32(row[6])][2];
			
			string desc = (string)stringTable[System.Convert.ToInt32(row[7])][3];
			
			foreach(Mission m in allStoryMissions)
			{
				if(m.ID == ID)
				{
					m.Title = title;
					m.Decription = desc;
					break;
				}
			}
			
			// Every group whose ID equals this row's sort index gets the texts, so when several
			// rows share a group the last of them decides.
			List<MissionGroup> groups= (List<MissionGroup>)missionTable[MissionType.MISSION_STORY];
			
			foreach(MissionGroup m in groups)
			{
				if(m.ID == sortindex)
				{
					m.Title = groupTitle;
					m.Desc = groupDesc;
				}
			}
		}
			
			
		/*check weekly mission*/
		string weeklyMissionStringFileName = string.Format("weekly_mission_stage_info_language_{0}",MultiLanguage.getPrefix());
		Dictionary<int,ArrayList> weeklyStringTable = Utils.loadDataFromBundleAndFileName("ClientProto",weeklyMissionStringFileName);
		Dictionary<int,ArrayList> weeklyDataTable  = Utils.loadDataFromBundleAndFileName("ClientProto","weekly_mission_stage_info");
		
		/* data*/
		foreach(int key in weeklyDataTable.Keys)
		{
			ArrayList row = weeklyDataTable[key];
			
			int ID = System.Convert.ToInt32(row[0]);
			int sortindex = System.Convert.ToInt32(row[1]);
			int groupstr = System.Convert.ToInt32(row[2]);
			string groupTitle = (string)weeklyStringTable[groupstr][1];
			string groupDesc = (string)weeklyStringTable[groupstr][3];
			
			int st =  System.Convert.ToInt32(row[4]);
			
			string title = (string)weeklyStringTable[st][2];
			string desc = (string)weeklyStringTable[st][2];
			foreach(Mission m in allWeeklyMissions)
			{
				if(m.ID == ID)
				{
					m.Title = title;
					m.Decription = desc;
					break;
				}
			}
			
			// Read straight from missionTable instead of through getAllMissionByType, so groups
			// not open today are updated too.
			List<MissionGroup> groups= (List<MissionGroup>)missionTable[MissionType.MISSION_PERDAY];
			
			foreach(MissionGroup m in groups)
			{
				if(m.ID == sortindex)
				{
					m.Title = groupTitle;
					m.Desc = groupDesc;
				}
			}
		}
	}
	
	
	
	/// <summary>
	/// Nothing is cleared first: each call appends new Mission and group objects to the lists and
	/// to missionTable.
	/// </summary>
	public void reloadData()
	{
		loadStoryMissionData();
		loadWeeklyMissionData();
		loadWeeklyMissionCondition();
	}
	
	public bool scheduleMissionContainChapterID(int id)
	{
		foreach(SpecialMissionCondition m in spCondition)
		{
			// A condition counts only while the local clock lies between its start and end dates,
			// both inclusive.
			if(m.ChapterID == id && DateTime.Now<= m.EndDate && DateTime.Now>=m.StartDate)
				return true;
		}
		return false;
	}
	
	/// <summary>
	/// Returns the first match in load order, or null when no window is active for the chapter.
	/// </summary>
	public SpecialMissionCondition getScheduleMissionByChapterID(int id)
	{
		foreach(SpecialMissionCondition m in spCondition)
		{
			if(m.ChapterID == id && DateTime.Now<= m.EndDate && DateTime.Now>=m.StartDate)
				return m;
		}
		return null;
	}
	
	public void loadWeeklyMissionCondition()
	{
		Dictionary<int,ArrayList> dataTable  = Utils.loadDataFromBundleAndFileName("ClientProto","weekly_mission_schedule");
		foreach(int key in dataTable.Keys)
 		{
			
		Debug.Log("key "+key);
		ArrayList row = dataTable[key];
		int ID  = System.Convert.ToInt32(row[0]);
		int chapterID = System.Convert.ToInt32(row[1]);
			
  		// Convert.ToDateTime parses the cell with the current culture, so the table's date format
  		// must suit it; an unparsable value throws FormatException.
  		DateTime beginDate = System.Convert.ToDateTime(row[2]);
		DateTime endDate = System.Convert.ToDateTime(row[3]);
		
		SpecialMissionCondition condition = new SpecialMissionCondition();
		condition.ChapterID = chapterID;
		condition.UID = ID;
		condition.StartDate = beginDate;
		condition.EndDate = endDate;
		spCondition.Add(condition);
		
  		}
	}
	
	
	public void loadTreasureMissionData()
	{
		// Drops earlier treasure groups so a reload does not stack them in missionTable.
		missionTable.Remove(MissionType.MISSION_TEASURE);
		string missionStringFileName = string.Format("TreasureMode_stage_info_language_{0}",MultiLanguage.getPrefix());
		Dictionary<int,ArrayList> stringTable = Utils.loadDataFromBundleAndFileName("ClientProto",missionStringFileName);
		Dictionary<int,ArrayList> dataTable  = Utils.loadDataFromBundleAndFileName("ClientProto","TreasureMode_stage_info");
		foreach(int key in dataTable.Keys)
		{
			
			Debug.Log("key "+key);
			
			
			ArrayList row = dataTable[key];
			int ID = System.Convert.ToInt32(row[0]);
			int sortindex = System.Convert.ToInt32(row[1]);
			string title = (string)stringTable[System.Convert.ToInt32(row[2])][1];
			string desc = (string)stringTable[System.Convert.ToInt32(row[3])][2];
			string awarding =(string)row[4];
            
			
			int battleStage = System.Convert.ToInt32(row[5]);
			
			int ADeductDamage = System.Convert.ToInt32(row[6]);
 			int BDeductDamage = System.Convert.ToInt32(row[7]);
			int CDeductDamage = System.Convert.ToInt32(row[8]);
			int DDeductDamage = System.Convert.ToInt32(row[9]);
			
			int AMapStage = System.Convert.ToInt32(row[10]);
			int BMapStage = System.Convert.ToInt32(row[11]);
			int CMapStage = System.Convert.ToInt32(row[12]);
			int DMapStage = System.Convert.ToInt32(row[13]);
			
   			int DDuctDamage = System.Convert.ToInt32(row[14]);
			int RouteID = System.Convert.ToInt32(row[15]); 
			int background = System.Convert.ToInt32(row[16]);
			int AwardExp = System.Convert.ToInt32(row[17]);
			int AwardCardEXP = System.Convert.ToInt32(row[18]);
            int special_reward = System.Convert.ToInt32(row[19]);
            int bgmID = System.Convert.ToInt32(row[20]);
			
			// Each treasure row becomes its own group holding one mission, with the group taking
			// the mission's ID, title and description.
			MissionGroup missionGroup = new MissionGroup();
			missionGroup.ID = ID;
			missionGroup.Title = title;
			missionGroup.Desc = desc;
    		
			TreasureMission mission = new TreasureMission();
			mission.awarding = awarding;
			mission.ID = ID;
			mission.BattleStage  = battleStage;
			// The mission's own deduct damage is column 14, apart from the four per-map values.
			mission.DeDuctDamage = DDuctDamage;
			mission.RoutePlanID = RouteID;
			
 			mission.BgID = background;
			mission.GainExp = AwardExp;
			mission.GainCardExp = AwardCardEXP;
			mission.Decription = desc;
			mission.SortIndex = sortindex;
			mission.Title = title;
			// Map slots 1 to 4 pair each deduct-damage column (6-9) with the map-stage column
			// (10-13) of the same letter.
			mission.addRequireMap(1,ADeductDamage,AMapStage);
			mission.addRequireMap(2,BDeductDamage,BMapStage);
			mission.addRequireMap(3,CDeductDamage,CMapStage);
			mission.addRequireMap(4,DDeductDamage,DMapStage);
			mission.firstClearAwardID = special_reward;
            mission.bgmID = bgmID;
			missionGroup.addMission(mission);
			allTreasureMissions.Add(mission);
			AddMissionGroup(MissionManager.MissionType.MISSION_TEASURE,missionGroup);
			Debug.Log("key done"+key);
    	}
	}
	
	public void loadStoryMissionData()
	{		
		/*string */
		string missionStringFileName = string.Format("storymode_stage_info_language_{0}",MultiLanguage.getPrefix());
		Dictionary<int,ArrayList> stringTable = Utils.loadDataFromBundleAndFileName("ClientProto",missionStringFileName);
		Dictionary<int,ArrayList> dataTable  = Utils.loadDataFromBundleAndFileName("ClientProto","storymode_stage_info");
		
		/*load history data*/
		Dictionary<int,ArrayList> historyTable  = Utils.loadDataFromBundleAndFileName("ClientProto","historyInfo");
		foreach(int key in historyTable.Keys)
		{
			ArrayList row = historyTable[key];
			int ID = System.Convert.ToInt32(row[0]);
			string description = (string)row[1];
			StaticData m = new StaticData();
			m.ID = ID;
			m.Desc = description;
			allHistory.Add(m);
		}
		/*story mission*/
		int prevGroup = -1;
		MissionGroup cur = null;
		foreach(int key in dataTable.Keys)
		{
			ArrayList row = dataTable[key];
			int ID = System.Convert.ToInt32(row[0]);
			string year = (string)row[1];
			int sortindex = System.Convert.ToInt32(row[2]);
			string groupTitle = (string)stringTable[System.Convert.ToInt32(row[3])][1];
			string groupDesc = (string)stringTable[System.Convert.ToInt32(row[4])][1];
			int Orderplay = System.Convert.ToInt32(row[5]);
			string title = (string)stringTable[System.Convert.ToInt32(row[6])][2];
			string desc = (string)stringTable[System.Convert.ToInt32(row[7])][3];
			int stage = System.Convert.ToInt32(row[8]);
			int DDamage = System.Convert.ToInt32(row[9]);
			int RouteID = System.Convert.ToInt32(row[10]);
			int bg = System.Convert.ToInt32(row[11]);
			
			int NPCID  = System.Convert.ToInt32(row[12]);
			int EnemyNPC = System.Convert.ToInt32(row[13]);
			
			int GainExp = System.Convert.ToInt32(row[14]);
			int GainCardEXP = System.Convert.ToInt32(row[15]);
			int RaidDamage = System.Convert.ToInt32(row[16]);
			int StartScriptID = System.Convert.ToInt32(row[17]);
			int EndScriptId = System.Convert.ToInt32(row[18]);
            // Column 19 is not read here; the BGM ID comes from column 20.
            int bgmID = System.Convert.ToInt32(row[20]);
			
			Mission mission = new Mission();
			mission.ID = ID;
			mission.Title = title;
			mission.Decription = desc;
			// The mission's SortIndex comes from the play-order column 5, while the column 2 sort
			// index becomes the group ID.
			mission.SortIndex = Orderplay;
			mission.BattleStage  = stage; 
			mission.DeDuctDamage = DDamage;
			mission.RoutePlanID = RouteID;
			
			mission.BgID = bg;
			
			mission.NPCID = NPCID;
			mission.EnemyNPCID = EnemyNPC;
			mission.GainExp = GainExp;
			mission.GainCardExp = GainCardEXP;
			mission.RaidDeductDamage = RaidDamage;
			mission.StartScriptID = StartScriptID;
			mission.EndScriptID = EndScriptId;
            mission.bgmID = bgmID;
			
			if(prevGroup!=sortindex)
			{	
				cur  = new MissionGroup();
				cur.ID = sortindex;
				cur.Year = year;
				cur.Title = groupTitle;
				cur.Desc =  groupDesc;
				AddMissionGroup(MissionManager.MissionType.MISSION_STORY,cur);
				prevGroup = sortindex;
			}
			allStoryMissions.Add(mission);
			// cur is set by the first row unless that row's sort index equals the starting value
			// -1.
			cur.addMission(mission);
		}
	}
	
	
	public void loadWeeklyMissionData()
	{		
		/*string */
		string missionStringFileName = string.Format("weekly_mission_stage_info_language_{0}",MultiLanguage.getPrefix());
		Dictionary<int,ArrayList> stringTable = Utils.loadDataFromBundleAndFileName("ClientProto",missionStringFileName);
 		Dictionary<int,ArrayList> dataTable  = Utils.loadDataFromBundleAndFileName("ClientProto","weekly_mission_stage_info");
		/*weekly mission*/
 		int prevGroup = -1;
		SpecialMissionGroup cur = null;
		
        foreach(int key in dataTable.Keys)
		{
			ArrayList row = dataTable[key];
			int ID = System.Convert.ToInt32(row[0]);
  			int sortindex = System.Convert.ToInt32(row[1]);
			int groupStr  = System.Convert.ToInt32(row[2]);
			int sortIndex2 = System.Convert.ToInt32(row[3]);
			string groupTitle = (string)stringTable[groupStr][1];
			string groupDesc= (string)stringTable[groupStr][3];
			
			int titleStr 		= System.Convert.ToInt32(row[4]);
 			string title = (string)stringTable[titleStr][2];
			string desc  = (string)stringTable[titleStr][2];
			
			
			int monday = System.Convert.ToInt32(row[6]);
			int tue = System.Convert.ToInt32(row[7]);
			int wed = System.Convert.ToInt32(row[8]);
			int thu = System.Convert.ToInt32(row[9]);
			int fri = System.Convert.ToInt32(row[10]);
			int sat = System.Convert.ToInt32(row[11]);
			int sun = System.Convert.ToInt32(row[12]);
			
			int stage = System.Convert.ToInt32(row[13]);
			int DDamage = System.Convert.ToInt32(row[14]);
			
			int RouteID = System.Convert.ToInt32(row[15]);
			int bg = System.Convert.ToInt32(row[16]);
			
			int GainExp = System.Convert.ToInt32(row[17]);
			int GainCardEXP = System.Convert.ToInt32(row[18]);	
			
			int bgm = System.Convert.ToInt32(row[19]);
			
 			Mission mission = new Mission();
			mission.ID = ID;
			mission.Title = title;
			mission.Decription = desc;
			mission.SortIndex = sortIndex2;
			mission.BattleStage  = stage; 
			mission.DeDuctDamage = DDamage;
			mission.RoutePlanID = RouteID;
			
			mission.BgID = bg;
			
			// Weekly missions have no NPCs and no raid damage, marked -1, and are unlocked as soon
			// as they load.
			mission.NPCID = -1;
			mission.EnemyNPCID = -1;
			mission.GainExp = GainExp;
			mission.GainCardExp = GainCardEXP;
			mission.RaidDeductDamage = -1;
			mission.bgmID = bgm;
			mission.UnLocked = true;
			if(prevGroup!=sortindex)
			{	
				cur  = new SpecialMissionGroup();
				cur.ID = sortindex;
				cur.Title = groupTitle;
				cur.Desc =  groupDesc;
				// Only SpecialMissionGroup objects go into the MISSION_PERDAY list, which
				// getAllMissionByType relies on when it casts them back.
				AddMissionGroup(MissionManager.MissionType.MISSION_PERDAY,cur);
				prevGroup = sortindex;
			    // Day flags are read only from a group's first row, and later rows of the same
			    // group do not change them.
			    if(monday ==2)
				{
					cur.setSpecialMissionType(SpecialMissionType.ScheduleMission);
				}
				else
				{
					cur.setSpecialMissionType(SpecialMissionType.WeeklyMission);
				}
            // Seven entries are always added, Monday to Sunday: a day flagged 1 adds its number
            // 1-7 and any other value adds -1, so flags 1,0,1,0,0,0,0 add 1,-1,3,-1,-1,-1,-1.
            cur.addStartDay(monday==1?1:-1);
            cur.addStartDay(tue==1?2:-1);
            cur.addStartDay(wed==1?3:-1);
            cur.addStartDay(thu==1?4:-1);
            cur.addStartDay(fri==1?5:-1);
            cur.addStartDay(sat==1?6:-1);
            cur.addStartDay(sun==1?7:-1);
				cur.isWeeklyMission = true;
			}
			allWeeklyMissions.Add(mission);
			cur.addMission(mission);
		}
	}
	
		
	
	public void AddMissionGroup(MissionType type,MissionGroup group)
	{
		if(missionTable.ContainsKey(type) == false)
		{
			List<MissionGroup> list = new List<MissionGroup>();
			list.Add(group);
			missionTable.Add(type,list);
		}
		else
		{
			List<MissionGroup> list = (List<MissionGroup>)missionTable[type];
			list.Add(group);
		}
	}
	
	/// <summary>
	/// Each entry updates the first weekly mission with a matching ID; IDs that were not loaded are
	/// ignored, and a false flag resets a cleared mission.
	/// </summary>
	public void SetWeeklyMissionClear(List<missionClearInfo> clearMission)
	{
		for(int i =0; i<clearMission.Count; i++)
		{
			foreach(Mission m in allWeeklyMissions)
			{ 
				if(m.ID == clearMission[i].id)
				{
					m.cleared = clearMission[i].clear;
					break;
				}
			}
		}
	}
	
	public void SetTreasureMissionClear(List<missionClearInfo> clearMission)
	{
		for(int i =0; i<clearMission.Count; i++)
		{
			foreach(Mission m in allTreasureMissions)
			{ 
				if(m.ID == clearMission[i].id)
				{
					m.cleared = clearMission[i].clear;
					 break;
				}
			}
		}
	}
	
	/// <summary>
	/// Marks every story mission with an ID up to maxMissionID as cleared and never resets a flag;
	/// 0 means nothing cleared yet, which also unlocks the first story and weekly missions.
	/// </summary>
	public void setStoryMissionClear(int maxMissionID)
	{
		if(maxMissionID == 0)
		{
			defaultUnlockMission();
		}
		for(int i=0; i< allStoryMissions.Count;++i)
		{
			Mission m = allStoryMissions[i];
			if(m.ID<=maxMissionID)
			{
				m.cleared = true;
			}
		}
	}
	
	/// <summary>
	/// Only sets the flag for IDs up to maxMissionID; missions above it keep their current state.
	/// </summary>
	public void setStoryMissionUnLocked(int maxMissionID)
	{
 		for(int i=0; i< allStoryMissions.Count;++i)
		{
			Mission m = allStoryMissions[i];
			if(m.ID<=maxMissionID)
			{
				m.UnLocked = true;
			}
		}
	}
	
	public void defaultUnlockMission()
	{
		// Needs at least one story mission; an empty list throws ArgumentOutOfRangeException.
		Mission mission = allStoryMissions[0]; 
 		mission.UnLocked = true;
		defaultUnlockWeeklyMission();
	}
	public void defaultUnlockWeeklyMission()
	{
   		// Goes through getAllMissionByType, so it unlocks the first mission of the highest-ID
   		// weekly group open today, not of the first group loaded.
   		List<MissionGroup> groups =  getAllMissionByType(MissionManager.MissionType.MISSION_PERDAY);
		if(groups!=null && groups.Count>0)
		{
		groups[0].Missions[0].UnLocked = true;
		}
	}
	
	public List<MissionGroup> getAllMissionByType(MissionType type)
	{
		if(missionTable.ContainsKey(type) == true)
 		{ 
			switch(type)
			{ 
   				// Keeps groups open on today's weekday, plus schedule groups whose chapter has an
   				// active date window, and returns them in a new list ordered by descending ID.
   				case MissionType.MISSION_PERDAY:
				{
					List<MissionGroup> gps= (List<MissionGroup>)missionTable[type];
					List<MissionGroup> acceptGroup = new List<MissionGroup>();
 					for(int i =0; i<gps.Count;++i)
					{
						SpecialMissionGroup gp = (SpecialMissionGroup)gps[i];
						if(gp.canAccessMission(Utils.getTodayWeekDay()))
						{
							acceptGroup.Add(gp);
						}
						else if(gp.getSpecialMissionType() ==  SpecialMissionType.ScheduleMission && scheduleMissionContainChapterID(gp.ID) )
						{
							acceptGroup.Add(gp);
						}
					}
					
					return  acceptGroup.OrderByDescending(x=>x.ID).ToList();
				}
				default:
				{
					
					// Returns the stored list itself, so a caller that changes it changes
					// missionTable.
					return (List<MissionGroup>)missionTable[type];
				}
			}
		}
		else
		{
			// An unknown type gives a new empty list, never null.
			return new List<MissionGroup>();
		}
	}
 
	
	public void selectMissionGroup(MissionGroup gp)
	{ 
		// Replaces the selection before notifying, so the listener can already read it through
		// getSelectedMissionGroup.
		selectedMissionGroup.Clear();
		selectedMissionGroup.Add(gp);
		
		// call back to update UI
		if(DidSelectMissionGroupDelegate != null)
			DidSelectMissionGroupDelegate(gp);
		
	}
	
	public void selectMission(Mission mission)
	{
		selectedMission.Clear();
		selectedMission.Add(mission);
		
 		if(DidSelectMissionDelegate!= null)
			DidSelectMissionDelegate(mission);
	}
}
