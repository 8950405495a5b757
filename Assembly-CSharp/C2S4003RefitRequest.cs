using UnityNetwork;

/// <summary>
/// Two-string request: BuildPacket stores the header, then writes values[0] and values[1] in that
/// order.
/// </summary>
public class C2S4003RefitRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S4003RefitRequest () : base()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteString((string)values[0]);
		mBody.WriteString((string)values[1]);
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
