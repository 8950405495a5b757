/*
 * Ignores the values passed to BuildPacket. It stores the header and writes the constant
 * productName string as the body's only field.
 */
using UnityNetwork;

public class C2S1111PrivateKeyRequest: ISendPacket
{
	private const string productName = "war1937_apps1010";
	
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
		
	public C2S1111PrivateKeyRequest ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteString(productName);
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
