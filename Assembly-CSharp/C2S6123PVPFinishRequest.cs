using System;
using UnityNetwork;

/// <summary>
/// Writes the battle record ID and a payload length, then the raw bytes of values[3]. In write type
/// 1, a win flag byte precedes the data.
/// </summary>
public class C2S6123PVPFinishRequest : FensalixSendPacket
{
	public C2S6123PVPFinishRequest (short header, params object[] values): base(header, values)
	{
		BuildPacket(header, values);
	}
	public void BuildPacket (short header, params object[] values)
	{
		int writeType = (int)values[0];
		int battleRecordId = (int)values[1];
		bool isWin = (bool)values[2];
		byte[] data = (byte[])values[3];
		mBody.WriteInt(battleRecordId);
		// The length counts the flag byte. For 5 data bytes it writes 6, then 1 or 0 for isWin,
		// then the 5 bytes. Other types write 5 and no flag.
		if(writeType == 1) {
			mBody.WriteInt(1+data.Length);
			mBody.WriteByte(Convert.ToByte(isWin));
		} else {
			mBody.WriteInt(data.Length);
		}
		
		for(int i = 0; i < data.Length; i ++) {
			mBody.WriteByte(data[i]);
		}
	}
}
