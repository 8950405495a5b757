using UnityNetwork;

/// <summary>
/// Reply to 4007: the number of the repair packet handled.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C4008RepairResponse : IReceivePacket
{
	public bool readSuccess;
	public int errorid;
	public int currentPacketNumber;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		bytes.ReadInt(out currentPacketNumber);
	}
}
