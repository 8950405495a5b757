/*
 * Shared definitions for the PVP screens. PVPTeam values double as team indexes, so kPVPAttackTeam
 * is 1 and matches the getTeam(1) calls in PVPManager. The string constants are keys, either in
 * dictionaries passed to new UI pages or in PlayerPrefs.
 */
using UnityEngine;

public class PVPDef
{
	/// <summary>
	/// pvps type
	/// </summary>
	public enum PVPStaticsType
	{
		kPVPStaticsUnknown = 0,
		kPVPHighDamage,
		kPVPHighHp,			
		kPVPAccuracyRate,
		kPVPDodge,
		kPVPHealAmount,
		/// <summary>
		/// Equals 6, the number of members declared before it, so it can size per-type arrays or
		/// bound loops.
		/// </summary>
		kTotalPVPStaticsType
	};
	
	/// <summary>
	/// PVP attack type
	/// </summary>
	public enum PVPTeam
	{
		kPVPDefenseTeam = 0,
		kPVPAttackTeam,
		/// <summary>
		/// Equals 2, the count of real teams. It is a bound, not a team.
		/// </summary>
		kPVPTotalTeam	
	};
	
	public enum QueryHistoryType { kQuickQuery = 0 }

	/// <summary>
	/// Keys for the Dictionary&lt;string, object&gt; handed to CreateUI. For example, PVPGUIMobile
	/// puts a PVPTeam value under kPVPEditingTeam.
	/// </summary>
	public const string kPVPEditingTeam = "kPVPEditingTeam";
	public const string kPVPRivalProfile = "kPVPRivalProfile";
	public const string kPVPResult = "kPVPResult";
	
	/// <summary>
	/// PlayerPrefs key prefixes for saved battle records. PVPManager appends "/" and a 1-based
	/// record index to each.
	/// </summary>
	public const string kPVPRecordTeamAttackTeam = "kPVPRecordTeamAttackTeam";
	public const string kPVPRecordTeamDefenseTeam = "kPVPRecordTeamDefenseTeam";
	public const string kPVPRecordBattleTime = "kPVPRecordBattleTime";
	public const string kPVPRecordCard = "kPVPRecordCard";
	public const string kPVPRecordIsWin = "kPVPRecordIsWin";

	public const string kPVPRecordCacheCount = "kPVPCacheCount";
	public const string kPVPRecordIsNewbie = "kPVPRecordIsNewbie";

	public const string kPVPRecordRivalProfile = "kPVPRecordRivalProfile";
	
	/// <summary>
	/// PlayerPrefs key prefixes for the cached attack team. PVPManager appends "/" and a slot
	/// number from 0 to 4.
	/// </summary>
	public const string kPVPAttackTeamMemberID = "kPVPAttackTeamMemberID";
	public const string kPVPAttackTeamMemberPos = "kPVPAttackTeamMemberPos";
	
	public const string kPVPResultOldRank = "kPVPResultOldRank";
	public const string kPVPResultNewRank = "kPVPResultNewRank";
}
