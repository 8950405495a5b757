using UnityNetwork;

/// <summary>
/// Reply to 1111, sent plain: on success the session key, which it hands to XORSecurity.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C1112PrivateKeyResponse : IReceivePacket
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
		bytes.ReadInt(out XORSecurity.privateKey);
	}
}
