/*
 * Reads the storymode_npc_list table from the ClientProto bundle into read-only NPCData records
 * and serves them by NPC ID through a lazily created shared NPCManager. The accessor does not load
 * anything, so reloadData must run before getNpcData can find a record, and CleanAll must run
 * before any second reload.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;


/// <summary>
/// Read-only after construction: every field is set once by the constructor and only getters expose
/// it.
/// </summary>
public class NPCData
{
	private int _npcID = 0;
	private string _npcName = string.Empty;
	private string _npcIconfile = string.Empty;
	private int _npcSkillid = -1;
	private int _npcSpeedinBattle = 0;
	
	public NPCData(int id, string name, string iconfile, int skillid, int speed)
	{
		_npcID = id;
		_npcName = name;
		_npcIconfile = iconfile;
		_npcSkillid = skillid;
		_npcSpeedinBattle = speed;
	}
	
	public int npcID
	{
		get {
			return _npcID;
		}
	}
	
	public string npcName
	{
		get {
			return _npcName;
		}
	}
	
	public string npcIconfile
	{
		get {
			return _npcIconfile;
		}
	}
	
	public int npcSkillid
	{
		get {
			return _npcSkillid;
		}
	}
	
	public int npcSpeedinBattle
	{
		get {
			return _npcSpeedinBattle;
		}
	}
}


public class NPCManager
{
	private static NPCManager mNPCManager;
	
	
	private Hashtable npcLists = new Hashtable();
	 
	public NPCManager()
	{
		
	}
	
	/// <summary>
	/// Created on first access without loading data, unlike MissionManager's accessor.
	/// </summary>
	public static NPCManager sharedMgr
	{
		get {
			if(mNPCManager == null)
			{
				mNPCManager = new NPCManager();
			}
			return mNPCManager;
		}
	}
	
	public void CleanAll()
	{
		npcLists.Clear();
	}
	
	public void reloadData()
	{
		loadStoryNPCData();
	}


	/// <summary>
	/// Columns 0 to 4 are ID, name, icon file, skill ID and battle speed; the dictionary key is not
	/// used, and the ID column becomes the lookup key.
	/// </summary>
	private void loadStoryNPCData()
	{
		Dictionary<int,ArrayList> dataTable  = Utils.loadDataFromBundleAndFileName("ClientProto","storymode_npc_list");
		
		foreach(int key in dataTable.Keys)
		{
			ArrayList row = dataTable[key];
			int ID = System.Convert.ToInt32(row[0]);
			string name = (string)row[1];
			string file = (string)row[2];
			int skillID = System.Convert.ToInt32(row[3]);
			int speedInBattle = System.Convert.ToInt32(row[4]);
			
			NPCData m = new NPCData(ID,name,file,skillID,speedInBattle);
			
			// Hashtable.Add throws ArgumentException on an ID already present, so a reload without
			// CleanAll fails on the first row.
			npcLists.Add(ID,m);
		}
	}
	
	public NPCData getNpcData(int id)
	{
		// An unknown id gives null, because the Hashtable indexer returns null for a missing key
		// and casting null succeeds.
		return (NPCData)npcLists[id];
	}

}
