/*
 * Builds a login packet: BuildPacket stores the header and writes two strings to the body, which
 * GetHead and GetBody then return.
 */
using UnityNetwork;

/// <summary>
/// Body is the account and the password.
/// </summary>
public class C2S1013Login : ISendPacket
{
	/// <summary>
	/// Stays -1 until BuildPacket sets it.
	/// </summary>
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S1013Login ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteString((string)values[0]);
		mBody.WriteString((string)values[1]);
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
