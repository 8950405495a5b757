using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Pushed when items are gained: the items with their new counts.
/// </summary>
public class S2C4013ItemListPush : IReceivePacket
{
	public List<Item> dropDownList = new List<Item>();

	public void Parse(ByteArray bytes)
	{
		int dropDownListCount;
		bytes.ReadInt(out dropDownListCount);
		for (int i = 0; i < dropDownListCount; i++)
		{
			Item item = new Item();
			string uid;
			int itemID;
			int itemCount;
			bytes.ReadString(out uid);
			bytes.ReadInt(out itemID);
			bytes.ReadInt(out itemCount);
			item.UID = uid;
			item.ItemID = itemID;
			item.ItemCount = itemCount;
			dropDownList.Add(item);
		}
	}
}
