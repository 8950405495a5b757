using UnityNetwork;

/// <summary>
/// Reply to 8019: the next part to send, or 0 when the check-out is done.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C8010MissionCheckOutResponse : IReceivePacket
{
	public bool readSuccess;
	public int failedReason;
	public int packetSequence;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out failedReason);
			return;
		}
		bytes.ReadInt(out packetSequence);
	}
}
