/*
 * BuildPacket stores the header, then writes values[0] and values[1] as ints. Each must be a boxed
 * int, or the cast throws.
 */
using UnityNetwork;

public class C2S12001FriendListRequest: ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
		
	public C2S12001FriendListRequest ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteInt((int)values[0]);
		mBody.WriteInt((int)values[1]);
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
