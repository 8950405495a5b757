using UnityNetwork;

/// <summary>
/// Single-int request. BuildPacket stores the header and writes values[0], which must be a boxed
/// int.
/// </summary>
public class C2S2003RequestCardList : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S2003RequestCardList ()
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
