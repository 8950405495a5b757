/*
 * Builds a two-string request. BuildPacket stores the header, then writes values[0] and values[1]
 * to the body in that order.
 */
using UnityNetwork;

public class C2S1032BindEmailRequest: ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S1032BindEmailRequest ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteString((string)values[0]);
		mBody.WriteString((string)values[1]);
	}
	public ByteArray GetBody ()
	{
		return mBody;
	}
	public short GetHead ()
	{
		return mHeader;
	}
}
