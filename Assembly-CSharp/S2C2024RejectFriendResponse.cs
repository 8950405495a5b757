using UnityNetwork;

/// <summary>
/// Reply to 2023: the success head only.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C2024RejectFriendResponse : IReceivePacket
{
	public bool readSuccess;
	public int failedReason;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out failedReason);
			return;
		}
	}
}
