using UnityNetwork;

/// <summary>
/// Body is the mission type, the mission id and the battle id.
/// </summary>
public class C2S8024BattleContinueRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S8024BattleContinueRequest ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteInt((int)values[0]);
		mBody.WriteInt((int)values[1]);
		mBody.WriteInt((int)values[2]);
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
