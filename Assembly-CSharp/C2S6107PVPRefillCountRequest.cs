using UnityNetwork;

/// <summary>
/// The constructor runs BuildPacket right away, and BuildPacket only stores the header. The body is
/// always empty.
/// </summary>
public class C2S6107PVPRefillCountRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();

	public C2S6107PVPRefillCountRequest (short header, params object[] values) : base()
	{
		BuildPacket(header,values);
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
	}
	public UnityNetwork.ByteArray GetBody()
	{
		return mBody;
	}
	public short GetHead ()
	{
		return mHeader;
	}
}
