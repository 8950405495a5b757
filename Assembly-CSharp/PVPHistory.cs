using System.Collections.Generic;

/// <summary>
/// The player's PVP battles, oldest first; a battle already known (same time, same rival) is not
/// added twice.
/// </summary>
public class PVPHistory
{
	public List<PVPRecord> Records = new List<PVPRecord>();

	public void addPVPRecord(PVPRecord record)
	{
		if (record == null)
			return;
		foreach (PVPRecord r in Records)
		{
			if (r.BattleTime == record.BattleTime && r.RivalPlayerInfo.PlayerUUID == record.RivalPlayerInfo.PlayerUUID)
				return;
		}
		Records.Add(record);
	}

	/// <summary>
	/// The time of the newest battle known ("" when none), from which the server sends newer ones.
	/// </summary>
	public string lastRecordID()
	{
		return Records.Count > 0 ? Records[Records.Count - 1].BattleTime : string.Empty;
	}
}
