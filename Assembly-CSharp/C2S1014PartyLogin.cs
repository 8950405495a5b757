using UnityNetwork;

/// <summary>
/// Body is the account, the token, the party type, the device id and the device type.
/// </summary>
public class C2S1014PartyLogin : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S1014PartyLogin ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteString((string)values[0]);
		mBody.WriteString((string)values[1]);
		mBody.WriteInt((int)values[2]);
		mBody.WriteString((string)values[3]);
		mBody.WriteInt((int)values[4]);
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
