using UnityNetwork;

/// <summary>
/// Body is the user name, the encrypted password, the device id and the device type.
/// </summary>
public class C2S1012Register : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S1012Register ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteString((string)values[0]);
		mBody.WriteString((string)values[1]);
		mBody.WriteString((string)values[2]);
		mBody.WriteInt((int)values[3]);
	}
	public ByteArray GetBody()
	{
		return mBody;
	}
	public short GetHead ()
	{
		return mHeader;
	}
}
