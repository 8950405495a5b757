using UnityNetwork;

/// <summary>
/// Reply to 8020: the success head only.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C8021MissionCancelResponse : IReceivePacket
{
	public bool success;
	public int errorId;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out success);
		if (!success)
		{
			bytes.ReadInt(out errorId);
			return;
		}
	}
}
