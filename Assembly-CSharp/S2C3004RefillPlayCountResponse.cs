using UnityNetwork;

/// <summary>
/// Reply to 3003: the play count after the refill.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C3004RefillPlayCountResponse : IReceivePacket
{
	public bool readSuccess;
	public int failedReason;
	public int currentPlayCount;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out failedReason);
			return;
		}
		bytes.ReadInt(out currentPlayCount);
	}
}
