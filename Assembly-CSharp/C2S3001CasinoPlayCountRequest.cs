using UnityNetwork;

/// <summary>
/// Header-only packet. BuildPacket ignores its values, so the body stays empty and only the stored
/// header matters.
/// </summary>
public class C2S3001CasinoPlayCountRequest : ISendPacket
{
	
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S3001CasinoPlayCountRequest ()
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
