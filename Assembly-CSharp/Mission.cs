using System.Collections;

/// <summary>
/// One mission (stage) of the story, weekly or treasure mode as the mission tables describe it,
/// with the player's progress on it: UnLocked when it may be entered, cleared once won.
/// </summary>
public class Mission
{
	public int ID;
	/// <summary>
	/// ID of the group holding the mission, set when the group adds it.
	/// </summary>
	public int GroupID;
	public string Title;
	public string Decription;
	public int SortIndex;
	/// <summary>
	/// Number of battles in the mission; the check-out is sent after the last one.
	/// </summary>
	public int BattleStage;
	public int DeDuctDamage;
	public int RaidDeductDamage;
	public int RoutePlanID;
	public int BgID;
	public int bgmID;
	/// <summary>
	/// NPC card ids of the player's and the enemy's side; -1 or 0 means none.
	/// </summary>
	public int NPCID;
	public int EnemyNPCID;
	public int GainExp;
	public int GainCardExp;
	/// <summary>
	/// Story script events played before and after the mission; -1 means none.
	/// </summary>
	public int StartScriptID = -1;
	public int EndScriptID = -1;
	public bool UnLocked;
	public bool cleared;
}
