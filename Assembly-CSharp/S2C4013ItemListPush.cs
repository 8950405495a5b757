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
		dropDownList = ReadItems(bytes);
	}

	/// <summary>A count, then each item's uid, id and count (also the item lists of 2002 and 2006).</summary>
	public static List<Item> ReadItems(ByteArray bytes)
	{
		List<Item> list = new List<Item>();
		int count;
		bytes.ReadInt(out count);
		for (int i = 0; i < count; i++)
		{
			string uid;
			int itemID, itemCount;
			bytes.ReadString(out uid);
			bytes.ReadInt(out itemID);
			bytes.ReadInt(out itemCount);
			list.Add(new Item { UID = uid, ItemID = itemID, ItemCount = itemCount });
		}
		return list;
	}
}
