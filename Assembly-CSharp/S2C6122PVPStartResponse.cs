using UnityNetwork;

/// <summary>
/// Reply to 6121: the battle's random seed.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C6122PVPStartResponse : IReceivePacket
{
	public bool success;
	public int errorid;
	public ulong seed;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out success);
		if (!success)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		uint seedValue;
		bytes.ReadUInt(out seedValue);
		seed = seedValue;
	}
}
