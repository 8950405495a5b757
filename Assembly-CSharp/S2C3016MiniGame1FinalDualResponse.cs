using UnityNetwork;

/// <summary>
/// Reply to 3015: the success head only; the result follows in a 3017 push.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C3016MiniGame1FinalDualResponse : IReceivePacket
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
