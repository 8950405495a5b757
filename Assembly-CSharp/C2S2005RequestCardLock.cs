using UnityNetwork;

/// <summary>
/// Writes the string in values[0] followed by the bool in values[1]. Both casts throw if the types
/// differ.
/// </summary>
public class C2S2005RequestCardLock : ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
		
	public C2S2005RequestCardLock ()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteString((string)values[0]);
		mBody.WriteBool((bool)values[1]);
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
