using UnityNetwork;

/// <summary>
/// Reply to every login (1011 to 1014): on success the account uuid and 1 for a new player.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C1016CommonPacket : IReceivePacket
{
	public bool readSuccess;
	public int errorid;
	public string uuid;
	public int isNewPlayer;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		bytes.ReadString(out uuid);
		bytes.ReadInt(out isNewPlayer);
	}
}
