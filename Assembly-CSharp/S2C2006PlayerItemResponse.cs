using System.Collections.Generic;
using UnityNetwork;

/// <summary>
/// Reply to 2005, one page of the item list: the last-page flag, the page number, then the items.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C2006PlayerItemResponse : IReceivePacket
{
	public bool readSuccess;
	public int errorid;
	public bool isLastPackage;
	public int packageSequence;
	public List<Item> items = new List<Item>();

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		bytes.ReadBool(out isLastPackage);
		bytes.ReadInt(out packageSequence);
		items = S2C4013ItemListPush.ReadItems(bytes);
	}
}
