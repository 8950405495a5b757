using UnityNetwork;

/// <summary>
/// Reply to 7001, one chunk of the mail stream MailManager parses: the next index (0 after the
/// last), a length and the bytes.
/// The head is a success bool, then on failure only the error id.
/// </summary>
public class S2C16002MailResponse : IReceivePacket
{
	public bool readSuccess;
	public int failedReason;
	public int nextIndex;
	public byte[] bytesPacket;

	public void Parse(ByteArray bytes)
	{
		bytes.ReadBool(out readSuccess);
		if (!readSuccess)
		{
			bytes.ReadInt(out failedReason);
			return;
		}
		bytes.ReadInt(out nextIndex);
		int length;
		bytes.ReadInt(out length);
		bytesPacket = new byte[length];
		for (int i = 0; i < length; i++)
		{
			bytes.ReadByte(out bytesPacket[i]);
		}
	}
}
