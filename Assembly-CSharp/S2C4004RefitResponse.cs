using UnityNetwork;

/// <summary>
/// Reply to 4003: the success head only.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C4004RefitResponse : IReceivePacket
{
	public bool readSuccess;
	public int errorid;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorid);
			return;
		}
	}
}
