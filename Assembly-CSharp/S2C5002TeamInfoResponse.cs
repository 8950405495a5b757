using System.Collections;
using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Reply to 5001: the team count, then for each team a count and each member's uid and position.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C5002TeamInfoResponse : IReceivePacket
{
	public bool readSuccess;
	public int errorid;
	public int totalTeam;
	public ArrayList teams = new ArrayList();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		bytes.ReadInt(out totalTeam);
		for (int i = 0; i < totalTeam; i++)
		{
			ArrayList team = new ArrayList();
			int memberCount;
			bytes.ReadInt(out memberCount);
			for (int j = 0; j < memberCount; j++)
			{
				string uid;
				int position;
				bytes.ReadString(out uid);
				bytes.ReadInt(out position);
				Dictionary<string, int> member = new Dictionary<string, int>();
				member.Add(uid, position);
				team.Add(member);
			}
			teams.Add(team);
		}
	}
}
