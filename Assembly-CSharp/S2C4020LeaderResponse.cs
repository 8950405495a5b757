using UnityNetwork;

/// <summary>
/// Reply to 4019: the uid of the server's leader card.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C4020LeaderResponse : IReceivePacket
{
	public bool readSuccess;
	public int errorid;
	public string leaderUID;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		bytes.ReadString(out leaderUID);
	}
}
