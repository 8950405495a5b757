/*
 * BuildPacket stores only the header and writes nothing, so GetBody returns an empty ByteArray and
 * GetHead returns -1 until BuildPacket runs.
 */
using UnityNetwork;

/// <summary>
/// Test request; the body is empty.
/// </summary>
public class C2S9903TestRecoverRepairPointRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S9903TestRecoverRepairPointRequest ()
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
