/*
 * BuildPacket stores the header and writes values[0] as one int; values[0] must be a boxed int, or
 * the cast throws InvalidCastException.
 */
using UnityNetwork;

/// <summary>
/// Body is the shop type.
/// </summary>
public class C2S9203ShopLimitCountRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S9203ShopLimitCountRequest ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteInt((int)values[0]);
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
