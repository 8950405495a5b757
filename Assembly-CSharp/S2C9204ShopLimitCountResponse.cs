using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Reply to 9203: each limited shop item's id and stock left.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C9204ShopLimitCountResponse : IReceivePacket
{
	public bool readSuccess;
	public int failedReason;
	public List<PurchaseItem> items = new List<PurchaseItem>();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out failedReason);
			return;
		}
		items = ReadStock(bytes);
	}

	/// <summary>A count, then each limited shop item's id and stock left (also the reply 9206).</summary>
	public static List<PurchaseItem> ReadStock(ByteArray bytes)
	{
		List<PurchaseItem> list = new List<PurchaseItem>();
		int count;
		bytes.ReadInt(out count);
		for (int i = 0; i < count; i++)
		{
			int shopItemID;
			int stockLimit;
			bytes.ReadInt(out shopItemID);
			bytes.ReadInt(out stockLimit);
			list.Add(new PurchaseItem(shopItemID, 0, 0, 0, 0, 0, stockLimit, string.Empty));
		}
		return list;
	}
}
