using UnityNetwork;

/// <summary>
/// Reply to each 9201 chunk: the item bought and its count, both 0 until the purchase is done.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C9202IAPResponse : IReceivePacket
{
	public bool readSuccess;
	public int failedReason;
	public int itemid;
	public int itemCount;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out failedReason);
			return;
		}
		bytes.ReadInt(out itemid);
		bytes.ReadInt(out itemCount);
	}
}
