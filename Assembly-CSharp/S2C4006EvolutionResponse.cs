using UnityNetwork;

/// <summary>
/// Reply to 4005: the card id evolved to.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C4006EvolutionResponse : IReceivePacket
{
	public bool readSuccess;
	public int errorid;
	public int evolID;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
		bytes.ReadInt(out evolID);
	}
}
