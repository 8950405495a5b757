using UnityNetwork;

/// <summary>
/// Reply to 3018: the index of the exchanged card.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C3019MiniGame1ExchangeResponse : IReceivePacket
{
	public bool readSuccess;
	public int failedReason;
	public int cardIndex;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out failedReason);
			return;
		}
		bytes.ReadInt(out cardIndex);
	}
}
