/*
 * Empty-body packet. BuildPacket only records the header and ignores values, so only the header
 * carries meaning.
 */
using UnityNetwork;

public class C2S1201HeartBeatMessage: ISendPacket
{
	
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S1201HeartBeatMessage ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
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
