using UnityNetwork;

/// <summary>
/// Body is the mission type and the mission id.
/// </summary>
public class C2S8022ShowTreasureRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S8022ShowTreasureRequest ()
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
