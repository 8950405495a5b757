using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Reply to 8017: the next battle's random seed and rivals.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C8018LittleBattleEndResponse : IReceivePacket
{
	public bool success;
	public int errorId;
	public ulong randomSeed;
	public List<StartBattleRivalStruct> rivalList = new List<StartBattleRivalStruct>();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out success);
		if (!success)
		{
			bytes.ReadInt(out errorId);
			return;
		}
		uint seed;
		bytes.ReadUInt(out seed);
		randomSeed = seed;
		rivalList = S2C8015StartBattlePush.ReadRivals(bytes);
	}
}
