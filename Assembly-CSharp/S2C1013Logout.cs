using UnityNetwork;

/// <summary>
/// Logout reply: the success head only.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C1013Logout : IReceivePacket
{
	public bool readSuccess;

	public void Parse(ByteArray bytes)
	{
		int errorId;
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorId);
		}
	}
}
