using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Reply to 9205: each limited shop item's id and stock left after the purchase.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C9206PurchaseItemResponse : IReceivePacket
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
		items = S2C9204ShopLimitCountResponse.ReadStock(bytes);
	}
}
