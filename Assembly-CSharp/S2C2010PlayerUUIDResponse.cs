using UnityNetwork;

/// <summary>
/// Reply to 2009: the player's uuid.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C2010PlayerUUIDResponse : IReceivePacket
{
	public bool readSuccess;
	public int errorid;
	public string playeruuid;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		bytes.ReadString(out playeruuid);
	}
}
