/*
 * BuildPacket stores the header and writes values[0] as a single bool into the body; GetHead and
 * GetBody then return those two.
 */
using UnityNetwork;

/// <summary>
/// Body is the cancel flag.
/// </summary>
public class C2S8020MissionCancelRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S8020MissionCancelRequest ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteBool((bool)values[0]);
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
