using UnityNetwork;

/// <summary>
/// Reply to each 6123 chunk: the rank before and after, both 0 until the last chunk.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C6124PVPFinishResponse : IReceivePacket
{
	public bool readSuccess;
	public int failedReason;
	public int oldRank;
	public int newRank;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out failedReason);
			return;
		}
		bytes.ReadInt(out oldRank);
		bytes.ReadInt(out newRank);
	}
}
