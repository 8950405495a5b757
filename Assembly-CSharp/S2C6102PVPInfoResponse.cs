using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Reply to 6101: the player's rank, record, battle count and timer, then the defence team's uids.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C6102PVPInfoResponse : IReceivePacket
{
	public bool readSuccess;
	public int failedReason;
	public int rank;
	public int win;
	public int lose;
	public int accmulateWin;
	public int pvpCounter;
	public int counterTimer;
	public List<string> teamCard = new List<string>();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out failedReason);
			return;
		}
		bytes.ReadInt(out rank);
		bytes.ReadInt(out win);
		bytes.ReadInt(out lose);
		bytes.ReadInt(out accmulateWin);
		bytes.ReadInt(out pvpCounter);
		bytes.ReadInt(out counterTimer);
		int cardCount;
		bytes.ReadInt(out cardCount);
		for (int i = 0; i < cardCount; i++)
		{
			string uid;
			bytes.ReadString(out uid);
			teamCard.Add(uid);
		}
	}
}
