using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Pushed when player properties change: a count of commands, each a count of property number and
/// value (8, the name, a string; the others ints), then the mission clears and one mini game's play count.
/// </summary>
public class S2C4012UpdatePlayerPropertyResponse : IReceivePacket
{
	public List<Dictionary<int, object>> commands = new List<Dictionary<int, object>>();
	public int completeMissionID;
	public List<missionClearInfo> completeWeeklyMissionList = new List<missionClearInfo>();
	public List<missionClearInfo> completeTreasureMissionList = new List<missionClearInfo>();
	public int casinoGameId;
	public int casinoGamePlayCount;

	public void Parse(ByteArray bytes)
	{
		int commandCount;
		bytes.ReadInt(out commandCount);
		for (int i = 0; i < commandCount; i++)
		{
			Dictionary<int, object> cmd = new Dictionary<int, object>();
			int propertyCount;
			bytes.ReadInt(out propertyCount);
			for (int j = 0; j < propertyCount; j++)
			{
				int key;
				bytes.ReadInt(out key);
				if (key == 8)
				{
					string name;
					bytes.ReadString(out name);
					cmd[key] = name;
				}
				else
				{
					int value;
					bytes.ReadInt(out value);
					cmd[key] = value;
				}
			}
			commands.Add(cmd);
		}
		bytes.ReadInt(out completeMissionID);
		completeWeeklyMissionList = ReadMissionClears(bytes);
		completeTreasureMissionList = ReadMissionClears(bytes);
		bytes.ReadInt(out casinoGameId);
		bytes.ReadInt(out casinoGamePlayCount);
	}

	/// <summary>A count, then each mission's id and clear flag (also the clear lists of 2002).</summary>
	public static List<missionClearInfo> ReadMissionClears(ByteArray bytes)
	{
		List<missionClearInfo> list = new List<missionClearInfo>();
		int count;
		bytes.ReadInt(out count);
		for (int i = 0; i < count; i++)
		{
			missionClearInfo info = new missionClearInfo();
			bytes.ReadInt(out info.id);
			bytes.ReadBool(out info.clear);
			list.Add(info);
		}
		return list;
	}
}
