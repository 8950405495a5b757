using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Reply to 3001: each mini game's id and plays left.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C3002CasinoPlayCountResponse : IReceivePacket
{
	public bool readSuccess;
	public int failedReason;
	public List<CasinoPlayCount> gameList = new List<CasinoPlayCount>();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out failedReason);
			return;
		}
		int gameCount;
		bytes.ReadInt(out gameCount);
		for (int i = 0; i < gameCount; i++)
		{
			CasinoPlayCount game = new CasinoPlayCount();
			bytes.ReadInt(out game.miniGameID);
			bytes.ReadInt(out game.playCountLeft);
			gameList.Add(game);
		}
	}
}
