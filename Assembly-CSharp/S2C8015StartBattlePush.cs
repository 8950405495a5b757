using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Pushed when a battle starts: the server time, the random seed, the player's cards and the rivals.
/// </summary>
public class S2C8015StartBattlePush : IReceivePacket
{
	public string startServertime;
	public ulong randomSeed;
	public List<StartBattleSelfStruct> self = new List<StartBattleSelfStruct>();
	public List<StartBattleRivalStruct> rival = new List<StartBattleRivalStruct>();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadString(out startServertime);
		uint seed;
		bytes.ReadUInt(out seed);
		randomSeed = seed;
		int selfCount;
		bytes.ReadInt(out selfCount);
		for (int i = 0; i < selfCount; i++)
		{
			string cardUID;
			int cardId, lv, position;
			bytes.ReadString(out cardUID);
			bytes.ReadInt(out cardId);
			bytes.ReadInt(out lv);
			bytes.ReadInt(out position);
			StartBattleSelfStruct card = new StartBattleSelfStruct();
			card.cardUID = cardUID;
			card.cardId = cardId;
			card.lv = lv;
			card.originalPosition = position;
			self.Add(card);
		}
		rival = ReadRivals(bytes);
	}

	/// <summary>A count, then each rival's enemy id and position (also the rivals of 8018).</summary>
	public static List<StartBattleRivalStruct> ReadRivals(ByteArray bytes)
	{
		List<StartBattleRivalStruct> list = new List<StartBattleRivalStruct>();
		int count;
		bytes.ReadInt(out count);
		for (int i = 0; i < count; i++)
		{
			StartBattleRivalStruct enemy = new StartBattleRivalStruct();
			bytes.ReadInt(out enemy.cardUID);
			bytes.ReadInt(out enemy.originalPosition);
			list.Add(enemy);
		}
		return list;
	}
}
