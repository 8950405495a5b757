using System;
using UnityNetwork;

/// <summary>
/// Writes each value by its runtime type, in argument order. This lets callers send any mix of ints
/// and strings.
/// </summary>
public class C2S2001RequestPlayerInfo: ISendPacket
{
	private short mHeader = -1;
	private ByteArray mBody = new ByteArray();
		
	public C2S2001RequestPlayerInfo ()
	{
	}
			
	public void BuildPacket (short header, params object[] values)
	{
		mHeader = header;
		for (int i = 0;i < values.Length;i++){
			// A null element throws here because GetType is called on it. Elements of types other
			// than Int32 or string are skipped and write nothing.
			Type type = values[i].GetType();
			
			if(type.Equals(typeof(Int32)))
			{
				mBody.WriteInt(Convert.ToInt32(values[i]));
			}else if (type.Equals(typeof(string)))
			{
				mBody.WriteString(Convert.ToString(values[i]));
			}
		}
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
