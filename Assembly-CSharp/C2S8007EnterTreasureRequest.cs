/*
 * BuildPacket stores the header and writes values[0] as one int to the body, which GetHead and
 * GetBody then return.
 */
using System;
using UnityNetwork;

public class C2S8007EnterTreasureRequest : ISendPacket
{
    private short mHeader = -1;
    private ByteArray mBody = new ByteArray();

    public void BuildPacket(short header, params object[] values)
    {
        mHeader = header;
        // Each call appends to the same body.
        mBody.WriteInt((Int32)values[0]);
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
