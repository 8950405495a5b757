using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Reply to a raid (8003): the player exp gained and the items dropped.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C8004RaidResponse : IReceivePacket
{
	public bool readSuccess;
	public int playerExp;
	public List<AwardDropItemData> dropItemList = new List<AwardDropItemData>();

	public void Parse(ByteArray bytes)
	{
		int errorId;
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorId);
			return;
		}
		bytes.ReadInt(out playerExp);
		int dropItemListCount;
		bytes.ReadInt(out dropItemListCount);
		for (int i = 0; i < dropItemListCount; i++)
		{
			AwardDropItemData drop = new AwardDropItemData();
			int id;
			int type;
			int count;
			bytes.ReadInt(out id);
			bytes.ReadInt(out type);
			bytes.ReadInt(out count);
			drop.ID = id;
			drop.type = type;
			drop.count = count;
			dropItemList.Add(drop);
		}
	}
}
