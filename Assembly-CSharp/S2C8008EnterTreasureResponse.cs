using UnityNetwork;

/// <summary>
/// Reply to 8007: the success head only.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C8008EnterTreasureResponse : IReceivePacket
{
	public void Parse(ByteArray bytes)
	{
		bool success;
		int errorId;
		bytes.ReadBool(out success);
		if (!success)
		{
			bytes.ReadInt(out errorId);
			return;
		}
	}
}
