using UnityNetwork;

/// <summary>
/// Reply to 6107: the battle count after the refill.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C6108PVPRefillCountResponse : IReceivePacket
{
	public bool readSuccess;
	public int errorid;
	public int refilledBattleCount;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		bytes.ReadInt(out refilledBattleCount);
	}
}
