using UnityNetwork;

/// <summary>
/// Body is one bool taken from values[0]. BuildPacket also stores the header; other values are
/// ignored.
/// </summary>
public class C2S2101TutorialGiftRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
		
	public C2S2101TutorialGiftRequest ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteBool((bool)values[0]);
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
