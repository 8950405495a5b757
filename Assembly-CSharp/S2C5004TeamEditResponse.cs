using UnityNetwork;

/// <summary>
/// Reply to 5003: the index of the team stored.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C5004TeamEditResponse : IReceivePacket
{
	public bool readSuccess;
	public int errorid;
	public int teamIndex;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		bytes.ReadInt(out teamIndex);
	}
}
