using UnityNetwork;

/// <summary>
/// Reply to 7003: the success head only; the mail's items come in 4013 and 4012 pushes.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C16004ReadMailResponse : IReceivePacket
{
	public bool readSuccess;
	public int failedReason;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out failedReason);
			return;
		}
	}
}
