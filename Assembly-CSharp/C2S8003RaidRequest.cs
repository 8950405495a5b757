/*
 * BuildPacket stores the header and appends two ints, values[0] then values[1], to the body, which
 * GetHead and GetBody return afterwards.
 */
using System;
using UnityNetwork;

public class C2S8003RaidRequest : ISendPacket
{
    private short mHeader = -1;
    private ByteArray mBody = new ByteArray();

    public void BuildPacket(short header, params object[] values)
    {
        mHeader = header;
        // Each value must be a boxed int, or the cast throws.
        mBody.WriteInt((Int32)values[0]);
		mBody.WriteInt((Int32)values[1]);
    }

    public ByteArray GetBody()
    {
        return mBody;
    }

    public short GetHead()
    {
        return mHeader;
    }
}
