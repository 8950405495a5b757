using UnityNetwork;

/// <summary>
/// Header-only packet: BuildPacket ignores values and writes nothing, so GetBody returns an empty
/// ByteArray.
/// </summary>
public class C2S5001RequestTeamInfo : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
		
	public C2S5001RequestTeamInfo ()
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
