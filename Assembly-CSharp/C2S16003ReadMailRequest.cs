using System;
using UnityNetwork;

/// <summary>
/// Writes the string in values[0], then a short fixed at 1. That second field does not depend on
/// the caller's values.
/// </summary>
public class C2S16003ReadMailRequest : ISendPacket
{	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
	
	public C2S16003ReadMailRequest () : base()
	{
	}
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		mBody.WriteString((string)values[0]);
		mBody.WriteShort(Convert.ToInt16(1));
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
