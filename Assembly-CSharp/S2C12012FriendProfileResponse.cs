using UnityNetwork;

/// <summary>
/// Reply to 2021: the success head only.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C12012FriendProfileResponse : IReceivePacket
{
	public bool readSuccess;

	public void Parse(ByteArray bytes)
	{
		int errorId;
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out errorId);
			return;
		}
	}
}
