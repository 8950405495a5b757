using UnityNetwork;

/// <summary>
/// BuildPacket stores the header and writes the int in values[0] followed by the bool in values[1].
/// </summary>
public class C2S8003EnterMissionRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S8003EnterMissionRequest ()
	{
	}
			
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteInt((int)values[0]);
		mBody.WriteBool((bool)values[1]);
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
