/*
 * BuildPacket stores the header and appends values[0] as one int to the body, which GetHead and
 * GetBody then return.
 */
using System;
using UnityNetwork;

public class C2S8005EnterWeeklyRequest : ISendPacket
{
    /// <summary>
    /// Stays -1 until BuildPacket runs.
    /// </summary>
    private short mHeader = -1;
    private ByteArray mBody = new ByteArray();

    public void BuildPacket(short header, params object[] values)
    {
        mHeader = header;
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
