using UnityNetwork;

/// <summary>
/// Writes an int, a string and an int from values[0], values[1] and values[2]. The middle field is
/// converted rather than cast.
/// </summary>
public class C2S16001MailRequest : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S16001MailRequest () : base()
	{
	}
	
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteInt((int)values[0]);
		// Concatenating with string.Empty turns any object into text and turns null into an empty
		// string, so values[1] need not be a string.
		mBody.WriteString(string.Empty + values[1]);
		mBody.WriteInt((int)values[2]);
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
