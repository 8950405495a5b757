using UnityNetwork;

/// <summary>
/// BuildPacket stores the header and writes values[0] as one int. A non-int value makes the
/// unboxing cast throw.
/// </summary>
public class C2S1203HeartBeatPauseAndResume: ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S1203HeartBeatPauseAndResume ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteInt((int)values[0]);
	}
	public ByteArray GetBody ()
	{
		return mBody;
	}
	public short GetHead ()
	{
		return mHeader;
	}
}
