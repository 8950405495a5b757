using UnityNetwork;

/// <summary>
/// BuildPacket stores the header and appends values[0] as a string. The header is -1 before that
/// call.
/// </summary>
public class C2S2009RequestPlayerUUID : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S2009RequestPlayerUUID ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteString((string)values[0]);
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
