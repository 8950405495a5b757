using UnityNetwork;

/// <summary>
/// The base constructor receives header and values, and then BuildPacket appends values[1] as a
/// string only when more than one value is given.
/// </summary>
public class C2S6111PVPHistoryListRequest : FensalixSendPacket
{
	public C2S6111PVPHistoryListRequest (short header, params object[] values): base(header,values)
	{
		BuildPacket(header,values);
	}
	public void BuildPacket (short header, params object[] values)
	{
		if (values.Length > 1) {
			
			mBody.WriteString((string)values[1]);
		}
	}
}
