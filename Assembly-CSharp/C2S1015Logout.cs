using UnityNetwork;

/// <summary>
/// Body is the third-party flag and the name, then the password for an email login or the int
/// the other login types send in its place.
/// </summary>
public class C2S1015Logout : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S1015Logout ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		bool isParty = (bool)values[0];
		mBody.WriteBool(isParty);
		mBody.WriteString((string)values[1]);
		if (isParty)
			mBody.WriteInt((int)values[2]);
		else
			mBody.WriteString((string)values[2]);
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
