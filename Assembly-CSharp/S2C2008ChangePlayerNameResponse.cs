using UnityNetwork;

/// <summary>
/// Reply to 2007: the success head only; the new name comes in a 4012 push.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C2008ChangePlayerNameResponse : IReceivePacket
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
