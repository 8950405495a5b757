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
		dropItemList = S2C8011EndMissionPush.ReadDropItems(bytes);
	}
}
