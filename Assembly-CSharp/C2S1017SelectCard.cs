using UnityNetwork;

/// <summary>
/// Body is the index of the chosen card.
/// </summary>
public class C2S1017SelectCard : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S1017SelectCard ()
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
