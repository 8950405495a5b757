using UnityNetwork;

/// <summary>
/// Body is the device id, the device type and the server id.
/// </summary>
public class C2S1011QuickLogin : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S1011QuickLogin ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteString((string)values[0]);
		mBody.WriteInt((int)values[1]);
		mBody.WriteInt((int)values[2]);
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
